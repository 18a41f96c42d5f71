using System;
using ZalviVan;

namespace ZalviVan
{
    /// <summary>
    /// Se define la clase claseArticulosVariantesa.
    /// </summary>
    public class claseArticulosVariantesa
    {
        /// <summary>
        /// Same split as claseArticulosTouch: a SQL Server helper and a MySQL helper chosen per
        /// call from claseTemporal.NubeAmazon.
        /// </summary>
        private ZalviVan.claseArticulosVariantesaNube ClassArtVar = new claseArticulosVariantesaNube();
        private ZalviVan.claseArticulosVariantesaNubeMy ClassArtVarMy = new claseArticulosVariantesaNubeMy();
        private ZalviVan.claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Iniciliza una nueva instancia y define por defecto todas las propiedades. 
        /// </summary>
        public claseArticulosVariantesa()
        {

        }

        /// <summary>
        /// Prepara un texto para incluirlo dentro de una literal de SQL entre comillas simples.
        /// </summary>
        /// <param name="valor">Especifica el texto a incluir.</param>
        /// <returns>Retorna el texto listo para la literal.</returns>
        private static string TextoSql(string valor)
        {
            // A null text becomes an empty literal, so the statement stays valid.
            if (valor == null)
            {
                return string.Empty;
            }
            string texto = valor.Replace("'", "''");
            // Backslashes are doubled only for MySQL, where they escape inside a literal; on SQL
            // Server they stay single.
            if (ZalviVan.claseTemporal.NubeAmazon)
            {
                texto = texto.Replace("\\", "\\\\");
            }
            return texto;
        }

        /// <summary>
        /// Crea la cadena de SQL para guardar un nueva variante.
        /// </summary>
        /// <param name="IdArticuloPater">Especifica el identificador del articulo padre.</param>
        /// <param name="IdArticuloInv">Especifica el identificador del articulo de Inventario.</param>
        /// <param name="idarticuloimpuestos">Especifica el identificador del articulo de Impuestos.</param>
        /// <param name="IdCla">Especifica el identificador de la clasificacion.</param>
        /// <param name="Nombre">Especifica el nombre de la variante.</param>
        /// <param name="Cantidad">Especifica la cantidad agregada.</param>
        /// <param name="PrecioNeto">Especifica el precio de la variante.</param>
        /// <param name="Activa">Especifica si la variante esta activa.</param>
        /// <param name="NombreCorto">Especifica el nombre corto de la variante.</param>
        /// <param name="ColorA">Especifica el color de la variante en Alpha.</param>
        /// <param name="ColorR">Especifica el color de la variante en Red.</param>
        /// <param name="ColorG">Especifica el color de la variante en Green.</param>
        /// <param name="ColorB">Especifica el color de la variante en Blue.</param>
        /// <param name="LetraBold">Especifica si el nombre de la variante tiene negritas.</param>
        /// <param name="LetraBlanca">Especifica si el color del nombre es blanco.</param>
        /// <param name="MostrarNombre">Especifica si se muestra el nombre.</param>
        /// <param name="Imagen">Especifica la immagen de la variante descompuesta en byte[].</param>
        /// <param name="ImgStretch">Especifica si se estira la imagen.</param>
        /// <param name="PosicionCla">Especifica la posicion de la variante.</param>
        /// <param name="Statuss">Especifica la existencia de la variante en el sistema.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string InsertVarianteStr(string IdArticuloPater, int IdArticuloInv, int idarticuloimpuestos, int IdCla, string Nombre, string Cantidad,
        string PrecioNeto, int Activa, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca,
        int MostrarNombre, byte[] Imagen, int ImgStretch, string PosicionCla, int Statuss)
        {
            // Twenty columns and twenty placeholders, numbered 0 to 19, must stay in the same
            // order; artv_id is not listed, so its value comes from the database, not from this
            // statement.
            string valores = "";
            valores += "INSERT articulosvariantes ";
            valores += "(artv_idarticulopater, ";
            valores += "artv_idarticuloinv, ";
            valores += "artv_idarticuloimpuestos, ";
            valores += "artv_idcla, ";
            valores += "artv_nombre, ";
            valores += "artv_cantidad, ";
            valores += "artv_precioneto, ";
            valores += "artv_activa, ";
            valores += "artv_nombrecorto, ";
            valores += "artv_a, ";
            valores += "artv_r, ";
            valores += "artv_g, ";
            valores += "artv_b, ";
            valores += "artv_bold, ";
            valores += "artv_white, ";
            valores += "artv_vernombre, ";
            valores += "artv_imagen, ";
            valores += "artv_imagenstretch, ";
            valores += "artv_posicioncla, ";
            valores += "artv_status) ";
            valores += "VALUES ";
            valores += "(";
            // IdArticuloPater and PosicionCla are strings placed unquoted, so either can be a
            // number or the name of an SQL variable, such as the one filled by
            // SiguientePosicionArtPaterStr.
            valores += "{0},";
            valores += "{1},";
            valores += "{2},";
            valores += "{3},";
            valores += "'{4}',";
            // Quantity and net price are written as quoted text, so the decimal separator in the
            // string is passed to the server exactly as the caller formatted it.
            valores += "'{5}',";
            valores += "'{6}',";
            valores += "{7},";
            valores += "'{8}',";
            valores += "{9},";
            valores += "{10},";
            valores += "{11},";
            valores += "{12},";
            valores += "{13},";
            valores += "{14},";
            valores += "{15},";
            valores += "{16},";
            valores += "{17},";
            valores += "{18},";
            valores += "{19}";
            valores += ");" + Environment.NewLine;
            #region Imagen
            string sqlformatimg = ClassAb.ByteArrayToStringImage(Imagen);
            #endregion
            return string.Format(valores, IdArticuloPater, IdArticuloInv, idarticuloimpuestos, IdCla, TextoSql(Nombre), TextoSql(Cantidad), TextoSql(PrecioNeto), Activa, TextoSql(NombreCorto),
            ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, sqlformatimg, ImgStretch, PosicionCla, Statuss);
        }

        /// <summary>
        /// Crea la cadena de SQL para actualizar una nueva variante.
        /// </summary>
        /// <param name="IdVariante">Especifica el identificador de la variante.</param>
        /// <param name="IdArticuloPater">Especifica el identificador del articulo padre.</param>
        /// <param name="IdArticuloInv">Especifica el identificador del articulo de inventario.</param>
        /// <param name="idarticuloimpuestos">Especifica el identificador del articulo de impuestos.</param>
        /// <param name="IdCla">Especifica el identificador de la clasificacion.</param>
        /// <param name="Nombre">Especifica el nombre de la variante.</param>
        /// <param name="Cantidad">Especifica la cantidad agregada.</param>
        /// <param name="PrecioNeto">Especifica el precio de la variante.</param>
        /// <param name="Activa">Especifica si la variante esta activa.</param>
        /// <param name="NombreCorto">Especifica el nombre corto de la variante.</param>
        /// <param name="ColorA">Especifica el color de la variante en Alpha.</param>
        /// <param name="ColorR">Especifica el color de la variante en Red.</param>
        /// <param name="ColorG">Especifica el color de la variante en Green.</param>
        /// <param name="ColorB">Especifica el color de la variante en Blue.</param>
        /// <param name="LetraBold">Especifica si el nombre de la variante tiene negritas.</param>
        /// <param name="LetraBlanca">Especifica si el color del nombre es blanco.</param>
        /// <param name="MostrarNombre">Especifica si se muestra el nombre.</param>
        /// <param name="ImgStretch">Especifica si se estira la imagen.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string UpdateVarianteStr(int IdVariante, int IdArticuloPater, int IdArticuloInv, int idarticuloimpuestos, int IdCla, string Nombre, string Cantidad,
        string PrecioNeto, int Activa, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca,
        int MostrarNombre, int ImgStretch)
        {
            // This update leaves the image, position and status unchanged; the image has its own
            // overload.
            string valores = "";
            valores += "UPDATE articulosvariantes SET ";
            valores += "artv_idarticulopater = {0}, ";
            valores += "artv_idarticuloinv = {1}, ";
            valores += "artv_idarticuloimpuestos = {2}, ";
            valores += "artv_idcla = {3}, ";
            valores += "artv_nombre = '{4}', ";
            valores += "artv_cantidad = '{5}', ";
            valores += "artv_precioneto = '{6}', ";
            valores += "artv_activa = {7}, ";
            valores += "artv_nombrecorto = '{8}', ";
            valores += "artv_a = {9}, ";
            valores += "artv_r = {10}, ";
            valores += "artv_g = {11}, ";
            valores += "artv_b = {12}, ";
            valores += "artv_bold = {13}, ";
            valores += "artv_white = {14}, ";
            valores += "artv_vernombre = {15}, ";
            valores += "artv_imagenstretch = {16} ";
            // The key IdVariante is the first parameter but the last placeholder, {17}, so it goes
            // last in the Format arguments.
            valores += "WHERE artv_id = {17};" + Environment.NewLine;
            return string.Format(valores, IdArticuloPater, IdArticuloInv, idarticuloimpuestos, IdCla, TextoSql(Nombre), TextoSql(Cantidad),
            TextoSql(PrecioNeto), Activa, TextoSql(NombreCorto), ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImgStretch, IdVariante);
        }

        /// <summary>
        /// Crea la cadena de SQL para actualizar la imagen de una variante.
        /// </summary>
        /// <param name="IdVariante">Especifica el identificador de la variante.</param>
        /// <param name="Imagen">Especifica la immagen de la variante descompuesta en byte[].</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string UpdateVarianteStr(int IdVariante, byte[] Imagen)
        {
            string valores = "";
            valores += "UPDATE articulosvariantes SET ";
            valores += "artv_imagen = {0} ";
            valores += "WHERE artv_id = {1};" + Environment.NewLine;
            #region Imagen
            string sqlformatimg = ClassAb.ByteArrayToStringImage(Imagen);
            #endregion
            return string.Format(valores, sqlformatimg, IdVariante);
        }

        /// <summary>
        /// Crea la cadena de SQL para eliminar una variante.
        /// </summary>
        /// <param name="IdVariante">Especifica el identificador de la variante.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string DeleteVarianteStr(int IdVariante)
        {
            // Despite the name, nothing is deleted: the status is set to 0 and the row is kept.
            // DeleteVarianteArtPaterStr is the one that really removes rows.
            string valores = "";
            valores += "UPDATE articulosvariantes SET ";
            valores += "artv_status = {0} ";
            valores += "WHERE artv_id = {1};" + Environment.NewLine;
            return string.Format(valores, 0, IdVariante);
        }

        /// <summary>
        /// Crea la cadena de SQL para eliminar una variante de articulo padre.
        /// </summary>
        /// <param name="idartpater">Especifica el identificador del articulo padre.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string DeleteVarianteArtPaterStr(int idartpater)
        {
            // Removes every variant of the parent article in one statement, including those
            // already marked with status 0.
            string valores = "";
            valores += "DELETE FROM articulosvariantes ";
            valores += "WHERE artv_idarticulopater = {0};" + Environment.NewLine;
            return string.Format(valores, idartpater);
        }

        /// <summary>
        /// Crea la cadena de SQL para obtener la siguiente posicion de un articulo en variante.
        /// </summary>
        /// <param name="nombrevar">Especifica el nombre de la variable SQL.</param>
        /// <param name="idarticulopater">Especifica el identificador del articulo padre.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string SiguientePosicionArtPaterStr(string nombrevar, int idarticulopater)
        {
            // Picks the MySQL or SQL Server text for the next position among the variants of one
            // parent, on the same flag as TextoSql.
            string valores = string.Empty;
            if (ZalviVan.claseTemporal.NubeAmazon)
            {
                valores = ClassArtVarMy.SiguientePosicionArtPaterStr(nombrevar, idarticulopater);
            }
            else
            {
                valores = ClassArtVar.SiguientePosicionArtPaterStr(nombrevar, idarticulopater);
            }
            return valores;
        }

        /// <summary>
        /// Obtiene la tabla del modo protegido de un articuo a traves de variante.
        /// </summary>
        /// <param name="idarticulopater">Especifica el identificador del articulo padre.</param>
        /// <returns>Retorna un DataTable con el resultados de la consulta.</returns>
        public System.Data.DataTable LeerModoProtegido(int idarticulopater)
        {
            System.Data.DataTable dttable = new System.Data.DataTable();
            if (ZalviVan.claseTemporal.NubeAmazon)
            {
                dttable = ClassArtVarMy.LeerModoProtegido(idarticulopater);
            }
            else
            {
                dttable = ClassArtVar.LeerModoProtegido(idarticulopater);
            }
            return dttable;
        }

    }
}
