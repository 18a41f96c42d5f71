/*
 * Reads and writes rows of the articulosclasificacion1 table on SQL Server, sending every command
 * through one claseConexion instance. Parameterized commands insert a full row, or update one
 * row's editable fields, image or position by fil_id, and each of these writes also stamps
 * fil_consecutivo with a value the caller supplies. Scalar reads return an active row's id by
 * name, the next consecutive, the next active position and the highest id. The Str variants return
 * those next-value lookups as T-SQL SET statements for the caller to embed in a larger batch.
 * LeerModoProtegido returns every row whose consecutive is above a given number, so writes stamped
 * with SiguienteConsecutivo show up in later reads.
 */
using System;

namespace ZalviVan
{
    /// <summary>
    /// Holds no state besides the claseConexion created with each instance; every method either
    /// hands a command to that helper or returns SQL text without running it.
    /// </summary>
    public class claseArticulosCla1Nube
    {
        // NOTA
        // QUE LAS VARIABLES SE DECLAREN EQUIVALENTE A TRANS ACT
        // DONDE CORRESPONDE TRANS ACT, CONSECUTIVO Y ID

        claseConexion ClassC = new claseConexion();

        public claseArticulosCla1Nube()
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
            byte[] imagen,
            int ImgStretch,
            int Posicion,
            int activoenventa,
            int gruporestaurant,
            int desistema,
            int desistematipo,
            int statuss
        )
        {

            // The column list and the VALUES list must stay in the same order, because SQL pairs
            // them by position. This is the only method here that sets fil_activoenventa and
            // fil_status, and fil_posicion is set again only by UpdateFiltro1Posicion.
            System.Data.SqlClient.SqlCommand SqlCommandNube = new System.Data.SqlClient.SqlCommand("INSERT articulosclasificacion1 "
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

            // Parameters are matched by name, so the order of these calls need not follow the
            // column list; AddWithValue infers each SQL type from the .NET value, so Consecutivo
            // goes as a 64-bit integer and imagen as binary.
            SqlCommandNube.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            SqlCommandNube.Parameters.AddWithValue("@fil_nombre", Nombre);
            SqlCommandNube.Parameters.AddWithValue("@fil_comisionventa", ComisionVenta);
            SqlCommandNube.Parameters.AddWithValue("@fil_comisiontipo", ComisionTipo);
            SqlCommandNube.Parameters.AddWithValue("@fil_nombrecorto", NombreCorto);
            SqlCommandNube.Parameters.AddWithValue("@fil_a", ColorA);
            SqlCommandNube.Parameters.AddWithValue("@fil_r", ColorR);
            SqlCommandNube.Parameters.AddWithValue("@fil_g", ColorG);
            SqlCommandNube.Parameters.AddWithValue("@fil_b", ColorB);
            SqlCommandNube.Parameters.AddWithValue("@fil_bold", LetraBold);
            SqlCommandNube.Parameters.AddWithValue("@fil_white", LetraBlanca);
            SqlCommandNube.Parameters.AddWithValue("@fil_vernombre", MostrarNombre);
            SqlCommandNube.Parameters.AddWithValue("@fil_imagen", imagen);
            SqlCommandNube.Parameters.AddWithValue("@fil_imagenstretch", ImgStretch);
            SqlCommandNube.Parameters.AddWithValue("@fil_posicion", Posicion);
            SqlCommandNube.Parameters.AddWithValue("@fil_activoenventa", activoenventa);
            SqlCommandNube.Parameters.AddWithValue("@fil_gruporestaurant", gruporestaurant);
            SqlCommandNube.Parameters.AddWithValue("@fil_desistema", desistema);
            SqlCommandNube.Parameters.AddWithValue("@fil_desistematipo", desistematipo);
            SqlCommandNube.Parameters.AddWithValue("@fil_status", statuss);

            // The returned bool comes straight from EjecutarComandoNube, which decides what counts
            // as success.
            return ClassC.EjecutarComandoNube(SqlCommandNube);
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

            // Updates the single row whose fil_id equals IdCla1 and leaves fil_imagen,
            // fil_posicion, fil_activoenventa and fil_status as they were. Writing a new
            // fil_consecutivo here is what lets LeerModoProtegido return the edited row again for
            // any lower consecutive.
            System.Data.SqlClient.SqlCommand SqlCommandNube = new System.Data.SqlClient.SqlCommand("UPDATE articulosclasificacion1 SET "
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

            SqlCommandNube.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            // The @fil_id parameter feeds only the WHERE clause; it is added second although it
            // appears last in the text, which is fine because binding is by name.
            SqlCommandNube.Parameters.AddWithValue("@fil_id", IdCla1);
            SqlCommandNube.Parameters.AddWithValue("@fil_nombre", Nombre);
            SqlCommandNube.Parameters.AddWithValue("@fil_comisionventa", ComisionVenta);
            SqlCommandNube.Parameters.AddWithValue("@fil_comisiontipo", ComisionTipo);
            SqlCommandNube.Parameters.AddWithValue("@fil_nombrecorto", NombreCorto);
            SqlCommandNube.Parameters.AddWithValue("@fil_a", ColorA);
            SqlCommandNube.Parameters.AddWithValue("@fil_r", ColorR);
            SqlCommandNube.Parameters.AddWithValue("@fil_g", ColorG);
            SqlCommandNube.Parameters.AddWithValue("@fil_b", ColorB);
            SqlCommandNube.Parameters.AddWithValue("@fil_bold", LetraBold);
            SqlCommandNube.Parameters.AddWithValue("@fil_white", LetraBlanca);
            SqlCommandNube.Parameters.AddWithValue("@fil_vernombre", MostrarNombre);
            SqlCommandNube.Parameters.AddWithValue("@fil_imagenstretch", ImgStretch);
            SqlCommandNube.Parameters.AddWithValue("@fil_gruporestaurant", gruporestaurant);
            SqlCommandNube.Parameters.AddWithValue("@fil_desistema", desistema);
            SqlCommandNube.Parameters.AddWithValue("@fil_desistematipo", desistematipo);

            return ClassC.EjecutarComandoNube(SqlCommandNube);
        }

        // UPDATE IMAGEN
        public bool UpdateFiltro1ImagenTouch(
            long Consecutivo,
            int IdCla1,
            byte[] ImagenTouch)
        {

            // Replaces only the image of the row with fil_id = IdCla1, still restamping
            // fil_consecutivo so the image change is picked up the same way as a full update.
            System.Data.SqlClient.SqlCommand SqlCommandNube = new System.Data.SqlClient.SqlCommand("UPDATE articulosclasificacion1 SET "
                    + "fil_consecutivo = @fil_consecutivo, "
                    + "fil_imagen = @fil_imagen "
                    + "WHERE fil_id = @fil_id");

            SqlCommandNube.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            SqlCommandNube.Parameters.AddWithValue("@fil_id", IdCla1);
            SqlCommandNube.Parameters.AddWithValue("@fil_imagen", ImagenTouch);

            return ClassC.EjecutarComandoNube(SqlCommandNube);
        }

        // UPDATE SOLO POSICION
        public bool UpdateFiltro1Posicion(
            long Consecutivo,
            int IdCla1,
            int Posicion)
        {

            // Changes only the display position and the consecutive; an IdCla1 that matches no row
            // updates nothing, and the result is whatever EjecutarComandoNube reports for that
            // case.
            System.Data.SqlClient.SqlCommand SqlCommandNube = new System.Data.SqlClient.SqlCommand("UPDATE articulosclasificacion1 SET "
                    + "fil_consecutivo = @fil_consecutivo, "
                    + "fil_posicion = @fil_posicion "
                    + "WHERE fil_id = @fil_id");

            SqlCommandNube.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            SqlCommandNube.Parameters.AddWithValue("@fil_id", IdCla1);
            SqlCommandNube.Parameters.AddWithValue("@fil_posicion", Posicion);

            return ClassC.EjecutarComandoNube(SqlCommandNube);
        }

        // SELECT ID
        public int LeerIdFiltro(string Descripcion)
        {
            // Builds a literal query instead of a parameterized one, matching only active rows
            // (fil_status = 1) whose name is exactly Descripcion.
            string SqlCommandNube = "SELECT ";
            SqlCommandNube += "fil_id ";
            SqlCommandNube += "FROM articulosclasificacion1 ";
            SqlCommandNube += "WHERE fil_status = 1 ";
            // Doubling each single quote keeps the name inside the literal, e.g. Pan's becomes
            // 'Pan''s'. A null Descripcion yields null through ?. and concatenates as an empty
            // string, so the query then looks for fil_nombre = ''.
            SqlCommandNube += " AND fil_nombre = '" + Descripcion?.Replace("'", "''") + "'";

            return ClassC.LeerIntNube(SqlCommandNube);
        }

        // SELECT SIGUIENTE CONSECUTIVO
        public long SiguienteConsecutivo()
        {
            // Takes the maximum over every row, active or not, so the result is above every stored
            // consecutive; e.g. a maximum of 41 yields 42. For an empty table the result depends
            // on how LeerLongNube treats a NULL maximum.
            string SqlCommandNube = "SELECT ";
            SqlCommandNube += "MAX(fil_consecutivo) AS fil_consecutivo ";
            SqlCommandNube += "FROM articulosclasificacion1 ";

            return ClassC.LeerLongNube(SqlCommandNube) + 1;
        }

        // SELECT SIGUIENTE POSICION
        public int SiguientePosicion()
        {
            // Only active rows count, so positions held by inactive rows are ignored; e.g. active
            // positions 1, 2 and 5 give 6.
            string SqlCommandNube = "SELECT MAX(fil_posicion) AS fil_posicion ";
            SqlCommandNube += "FROM articulosclasificacion1 ";
            SqlCommandNube += "WHERE fil_status = 1";

            return ClassC.LeerIntNube(SqlCommandNube) + 1;
        }

        // SELECT ULTIMO FILTRO INGRESADO
        public int UltimoFiltroIngresado()
        {
            // Returns the highest fil_id across all rows regardless of status; it is the row just
            // written by InsertFiltro1 only if no other insert landed after it.
            string SqlCommandNube = "SELECT MAX(fil_id) AS fil_id ";
            SqlCommandNube += "FROM articulosclasificacion1";

            return ClassC.LeerIntNube(SqlCommandNube);
        }

        //--------------------------------------------------------------------
        // USADOS EN SINCRONIZADOR
        //--------------------------------------------------------------------

        // SELECT SIGUIENTE CONSECUTIVO STR
        public string SiguienteConsecutivoStr(string varstr)
        {
            // Returns text rather than a value, so the maximum is computed when the caller's batch
            // runs. varstr is inserted unquoted and must name a variable declared earlier in that
            // batch, e.g. "@cons" gives SET @cons = (...). ISNULL turns the empty-table NULL into
            // 0, so the first row gets 1; the trailing newline separates fragments that are
            // concatenated.
            string SqlCommandNube = "SET " + varstr + " = (SELECT ISNULL(MAX(fil_consecutivo), 0) + 1 FROM articulosclasificacion1); " + Environment.NewLine;

            return SqlCommandNube;
        }

        // SELECT SIGUIENTE POSICION STR
        public string SiguientePosicionStr(string varstr)
        {
            // Same pattern for the next active position, with the fil_status = 1 filter of
            // SiguientePosicion and ISNULL so an empty set gives 1.
            string SqlCommandNube = "SET " + varstr + " = (SELECT ISNULL(MAX(fil_posicion), 0) + 1 FROM articulosclasificacion1 WHERE fil_status = 1); " + Environment.NewLine;

            return SqlCommandNube;
        }

        // SELECT ULTIMO FILTRO INGRESADO STR
        public string UltimoFiltroIngresadoStr(string varstr)
        {
            // Has no ISNULL, so on an empty table the variable becomes NULL. Placed after an
            // INSERT in the same batch, it reads the id that insert produced unless another insert
            // came in between.
            string SqlCommandNube = "SET " + varstr + " = (SELECT MAX(fil_id) FROM articulosclasificacion1); " + Environment.NewLine;

            return SqlCommandNube;
        }

        //--------------------------------------------------------------------
        // USADOS EN EL ADMINISTRADOR
        //--------------------------------------------------------------------

        // SOLO SQL - FILTROS INGRESADOS - MODO PROTEGIDO
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            // A Consecutivo that is null or not a whole number makes TryParse leave ConsecutivoNum
            // at 0, so the query then returns every row with a consecutive above 0.
            long.TryParse(Consecutivo, out long ConsecutivoNum);

            string SqlCommandNube = "SELECT * ";
            SqlCommandNube += "FROM articulosclasificacion1 ";
            // The parsed long is appended as plain digits, so it needs no quoting; e.g. "15" gives
            // WHERE fil_consecutivo > 15 and returns rows stamped 16 and above.
            SqlCommandNube += "WHERE fil_consecutivo > " + ConsecutivoNum;

            // SELECT * brings back every column, including the fil_imagen bytes, in the table the
            // helper builds.
            return ClassC.LeerTablaNube(SqlCommandNube);
        }
    }
}
