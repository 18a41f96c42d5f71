/*
 * Builds SQL statement text for the cloud table articulosvariantesconsin and passes the two cloud
 * reads on to a backend class. The insert, update and delete methods only return strings. Each
 * string ends with a semicolon and a newline, so several results can be joined into one batch and
 * run elsewhere. Text values go through TextoSql before they are placed between single quotes, and
 * image bytes go through claseAssortedBase.ByteArrayToStringImage. For the next-position statement
 * and the protected read, claseTemporal.NubeAmazon is checked on every call: true picks
 * claseArticulosVariantesConSinNubeMy and false picks claseArticulosVariantesConSinNube.
 */
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Provide information  and web method calls from and to the cloud
    /// Especially from articulosvariantesconsin
    /// WITH CLOUD CONNECTION, WEB OR DIRECT
    /// </summary>
    public class claseArticulosVariantesConSin
    {
        /// <summary>
        /// Variables
        /// </summary>
        private claseArticulosVariantesConSinNube ClassArtVarCS = new claseArticulosVariantesConSinNube();
        /// <summary>
        /// Every instance creates both backends. The choice between them is made per call from
        /// claseTemporal.NubeAmazon, so a change to that flag takes effect without creating a new
        /// object.
        /// </summary>
        private claseArticulosVariantesConSinNubeMy ClassArtVarCSMy = new claseArticulosVariantesConSinNubeMy();
        private claseAssortedBase ClassAb = new claseAssortedBase();

        public claseArticulosVariantesConSin()
        {
        }

        /// <summary>
        /// File articulosvariantesconsin/artvc_idarticulopater, artvc_idarticuloinv,
        /// artvc_idarticuloimpuestos, artvc_idcla, artvc_nombre, artvc_cantidad, artvc_precioneto,
        /// artvc_con, artvc_sin, artvc_general, artvc_activa, artvc_nombrecorto, artvc_a, artvc_r,
        /// artvc_g, artvc_b, artvc_bold, artvc_white, artvc_vernombre, artvc_imagen,
        /// artvc_imagenstretch, artvc_posicioncla, artvc_status
        /// Insert from the local database to the cloud
        /// </summary>
        public string InsertVarianteStr(string IdArticuloPater, int IdArticuloInv, int idarticuloimpuestos,
                                        int IdCla, string Nombre, string Cantidad, string PrecioNeto,
                                        int Con, int Sin, int General, int Activa, string NombreCorto,
                                        int ColorA, int ColorR, int ColorG, int ColorB,
                                        int LetraBold, int LetraBlanca, int MostrarNombre, byte[] Imagen,
                                        int ImgStretch, string PosicionCla, int Statuss)
        {
            // Placeholders {4}, {5}, {6} and {11} sit inside single quotes and receive text
            // escaped by TextoSql. All other placeholders are written bare, so their arguments
            // must already be valid SQL literals. Cantidad and PrecioNeto arrive as strings and
            // are stored as quoted text exactly as the caller formatted them, for example '2.50'.
            string ConsultaSql = "INSERT articulosvariantesconsin " +
                                  "(artvc_idarticulopater, " +
                                  "artvc_idarticuloinv, " +
                                  "artvc_idarticuloimpuestos, " +
                                  "artvc_idcla, " +
                                  "artvc_nombre, " +
                                  "artvc_cantidad, " +
                                  "artvc_precioneto, " +
                                  "artvc_con, " +
                                  "artvc_sin, " +
                                  "artvc_general, " +
                                  "artvc_activa, " +
                                  "artvc_nombrecorto, " +
                                  "artvc_a, " +
                                  "artvc_r, " +
                                  "artvc_g, " +
                                  "artvc_b, " +
                                  "artvc_bold, " +
                                  "artvc_white, " +
                                  "artvc_vernombre, " +
                                  "artvc_imagen, " +
                                  "artvc_imagenstretch, " +
                                  "artvc_posicioncla, " +
                                  "artvc_status) " +
                                  "VALUES " +
                                  "(" +
                                  "{0}," +
                                  "{1}," +
                                  "{2}," +
                                  "{3}," +
                                  "'{4}'," +
                                  "'{5}'," +
                                  "'{6}'," +
                                  "{7}," +
                                  "{8}," +
                                  "{9}," +
                                  "{10}," +
                                  "'{11}'," +
                                  "{12}," +
                                  "{13}," +
                                  "{14}," +
                                  "{15}," +
                                  "{16}," +
                                  "{17}," +
                                  "{18}," +
                                  "{19}," +
                                  "{20}," +
                                  "{21}," +
                                  "{22}" +
                                  ");" +
                                  Environment.NewLine;

            // The converted image goes bare into {19}, so whatever ByteArrayToStringImage returns
            // is read as a complete SQL expression, not as quoted text.
            string ImagenStringByte = ClassAb.ByteArrayToStringImage(Imagen);

            // The argument order must match placeholders {0} to {22}. Adding a column means adding
            // it to the column list, the VALUES list and this call, all at the same index.
            return string.Format(ConsultaSql, IdArticuloPater, IdArticuloInv, idarticuloimpuestos, IdCla,
                                TextoSql(Nombre), TextoSql(Cantidad), TextoSql(PrecioNeto), Con, Sin, General, Activa,
                                TextoSql(NombreCorto), ColorA,
                                ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImagenStringByte,
                                ImgStretch, PosicionCla, Statuss);
        }

        /// <summary>
        /// Prepares a value for use between single quotes: it doubles each single quote and, only
        /// when claseTemporal.NubeAmazon is true, first doubles each backslash. For example, Pan
        /// d'oro becomes Pan d''oro, and with NubeAmazon on, a single backslash becomes two.
        /// </summary>
        private static string TextoSql(string valor)
        {
            // A null value gives an empty string, so the column receives '' and not NULL.
            if (valor == null)
            {
                return string.Empty;
            }

            string texto = valor;

            // The flag is read at call time, so the same input can produce different text
            // depending on which cloud is selected.
            if (claseTemporal.NubeAmazon)
            {
                texto = texto.Replace("\\", "\\\\");
            }

            return texto.Replace("'", "''");
        }

        /// <summary>
        /// Update articuloconsing/artvc_id, artvc_idarticulopater, artvc_idarticuloinv, artvc_idarticuloimpuestos,
        /// artvc_idcla, artvc_nombre, artvc_cantidad, artvc_precioneto, artvc_con, artvc_sin, artvc_general,
        /// artvc_activa, artvc_nombrecorto, artvc_a, artvc_r, artvc_g, artvc_b, artvc_bold, artvc_white,
        /// artvc_vernombre, artvc_imagenstretch, artvc_posicioncla, 
        /// </summary>
        public string UpdateVarianteStr(int IdVariante, int IdArticuloPater, int IdArticuloInv, int idarticuloimpuestos,
                                        int IdCla, string Nombre, string Cantidad, string PrecioNeto, int Con, int Sin,
                                        int General, int Activa, string NombreCorto, int ColorA, int ColorR, int ColorG,
                                        int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, int ImgStretch)
        {
            // Sets every descriptive column except artvc_imagen, artvc_posicioncla and
            // artvc_status; the image has its own overload below. IdVariante is the last argument,
            // {20}, and feeds the WHERE clause, so an id that matches no row produces a statement
            // that changes nothing.
            string ConsultaSql = "UPDATE articulosvariantesconsin SET " +
                                 "artvc_idarticulopater = {0}, " +
                                 "artvc_idarticuloinv = {1}, " +
                                 "artvc_idarticuloimpuestos = {2}, " +
                                 "artvc_idcla = {3}, " +
                                 "artvc_nombre = '{4}', " +
                                 "artvc_cantidad = '{5}', " +
                                 "artvc_precioneto = '{6}', " +
                                 "artvc_con = {7}, " +
                                 "artvc_sin = {8}, " +
                                 "artvc_general = {9}, " +
                                 "artvc_activa = {10}, " +
                                 "artvc_nombrecorto = '{11}', " +
                                 "artvc_a = {12}, " +
                                 "artvc_r = {13}, " +
                                 "artvc_g = {14}, " +
                                 "artvc_b = {15}, " +
                                 "artvc_bold = {16}, " +
                                 "artvc_white = {17}, " +
                                 "artvc_vernombre = {18}, " +
                                 "artvc_imagenstretch = {19} " +
                                 "WHERE artvc_id = {20};" +
                                 Environment.NewLine;

            // The arguments follow placeholder order, with the row id last to fill the WHERE
            // clause at {20}.
            return string.Format(ConsultaSql, IdArticuloPater, IdArticuloInv, idarticuloimpuestos,
                                IdCla, TextoSql(Nombre), TextoSql(Cantidad), TextoSql(PrecioNeto), Con, Sin, General, Activa,
                                TextoSql(NombreCorto), ColorA,
                                 ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImgStretch, IdVariante);
        }

        /// <summary>
        /// Writes only artvc_imagen for one row, because the full update above leaves the image
        /// untouched.
        /// </summary>
        public string UpdateVarianteStr(int IdVariante, byte[] Imagen)
        {
            string ConsultaSql = "UPDATE articulosvariantesconsin SET " +
                                 "artvc_imagen = {0} " +
                                 "WHERE artvc_id = {1};" +
                                 Environment.NewLine;

            // As in the insert, the converted image is placed bare, not between quotes.
            string ImagenStringByte = ClassAb.ByteArrayToStringImage(Imagen);

            return string.Format(ConsultaSql, ImagenStringByte, IdVariante);
        }

        public string DeleteVarianteStr(int IdVariante)
        {
            // Deletion here is logical: the row stays and only artvc_status changes.
            string ConsultaSql = "UPDATE articulosvariantesconsin SET " +
                                 "artvc_status = {0} " +
                                 "WHERE artvc_id = {1};" +
                                 Environment.NewLine;

            // The status value 0 is passed as a format argument and not written into the template.
            return string.Format(ConsultaSql, 0, IdVariante);
        }

        public string DeleteVarianteArtPaterStr(int idartpater)
        {
            // Unlike DeleteVarianteStr, this removes every row whose artvc_idarticulopater
            // matches, whatever its status. A parent id with no variants gives a statement that
            // affects no rows.
            string ConsultaSql = "DELETE FROM articulosvariantesconsin " +
                                  "WHERE artvc_idarticulopater = {0};" +
                                  Environment.NewLine;

            return string.Format(ConsultaSql, idartpater);
        }

        /// <summary>
        /// Returns a statement that assigns the next position under a parent to the SQL variable
        /// named by nombrevar. The two backends differ only in their null-handling function, so the
        /// flag must match the database the batch will run on.
        /// </summary>
        public string SiguientePosicionArtPaterStr(string nombrevar, int idarticulopater)
        {
            string ConsultaSql = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                ConsultaSql = ClassArtVarCSMy.SiguientePosicionArtPaterStr(nombrevar, idarticulopater);
            }
            else
            {
                ConsultaSql = ClassArtVarCS.SiguientePosicionArtPaterStr(nombrevar, idarticulopater);
            }

            return ConsultaSql;
        }

        /// <summary>
        /// Reads every row for the parent, with no filter on status or on artvc_activa. The empty
        /// table created here is always replaced by the backend's result.
        /// </summary>
        public DataTable LeerModoProtegido(int idarticulopater)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtVarCSMy.LeerModoProtegido(idarticulopater);
            }
            else
            {
                dt = ClassArtVarCS.LeerModoProtegido(idarticulopater);
            }

            return dt;
        }
    }
}
