/*
 * Performs the same operations on articulosclasificacion1 as the SQL Server class, but against
 * MySQL, using MySql.Data commands and the ...NubeMy methods of one claseConexion instance. Writes
 * are parameterized and always stamp fil_consecutivo, scalar reads return ids, next consecutives
 * and next positions, and LeerModoProtegido returns rows above a given consecutive. The
 * differences follow MySQL rules: names in literal queries also have backslashes doubled, the Str
 * fragments use IFNULL, and the next consecutive is read through the int reader.
 */
using System;

namespace ZalviVan
{
    /// <summary>
    /// Keeps only the claseConexion created per instance; each method either sends a MySqlCommand
    /// to it or returns SQL text.
    /// </summary>
    public class claseArticulosCla1NubeMy
    {
        // NOTA
        // QUE LAS VARIABLES SE DECLAREN EQUIVALENTE A TRANS ACT
        // DONDE CORRESPONDE TRANS ACT, CONSECUTIVO Y ID

        claseConexion ClassC = new claseConexion();

        public claseArticulosCla1NubeMy()
        {
        }

        // INSERT
        public bool InsertFiltro1(
            long Consecutivo,
            string Nombre,
            string ComisionVenta,
            int ComisionTipo,
            string NombreCorto,
            int ColorA,
            int ColorR,
            int ColorG,
            int ColorB,
            int LetraBold,
            int LetraBlanca,
            int MostrarNombre,
            byte[] Imagen,
            int ImgStretch,
            int Posicion,
            int activoenventa,
            int gruporestaurant,
            int desistema,
            int desistematipo,
            int statuss
        )
        {

            // MySQL pairs the column list with the VALUES list by position, so both must keep the
            // same order; this is the only method here that sets fil_activoenventa and fil_status.
            MySql.Data.MySqlClient.MySqlCommand SqlCommandNubeMy = new MySql.Data.MySqlClient.MySqlCommand("INSERT articulosclasificacion1 "
                    + "(fil_consecutivo, "
                    + "fil_nombre, "
                    + "fil_comisionventa, "
                    + "fil_comisiontipo, "
                    + "fil_nombrecorto, "
                    + "fil_a, "
                    + "fil_r, "
                    + "fil_g, "
                    + "fil_b, "
                    + "fil_bold, "
                    + "fil_white, "
                    + "fil_vernombre, "
                    + "fil_imagen, "
                    + "fil_imagenstretch, "
                    + "fil_posicion, "
                    + "fil_activoenventa, "
                    + "fil_gruporestaurant, "
                        + "fil_desistema, "
                        + "fil_desistematipo, "
                    + "fil_status) "
                    + "VALUES "
                    + "(@fil_consecutivo, "
                    + "@fil_nombre, "
                    + "@fil_comisionventa, "
                    + "@fil_comisiontipo, "
                    + "@fil_nombrecorto, "
                        + "@fil_a, "
                        + "@fil_r, "
                        + "@fil_g, "
                        + "@fil_b, "
                        + "@fil_bold, "
                        + "@fil_white, "
                        + "@fil_vernombre, "
                        + "@fil_imagen, "
                        + "@fil_imagenstretch, "
                        + "@fil_posicion, "
                        + "@fil_activoenventa, "
                        + "@fil_gruporestaurant, "
                        + "@fil_desistema, "
                        + "@fil_desistematipo, "
                        + "@fil_status)");

            // MySql.Data binds @-prefixed parameters by name, so call order is free; AddWithValue
            // infers the MySQL type from each value, sending Imagen as binary.
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_nombre", Nombre);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_comisionventa", ComisionVenta);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_comisiontipo", ComisionTipo);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_nombrecorto", NombreCorto);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_a", ColorA);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_r", ColorR);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_g", ColorG);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_b", ColorB);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_bold", LetraBold);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_white", LetraBlanca);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_vernombre", MostrarNombre);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_imagen", Imagen);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_imagenstretch", ImgStretch);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_posicion", Posicion);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_activoenventa", activoenventa);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_gruporestaurant", gruporestaurant);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_desistema", desistema);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_desistematipo", desistematipo);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_status", statuss);

            // The bool is whatever EjecutarComandoNubeMy returns for this command.
            return ClassC.EjecutarComandoNubeMy(SqlCommandNubeMy);
        }

        // UPDATE
        public bool UpdateFiltro1(
            long Consecutivo,
            int IdCla1,
            string Nombre,
            string ComisionVenta,
            int ComisionTipo,
            string NombreCorto,
            int ColorA,
            int ColorR,
            int ColorG,
            int ColorB,
            int LetraBold,
            int LetraBlanca,
            int MostrarNombre,
            int ImgStretch,
            int gruporestaurant,
            int desistema,
            int desistematipo
        )
        {

            // Edits one row by fil_id and leaves the image, position, fil_activoenventa and
            // fil_status untouched; the fresh fil_consecutivo makes the row qualify again in
            // LeerModoProtegido.
            MySql.Data.MySqlClient.MySqlCommand SqlCommandNubeMy = new MySql.Data.MySqlClient.MySqlCommand("UPDATE articulosclasificacion1 SET "
                        + "fil_consecutivo = @fil_consecutivo, "
                        + "fil_nombre = @fil_nombre, "
                        + "fil_comisionventa = @fil_comisionventa, "
                        + "fil_comisiontipo = @fil_comisiontipo, "
                        + "fil_nombrecorto = @fil_nombrecorto, "
                        + "fil_a = @fil_a, "
                        + "fil_r = @fil_r, "
                        + "fil_g = @fil_g, "
                        + "fil_b = @fil_b, "
                        + "fil_bold = @fil_bold, "
                        + "fil_white = @fil_white, "
                        + "fil_vernombre = @fil_vernombre, "
                        + "fil_imagenstretch = @fil_imagenstretch, "
                        + "fil_gruporestaurant = @fil_gruporestaurant, "
                        + "fil_desistema = @fil_desistema, "
                        + "fil_desistematipo = @fil_desistematipo "
                        + "WHERE fil_id = @fil_id");

            // @fil_id is used only in the WHERE clause; binding by name makes its place in this
            // list irrelevant.
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_id", IdCla1);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_nombre", Nombre);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_comisionventa", ComisionVenta);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_comisiontipo", ComisionTipo);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_nombrecorto", NombreCorto);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_a", ColorA);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_r", ColorR);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_g", ColorG);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_b", ColorB);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_bold", LetraBold);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_white", LetraBlanca);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_vernombre", MostrarNombre);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_imagenstretch", ImgStretch);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_gruporestaurant", gruporestaurant);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_desistema", desistema);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_desistematipo", desistematipo);

            return ClassC.EjecutarComandoNubeMy(SqlCommandNubeMy);
        }

        // UPDATE IMAGEN
        public bool UpdateFiltro1ImagenTouch(
            long Consecutivo,
            int IdCla1,
            byte[] ImagenTouch)
        {

            // Changes only fil_imagen for the row fil_id = IdCla1, together with the consecutive
            // so the change is seen by consecutive-based reads.
            MySql.Data.MySqlClient.MySqlCommand SqlCommandNubeMy = new MySql.Data.MySqlClient.MySqlCommand("UPDATE articulosclasificacion1 SET "
                    + "fil_consecutivo = @fil_consecutivo, "
                    + "fil_imagen = @fil_imagen "
                    + "WHERE fil_id = @fil_id");

            SqlCommandNubeMy.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_id", IdCla1);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_imagen", ImagenTouch);

            return ClassC.EjecutarComandoNubeMy(SqlCommandNubeMy);
        }

        // UPDATE SOLO POSICION
        public bool UpdateFiltro1Posicion(
            long Consecutivo,
            int IdCla1,
            int Posicion)
        {

            // Moves one row to a new display position; the consecutive is restamped here too.
            MySql.Data.MySqlClient.MySqlCommand SqlCommandNubeMy = new MySql.Data.MySqlClient.MySqlCommand("UPDATE articulosclasificacion1 SET "
                    + "fil_consecutivo = @fil_consecutivo, "
                    + "fil_posicion = @fil_posicion "
                    + "WHERE fil_id = @fil_id");

            SqlCommandNubeMy.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_id", IdCla1);
            SqlCommandNubeMy.Parameters.AddWithValue("@fil_posicion", Posicion);

            return ClassC.EjecutarComandoNubeMy(SqlCommandNubeMy);
        }

        // SELECT ID
        public int LeerIdFiltro(string Descripcion)
        {
            // Literal query limited to active rows whose name matches Descripcion exactly.
            string SqlCommandNubeMy = "SELECT ";
            SqlCommandNubeMy += "fil_id ";
            SqlCommandNubeMy += "FROM articulosclasificacion1 ";
            SqlCommandNubeMy += "WHERE fil_status = 1 ";
            // MySQL's default mode treats a backslash inside a string literal as an escape, so
            // backslashes are doubled as well as single quotes; e.g. C:\ becomes 'C:\\' and Pan's
            // becomes 'Pan''s'. A null Descripcion concatenates as an empty string.
            SqlCommandNubeMy += " AND fil_nombre = '" + Descripcion?.Replace("\\", "\\\\").Replace("'", "''") + "'";

            // What comes back when no active row has that name is decided by LeerIntNubeMy.
            return ClassC.LeerIntNubeMy(SqlCommandNubeMy);
        }

        // SELECT SIGUIENTE CONSECUTIVO
        public long SiguienteConsecutivo()
        {
            // Maximum over every row, active or not; e.g. a stored maximum of 41 gives 42.
            string SqlCommandNubeMy = "SELECT ";
            SqlCommandNubeMy += "MAX(fil_consecutivo) AS fil_consecutivo ";
            SqlCommandNubeMy += "FROM articulosclasificacion1 ";

            // Reads the maximum through LeerIntNubeMy, and the sum is widened to long only on
            // return; an empty table's NULL maximum is handled by that reader.
            return ClassC.LeerIntNubeMy(SqlCommandNubeMy) + 1;
        }

        // SELECT SIGUIENTE POSICION
        public int SiguientePosicion()
        {
            // Counts only active rows, so positions of inactive rows do not push the next value
            // up.
            string SqlCommandNubeMy = "SELECT MAX(fil_posicion) AS fil_posicion ";
            SqlCommandNubeMy += "FROM articulosclasificacion1 ";
            SqlCommandNubeMy += "WHERE fil_status = 1";

            // E.g. active positions 1, 2 and 5 give 6.
            return ClassC.LeerIntNubeMy(SqlCommandNubeMy) + 1;
        }

        // SELECT ULTIMO FILTRO INGRESADO
        public int UltimoFiltroIngresado()
        {
            // Highest fil_id over all rows, whatever their status.
            string SqlCommandNubeMy = "SELECT MAX(fil_id) AS fil_id ";
            SqlCommandNubeMy += "FROM articulosclasificacion1";

            return ClassC.LeerIntNubeMy(SqlCommandNubeMy);
        }

        public string SiguienteConsecutivoStr(string varstr)
        {
            // IFNULL maps the empty-table NULL to 0, so the first row gets 1; the newline
            // separates concatenated fragments.
            string SqlCommandNubeMy = "SET " + varstr + " = (SELECT IFNULL(MAX(fil_consecutivo), 0) + 1 FROM articulosclasificacion1); " + Environment.NewLine;

            return SqlCommandNubeMy;
        }

        /// <summary>
        /// Fragment for the next active position, following the same filter and empty-set rule as
        /// SiguientePosicion.
        /// </summary>
        public string SiguientePosicionStr(string varstr)
        {
            string SqlCommandNubeMy = "SET " + varstr + " = (SELECT IFNULL(MAX(fil_posicion), 0) + 1 FROM articulosclasificacion1 WHERE fil_status = 1); " + Environment.NewLine;

            return SqlCommandNubeMy;
        }

        /// <summary>
        /// Fragment that sets the variable to the highest fil_id when the script runs.
        /// </summary>
        public string UltimoFiltroIngresadoStr(string varstr)
        {
            // Without IFNULL an empty table leaves the variable NULL; placed after an INSERT in
            // the same script, it picks up that insert's id unless another insert came in between.
            string SqlCommandNubeMy = "SET " + varstr + " = (SELECT MAX(fil_id) FROM articulosclasificacion1); " + Environment.NewLine;

            return SqlCommandNubeMy;
        }

        //--------------------------------------------------------------------
        // USADOS EN EL ADMINISTRADOR
        //--------------------------------------------------------------------

        // SOLO SQL - FILTROS INGRESADOS - MODO PROTEGIDO
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            // Null or non-numeric input leaves ConsecutivoNum at 0, so every row with a
            // consecutive above 0 is returned.
            long.TryParse(Consecutivo, out long ConsecutivoNum);

            string SqlCommandNubeMy = "SELECT * ";
            SqlCommandNubeMy += "FROM articulosclasificacion1 ";
            // The long is appended as digits, e.g. "15" gives WHERE fil_consecutivo > 15, so rows
            // stamped 16 and above come back.
            SqlCommandNubeMy += "WHERE fil_consecutivo > " + ConsecutivoNum;

            // Returns all columns, including the image bytes, in the DataTable built by
            // LeerTablaNubeMy.
            return ClassC.LeerTablaNubeMy(SqlCommandNubeMy);
        }
    }
}
