using System;
using System.Text;
using ZalviVan;

namespace ZalviVan
{
    /// <summary>
    /// Se define la clase claseArticulosTouchLocal con sus funciones requeridas.
    /// </summary>
    public class claseArticulosTouchLocal
    {
        /// <summary>
        /// Obtiene o establece la propiedad IdArticulo.
        /// </summary>
        /// <value>Especifica el identificador del articulo.</value>
        public int IdArticulo { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad IdCla1.
        /// </summary>
        /// <value>Especifica el identificador de la clasificacion 1.</value>
        public int IdCla1 { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad IdCla2.
        /// </summary>
        /// <value>Especifica el identificador de la clasificacion 2.</value>
        public int IdCla2 { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad IdCla3.
        /// </summary>
        /// <value>Especifica el identificador de la clasificacion 3.</value>
        public int IdCla3 { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad Favorito.
        /// </summary>
        /// <value>Especifica si el articulo es favorito.</value>
        public bool Favorito { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad FavoritoInt.
        /// </summary>
        /// <value>Especifica si el articulo es favorito.</value>
        public int FavoritoInt { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad NombreCorto.
        /// </summary>
        /// <value>Especifica el nombre corto del articulo.</value>
        public string NombreCorto { get; set; } = string.Empty;

        /// <summary>
        /// Obtiene o establece la propiedad ColorA.
        /// </summary>
        /// <value>Especifica el color del articulo en Alpha.</value>
        public int ColorA { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad ColorR.
        /// </summary>
        /// <value>Especifica el color del articulo en Red.</value>
        public int ColorR { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad ColorG.
        /// </summary>
        /// <value>Especifica el color del articulo en Green.</value>
        public int ColorG { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad ColorB.
        /// </summary>
        /// <value>Especifica el color del articulo en Blue.</value>
        public int ColorB { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad MostrarNombre.
        /// </summary>
        /// <value>Especifica si se muestra el nombre.</value>
        public bool MostrarNombre { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad MostrarNombreInt.
        /// </summary>
        /// <value>Especifica si se muestra el nombre.</value>
        public int MostrarNombreInt { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad LetraBold.
        /// </summary>
        /// <value>Especifica si el articulo tiene negritas.</value>
        public bool LetraBold { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad LetraBoldInt.
        /// </summary>
        /// <value>Especifica si el articulo tiene negritas.</value>
        public int LetraBoldInt { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad LetraWhite.
        /// </summary>
        /// <value>Especifica si el color del articulo es blanco.</value>
        public bool LetraWhite { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad LetraWhiteInt.
        /// </summary>
        /// <value>Especifica si el color del articulo es blanco.</value>
        public int LetraWhiteInt { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad ImagenTouch.
        /// </summary>
        /// <value>Especifica la imagen modo touch del articulo.</value>
        public System.Drawing.Image ImagenTouch { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad ImagenTouchByte.
        /// </summary>
        /// <value>Especifica la imagen modo touch del articulo descompuesta en byte[].</value>
        public byte[] ImagenTouchByte { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad ImgStretch.
        /// </summary>
        /// <value>Especifica si se estira la imagen del articulo modo touch.</value>
        public bool ImgStretch { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad ImgStretchInt.
        /// </summary>
        /// <value>Especifica si se estira la imagen del articulo modo touch.</value>
        public int ImgStretchInt { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad Posicion.
        /// </summary>
        /// <value>Especifica la poscion del articulo.</value>
        public int Posicion { get; set; }

        /// <summary>
        /// Obtiene o establece la propiedad PosicionCla2.
        /// </summary>
        /// <value>Especifica la poscion del articulo por clasificacion 2.</value>
        public int PosicionCla2 { get; set; }

        /// <summary>
        /// Hace un llamado a una instancia privada de la clase conexion y permite su uso en el espacio de la clase.
        /// </summary>
        private ZalviVan.claseConexion ClassCon = new claseConexion();

        /// <summary>
        /// Hace un llamado a una instancia privada de la clase AssortedBase y permite su uso en el espacio de la clase.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Inicializa una nueva instancia de la clase con las propiedades por defecto.
        /// </summary>
        public claseArticulosTouchLocal()
        {

        }

        /// <summary>
        /// Prepara un texto para incluirlo dentro de una literal de SQL entre comillas simples.
        /// </summary>
        /// <param name="valor">Especifica el texto a incluir.</param>
        /// <returns>Retorna el texto listo para la literal.</returns>
        private static string TextoSql(string valor)
        {
            // Unlike the cloud class, this one doubles only single quotes and never backslashes,
            // because its statements run against the local database.
            if (valor == null)
            {
                return string.Empty;
            }
            return valor.Replace("'", "''");
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase y define las propiedades dentro de la clase.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        public claseArticulosTouchLocal(int idarticulo)
        {
            // When no row matches, every property keeps its default: zeros, false, an empty
            // NombreCorto and null images, so callers cannot tell a missing article from one
            // stored with all zeros except by checking IdArticulo.
            System.Data.DataTable dttable = LeerArticuloTabla(idarticulo);
            // Only the first row is read; artt_id is the key, so at most one row is expected.
            if (ClassAb.DatatableWhithRows(dttable))
            {
                IdArticulo = Convert.ToInt32(dttable.Rows[0]["artt_id"]);
                IdCla1 = Convert.ToInt32(dttable.Rows[0]["artt_idcla1"]);
                IdCla2 = Convert.ToInt32(dttable.Rows[0]["artt_idcla2"]);
                IdCla3 = Convert.ToInt32(dttable.Rows[0]["artt_idcla3"]);
                // Each flag column is read twice, once as bool and once as int, so the int copies
                // can go straight back into the Str builders that take int parameters.
                Favorito = Convert.ToBoolean(dttable.Rows[0]["artt_favorito"]);
                FavoritoInt = Convert.ToInt32(dttable.Rows[0]["artt_favorito"]);
                ColorA = Convert.ToInt32(dttable.Rows[0]["artt_a"]);
                ColorR = Convert.ToInt32(dttable.Rows[0]["artt_r"]);
                ColorG = Convert.ToInt32(dttable.Rows[0]["artt_g"]);
                ColorB = Convert.ToInt32(dttable.Rows[0]["artt_b"]);
                // ToString turns a database null into an empty string rather than failing, unlike
                // the Convert.ToInt32 and Convert.ToBoolean calls on the other columns.
                NombreCorto = dttable.Rows[0]["artt_nombrecorto"].ToString();
                MostrarNombre = Convert.ToBoolean(dttable.Rows[0]["artt_vernombre"]);
                MostrarNombreInt = Convert.ToInt32(dttable.Rows[0]["artt_vernombre"]);
                LetraBold = Convert.ToBoolean(dttable.Rows[0]["artt_bold"]);
                LetraBoldInt = Convert.ToInt32(dttable.Rows[0]["artt_bold"]);
                LetraWhite = Convert.ToBoolean(dttable.Rows[0]["artt_white"]);
                LetraWhiteInt = Convert.ToInt32(dttable.Rows[0]["artt_white"]);
                ImagenTouchByte = ClassAb.ColumnToByteArray(dttable.Rows[0], "artt_imagen");
                // The Image is built from the same bytes just read, so ImagenTouch and
                // ImagenTouchByte always describe the same picture after this constructor.
                ImagenTouch = ClassAb.ByteArrayToImage(ImagenTouchByte);
                ImgStretch = Convert.ToBoolean(dttable.Rows[0]["artt_imagenstretch"]);
                ImgStretchInt = Convert.ToInt32(dttable.Rows[0]["artt_imagenstretch"]);
                Posicion = Convert.ToInt32(dttable.Rows[0]["artt_posicion"]);
                PosicionCla2 = Convert.ToInt32(dttable.Rows[0]["artt_posicioncla2"]);
            }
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
        public string InsertArticuloStr(int idarticulo, int idcla1, int idcla2, int idcla3, int favorito, string nombrecorto,
        int colora, int colorr, int colorg, int colorb, int letrabold, int letrablanca, int mostrarnombre, byte[] imgbyte, int imgstretch,
        int posicion, int posicioncla2, int statuss)
        {
            string valores = "";
            // The local tables carry a zz prefix, and this overload takes the id and both
            // positions as int, so no SQL variable can stand in for them as in the cloud version.
            valores += "INSERT zzarticulostouch ";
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
            valores += "{0}, ";
            valores += "{1}, ";
            valores += "{2}, ";
            valores += "{3}, ";
            valores += "{4}, ";
            valores += "'{5}', ";
            valores += "{6}, ";
            valores += "{7}, ";
            valores += "{8}, ";
            valores += "{9}, ";
            valores += "{10}, ";
            valores += "{11}, ";
            valores += "{12}, ";
            valores += "{13}, ";
            valores += "{14}, ";
            valores += "{15}, ";
            valores += "{16}, ";
            valores += "{17} ";
            valores += ");" + Environment.NewLine;
            #region Imagen
            string sqlformatimg = ClassAb.ByteArrayToStringImage(imgbyte);
            #endregion
            return string.Format(valores, idarticulo, idcla1, idcla2, idcla3, favorito, TextoSql(nombrecorto),
            colora, colorr, colorg, colorb, letrabold, letrablanca, mostrarnombre, sqlformatimg, imgstretch,
            posicion, posicioncla2, statuss);
        }

        /// <summary>
        /// Crea la cadena de SQL para eliminar un articulo.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string DeleteArticuloArtStr(int idarticulo)
        {
            // Removes the row from the local copy only; the cloud row is removed by
            // claseArticulosTouch.DeleteArticuloArtStr.
            string valores = "";
            valores += "DELETE FROM zzarticulostouch ";
            valores += "WHERE artt_id = {0};" + Environment.NewLine;
            return string.Format(valores, idarticulo);
        }

        /// <summary>
        /// Obtiene la tabla de un articuo en especifico en articulostouch.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        /// <returns>Retorna un DataTable con el resultados de la consulta.</returns>
        public System.Data.DataTable LeerArticuloTabla(int idarticulo)
        {
            string tabla = "SELECT * ";
            tabla += "FROM zzarticulostouch ";
            tabla += "WHERE artt_id = " + idarticulo.ToString();
            return ClassCon.LeerTablaLocal(tabla);
        }

        /// <summary>
        /// Obtiene la tabla de articulotouch registradora.
        /// </summary>
        /// <param name="limite">Especifica si se limita el rango de la consulta.</param>
        /// <param name="inicio">Especifica desde donde se obtienen los resultados.</param>
        /// <param name="tamanio">Especifica el tope de los resultados.</param>
        /// <returns>Retorna un DataTable con el resultados de la consulta.</returns>
        public System.Data.DataTable LeerArticulosTouchRegistradora(bool limite, int inicio, int tamanio)
        {
            // Lists only buttons shown in sale: status 1, not a package article (art_paquete = 0)
            // and in a classification 2 marked active for sale; a button whose classification 2
            // row is missing is dropped by the inner join.
            string tabla = "SELECT ";
            tabla += "artt_id, ";
            tabla += "artt_idcla1, ";
            tabla += "artt_idcla2, ";
            tabla += "artt_idcla3, ";
            tabla += "artt_favorito, ";
            tabla += "artt_nombrecorto, ";
            tabla += "artt_a, ";
            tabla += "artt_r, ";
            tabla += "artt_g, ";
            tabla += "artt_b, ";
            tabla += "artt_bold, ";
            tabla += "artt_white, ";
            tabla += "artt_vernombre, ";
            tabla += "artt_imagen, ";
            tabla += "artt_imagenstretch, ";
            tabla += "artt_posicion, ";
            tabla += "artt_posicioncla2, ";
            tabla += "artt_status ";
            tabla += "FROM zzarticulostouch ";
            tabla += "INNER JOIN zzarticulos ";
            tabla += "ON art_id = artt_id ";
            tabla += "INNER JOIN zzarticulosclasificacion2 ";
            tabla += "ON artt_idcla2 = fil_id ";
            tabla += "WHERE artt_status = 1 ";
            tabla += " AND art_paquete = 0 ";
            tabla += " AND fil_activoenventa = 1 ";
            // Paging needs this ORDER BY: OFFSET and FETCH are valid only after an ORDER BY in SQL
            // Server syntax.
            tabla += " ORDER BY artt_posicion ASC ";
            if (limite)
            {
                // Example: inicio 20 and tamanio 10 returns the 21st to the 30th button by overall
                // position. With limite false both values are ignored and every row comes back.
                tabla += " OFFSET " + inicio.ToString() + " ROWS ";
                tabla += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassCon.LeerTablaLocal(tabla);
        }

        /// <summary>
        /// Obtiene la tabla de articulotouch registradora comandero.
        /// </summary>
        /// <param name="cla2s">Especifica los registros de la variable.</param>
        /// <param name="limite">Especifica si se limita el rango de la consulta.</param>
        /// <param name="inicio">Especifica desde donde se obtienen los resultados.</param>
        /// <param name="tamanio">Especifica el tope de los resultados.</param>
        /// <param name="favoritos">Especifica si son favoritos..</param>
        /// <returns>Retorna un DataTable con el resultados de la consulta.</returns>
        public System.Data.DataTable LeerArtTouchRegistradoraComandero(string cla2s, bool limite, int inicio, int tamanio, bool favoritos)
        {
            StringBuilder consql = new StringBuilder();
            consql.AppendLine("SELECT ");
            consql.AppendLine("artt_id, ");
            consql.AppendLine("artt_idcla1, ");
            consql.AppendLine("artt_idcla2, ");
            consql.AppendLine("artt_idcla3, ");
            consql.AppendLine("artt_favorito, ");
            consql.AppendLine("artt_nombrecorto, ");
            consql.AppendLine("artt_a, ");
            consql.AppendLine("artt_r, ");
            consql.AppendLine("artt_g, ");
            consql.AppendLine("artt_b, ");
            consql.AppendLine("artt_bold, ");
            consql.AppendLine("artt_white, ");
            consql.AppendLine("artt_vernombre, ");
            consql.AppendLine("artt_imagen, ");
            consql.AppendLine("artt_imagenstretch, ");
            consql.AppendLine("artt_posicion, ");
            consql.AppendLine("artt_posicioncla2, ");
            consql.AppendLine("artt_status ");
            consql.AppendLine("FROM zzarticulostouch ");
            consql.AppendLine("INNER JOIN zzarticulos ");
            consql.AppendLine("ON art_id = artt_id ");
            consql.AppendLine("INNER JOIN zzarticulosclasificacion2 ");
            consql.AppendLine("ON artt_idcla2 = fil_id ");
            consql.AppendLine("WHERE artt_status = 1 ");
            consql.AppendLine("AND art_paquete = 0 ");
            consql.AppendLine("AND fil_activoenventa = 1 ");
            // cla2s is placed unquoted inside IN(...), so it must be a comma-separated list of ids
            // such as 3,7,12; an empty string leaves IN() empty, which the server rejects.
            consql.AppendFormat("AND artt_idcla2 IN({0}) ", cla2s).AppendLine();
            if (favoritos)
            {
                // This tests the favourite flag of the article table, art_favorito, not
                // artt_favorito of the button table.
                consql.AppendLine("AND art_favorito = 1 ");
            }
            consql.AppendLine(" ORDER BY artt_posicion ASC ");
            if (limite)
            {
                consql.AppendFormat("OFFSET {0} ROWS ", inicio).AppendLine();
                consql.AppendFormat("FETCH NEXT {0} ROWS ONLY ", tamanio).AppendLine();
            }
            return ClassCon.LeerTablaLocal(consql.ToString());
        }

        /// <summary>
        /// Obtiene la tabla de articulotouch.
        /// </summary>
        /// <param name="idcla1">Especifica el identificador de la clasificacion 1.</param>
        /// <param name="idcla2">Especifica el identificador de la clasificacion 2.</param>
        /// <param name="tipo">Especifica obtener por clasificacion.</param>
        /// <returns>Retorna un DataTable con el resultados de la consulta.</returns>
        public System.Data.DataTable LeerArticulosTouchRegistradora(int idcla1, int idcla2, int tipo)
        {
            string tabla = "SELECT ";
            tabla += "artt_id, ";
            tabla += "artt_idcla1, ";
            tabla += "artt_idcla2, ";
            tabla += "artt_idcla3, ";
            tabla += "artt_favorito, ";
            tabla += "artt_nombrecorto, ";
            tabla += "artt_a, ";
            tabla += "artt_r, ";
            tabla += "artt_g, ";
            tabla += "artt_b, ";
            tabla += "artt_bold, ";
            tabla += "artt_white, ";
            tabla += "artt_vernombre, ";
            tabla += "artt_imagen, ";
            tabla += "artt_imagenstretch, ";
            tabla += "artt_posicion, ";
            tabla += "artt_posicioncla2, ";
            tabla += "artt_status ";
            tabla += "FROM zzarticulostouch ";
            tabla += "INNER JOIN zzarticulos ";
            tabla += "ON art_id = artt_id ";
            tabla += "WHERE artt_status = 1 ";
            tabla += " AND art_paquete = 0 ";
            // Only tipo 1 and 2 add a filter; any other value lists every active non-package
            // button, without the classification 2 sale check that the paged overload applies.
            switch (tipo)
            {
                case 1:
                    tabla += " AND artt_idcla1 = " + idcla1.ToString();
                    break;
                case 2:
                    tabla += " AND artt_idcla2 = " + idcla2.ToString();
                    break;
            }
            // Sorted by the position within classification 2 even when tipo 1 filters by
            // classification 1, so buttons from different classification 2 groups can share a
            // position number.
            tabla += " ORDER BY artt_posicioncla2 ASC ";
            return ClassCon.LeerTablaLocal(tabla);
        }

        /// <summary>
        /// Obtiene la tabla de articulotouch de clasificacion 2.
        /// </summary>
        /// <param name="idcla2">Especifica el identificador de la clasificacion 2.</param>
        /// <param name="favoritos">Especifica si es favoritos.</param>
        /// <returns>Retorna un DataTable con el resultados de la consulta.</returns>
        public System.Data.DataTable LeerArticulosTouchCla2(int idcla2, bool favoritos)
        {
            StringBuilder consql = new StringBuilder();
            consql.AppendLine("SELECT ");
            consql.AppendLine("artt_id, ");
            consql.AppendLine("artt_idcla1, ");
            consql.AppendLine("artt_idcla2, ");
            consql.AppendLine("artt_idcla3, ");
            consql.AppendLine("artt_favorito, ");
            consql.AppendLine("artt_nombrecorto, ");
            consql.AppendLine("artt_a, ");
            consql.AppendLine("artt_r, ");
            consql.AppendLine("artt_g, ");
            consql.AppendLine("artt_b, ");
            consql.AppendLine("artt_bold, ");
            consql.AppendLine("artt_white, ");
            consql.AppendLine("artt_vernombre, ");
            consql.AppendLine("artt_imagen, ");
            consql.AppendLine("artt_imagenstretch, ");
            consql.AppendLine("artt_posicion, ");
            consql.AppendLine("artt_posicioncla2, ");
            consql.AppendLine("artt_status ");
            consql.AppendLine("FROM zzarticulostouch ");
            consql.AppendLine("INNER JOIN zzarticulos ");
            consql.AppendLine("ON art_id = artt_id ");
            consql.AppendLine("WHERE artt_status = 1 ");
            consql.AppendLine(" AND art_paquete = 0 ");
            // Zero or a negative id means no classification filter, which returns every active
            // non-package button.
            if (idcla2 > 0)
            {
                consql.AppendFormat("AND artt_idcla2 = {0} ", idcla2).AppendLine();
            }
            if (favoritos)
            {
                consql.AppendLine("AND art_favorito = 1 ");
            }
            consql.AppendLine("ORDER BY artt_posicioncla2 ASC;");
            return ClassCon.LeerTablaLocal(consql.ToString());
        }
    }
}
