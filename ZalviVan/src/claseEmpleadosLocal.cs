/*
 * Loads, searches and writes employee records and their related addresses, fingerprint data,
 * weekly schedules, meal breaks and absences in a local SQL database. The parameterized
 * constructor fills every property from a single employee row; the other methods either return a
 * DataTable from a SELECT or return SQL text. Insert, update and delete builders for employees,
 * addresses, fingerprints and schedules only produce a statement ending in a semicolon and a
 * newline, so a caller can concatenate several and run them as one batch. Meal-break and absence
 * writes instead run straight away through parameterized SqlCommand objects and report a bool.
 * Every database call goes through ClassC, and row, image and number conversions go through
 * ClassAb.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace ZalviVan
{
    public class claseEmpleadosLocal
    {

        //-Variables esclavas
        private claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// One instance of each helper is created per object and shared by all its methods.
        /// Building many employee objects therefore also builds many of these helpers.
        /// </summary>
        private claseConexion ClassC = new claseConexion();


        //-Propiedades 
        //-Sucursal
        public int IdSucursal { get; set; }
        /// <summary>
        /// String properties start as empty strings rather than null, so an object built with the
        /// parameterless constructor, or one whose employee id is not found, can still be read and
        /// concatenated without null checks.
        /// </summary>
        public string Sucursal { get; set; } = string.Empty;

        //-Datos
        public int IdUsuario { get; set; }
        /// <summary>
        /// These fields map one-to-one onto empl_* columns. The constructor reads them, and
        /// InsertEmpleadoStr receives them again as separate arguments when the row is written
        /// back.
        /// </summary>
        public string Nombre { get; set; } = string.Empty;
        public string Genero { get; set; } = string.Empty;
        public string Puesto { get; set; } = string.Empty;
        public string Direccion { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Celular { get; set; } = string.Empty;
        public string Correo { get; set; } = string.Empty;
        /// <summary>
        /// The three dates keep this placeholder value until the constructor loads a row. A caller
        /// can tell an unloaded date by comparing against it.
        /// </summary>
        public DateTime FechaIngreso { get; set; } = new DateTime(1900, 1, 1, 0, 0, 0);
        public DateTime FechaBaja { get; set; } = new DateTime(1900, 1, 1, 0, 0, 0);
        public DateTime FechaVigencia { get; set; } = new DateTime(1900, 1, 1, 0, 0, 0);
        /// <summary>
        /// The image comes in two forms: the raw bytes as read from the column, and an Image built
        /// from those bytes. Writing uses the byte form, since InsertEmpleadoStr takes byte[].
        /// </summary>
        public Image Foto { get; set; }
        public byte[] FotoByte { get; set; }
        public string Observaciones { get; set; } = string.Empty;

        //-Seguridad
        public string Password { get; set; } = string.Empty;
        /// <summary>
        /// The quick password is matched exactly by LeerEmpleadoRapidos and ExistePasswordRapido.
        /// ListaPasswordsRapidos skips rows where it is an empty string.
        /// </summary>
        public string PasswordRapido { get; set; } = string.Empty;
        /// <summary>
        /// Several flags are kept twice: as a bool for UI code and as the 0/1 int that
        /// InsertEmpleadoStr expects, because the SQL it builds puts these values in unquoted. Both
        /// are read from the same column, so they only disagree if a caller changes one without the
        /// other.
        /// </summary>
        public bool Comandero { get; set; }
        public int ComanderoInt { get; set; }

        //-Pantalla
        public string NombreCorto { get; set; } = string.Empty;
        /// <summary>
        /// Separate ARGB channels for the employee's button colour. They are written unquoted as
        /// numbers into empl_a, empl_r, empl_g and empl_b.
        /// </summary>
        public int ColorA { get; set; }
        public int ColorR { get; set; }
        public int ColorG { get; set; }
        public int ColorB { get; set; }
        /// <summary>
        /// Display options for the employee's on-screen tile: show the name, bold text, white text.
        /// Each keeps the same bool/int pairing as Comandero.
        /// </summary>
        public bool MostrarNombre { get; set; }
        public int MostrarNombreInt { get; set; }
        public bool LetraBold { get; set; }
        public int LetraBoldInt { get; set; }
        public bool LetraWhite { get; set; }
        public int LetraWhiteInt { get; set; }
        /// <summary>
        /// A second picture, separate from Foto, stored in empl_imagen. ImgStretch is saved
        /// alongside it in empl_imagenstretch.
        /// </summary>
        public Image Imagen { get; set; }
        public byte[] ImagenByte { get; set; }
        public bool ImgStretch { get; set; }
        public int ImgStretchInt { get; set; }

        //-Sistema
        public bool UsuarioDeSistema { get; set; }
        /// <summary>
        /// The listing queries whose names end in Login only return rows where
        /// empl_usuariodesistema = 1.
        /// </summary>
        public int UsuarioDeSistemaInt { get; set; }
        /// <summary>
        /// In the branch-filtered queries, a row with empl_universal = 1 is returned whatever its
        /// empl_idsucursal. For example, a universal employee of branch 3 still appears when branch
        /// 5 is listed.
        /// </summary>
        public bool UsuarioUniversal { get; set; }
        public int UsuarioUniversalInt { get; set; }
        /// <summary>
        /// IdPerfil is the key that LeerEmpleadosDePerfil filters on. Perfil is the stored text
        /// copy of the profile name, saved as its own column.
        /// </summary>
        public int IdPerfil { get; set; }
        public string Perfil { get; set; } = string.Empty;

        //-Agenda
        public int IdAreaTrabajo { get; set; }
        /// <summary>
        /// Only employees with empl_agenda = 1 and empl_status = 1 show up in the
        /// LeerEmpleadosDeAgenda overloads.
        /// </summary>
        public bool Agenda { get; set; }
        public int Agendaint { get; set; }
        /// <summary>
        /// IdHorario is loaded from and saved to empl_idhorario. The per-day rows are kept
        /// separately in zzempleadoshorarios and keyed by employee id, not by this value.
        /// </summary>
        public int IdHorario { get; set; }

        /// <summary>
        /// Most queries filter on empl_status = 1, so an employee stored with any other value drops
        /// out of the listings, searches, name checks and agenda queries. LeerEmpleado does not
        /// apply this filter.
        /// </summary>
        public int Statuss { get; set; }




        //-Constructores
        public claseEmpleadosLocal()
        {
            //Nada
        }
        /// <summary>
        /// Loads one employee by id through LeerEmpleado and copies each column into its matching
        /// property. Only the first returned row is used.
        /// </summary>
        public claseEmpleadosLocal(int idempleado)
        {

            //Leer empleado
            DataTable dt1 = LeerEmpleado(idempleado);
            // When the helper reports that the table has no usable rows, the constructor stops
            // here and every property keeps its default.
            if (!ClassAb.DatatableWhithRows(dt1))
                //Terminar el metodo si no encuentra al empleado
                return;

            // Convert.ToInt32, ToDateTime and ToBoolean throw on DBNull, so every column converted
            // this way must hold a value. A NULL in any of them makes the whole constructor fail.
            IdUsuario = Convert.ToInt32(dt1.Rows[0]["empl_id"]);
            IdSucursal = Convert.ToInt32(dt1.Rows[0]["empl_idsucursal"]);
            // Text columns use ToString(), so a NULL here becomes an empty string instead of
            // throwing.
            Sucursal = dt1.Rows[0]["empl_nombresucursal"].ToString();
            Nombre = dt1.Rows[0]["empl_nombre"].ToString();
            Genero = dt1.Rows[0]["empl_genero"].ToString();
            Puesto = dt1.Rows[0]["empl_puesto"].ToString();
            Direccion = dt1.Rows[0]["empl_direccion"].ToString();
            Telefono = dt1.Rows[0]["empl_telefono"].ToString();
            Celular = dt1.Rows[0]["empl_celular"].ToString();
            Correo = dt1.Rows[0]["empl_correo"].ToString();
            // Dates are converted from whatever the provider returns. A DateTime value passes
            // through unchanged.
            FechaIngreso = Convert.ToDateTime(dt1.Rows[0]["empl_fechaingreso"]);
            FechaBaja = Convert.ToDateTime(dt1.Rows[0]["empl_fechabaja"]);
            FechaVigencia = Convert.ToDateTime(dt1.Rows[0]["empl_fechavigencia"]);
            // The byte array is taken from the row first and the Image is built from it
            // afterwards, so Foto always comes from the same bytes stored in FotoByte.
            FotoByte = ClassAb.ColumnToByteArray(dt1.Rows[0], "empl_foto");
            Foto = ClassAb.ByteArrayToImage(FotoByte);
            Observaciones = dt1.Rows[0]["empl_observaciones"].ToString();
            Password = dt1.Rows[0]["empl_password"].ToString();
            PasswordRapido = dt1.Rows[0]["empl_passwordrapido"].ToString();
            // For a bit column, ToBoolean gives true/false and ToInt32 gives 1/0 from the same
            // value. For example, a stored true yields Comandero = true and ComanderoInt = 1.
            Comandero = Convert.ToBoolean(dt1.Rows[0]["empl_comandero"]);
            ComanderoInt = Convert.ToInt32(dt1.Rows[0]["empl_comandero"]);
            // Each channel is read as an int. Nothing here clamps values to the 0–255 range.
            ColorA = Convert.ToInt32(dt1.Rows[0]["empl_a"]);
            ColorR = Convert.ToInt32(dt1.Rows[0]["empl_r"]);
            ColorG = Convert.ToInt32(dt1.Rows[0]["empl_g"]);
            ColorB = Convert.ToInt32(dt1.Rows[0]["empl_b"]);
            NombreCorto = dt1.Rows[0]["empl_nombrecorto"].ToString();
            MostrarNombre = Convert.ToBoolean(dt1.Rows[0]["empl_vernombre"]);
            MostrarNombreInt = Convert.ToInt32(dt1.Rows[0]["empl_vernombre"]);
            LetraBold = Convert.ToBoolean(dt1.Rows[0]["empl_bold"]);
            LetraBoldInt = Convert.ToInt32(dt1.Rows[0]["empl_bold"]);
            LetraWhite = Convert.ToBoolean(dt1.Rows[0]["empl_white"]);
            LetraWhiteInt = Convert.ToInt32(dt1.Rows[0]["empl_white"]);
            ImagenByte = ClassAb.ColumnToByteArray(dt1.Rows[0], "empl_imagen");
            Imagen = ClassAb.ByteArrayToImage(ImagenByte);
            ImgStretch = Convert.ToBoolean(dt1.Rows[0]["empl_imagenstretch"]);
            ImgStretchInt = Convert.ToInt32(dt1.Rows[0]["empl_imagenstretch"]);
            UsuarioDeSistema = Convert.ToBoolean(dt1.Rows[0]["empl_usuariodesistema"]);
            UsuarioDeSistemaInt = Convert.ToInt32(dt1.Rows[0]["empl_usuariodesistema"]);
            UsuarioUniversal = Convert.ToBoolean(dt1.Rows[0]["empl_universal"]);
            UsuarioUniversalInt = Convert.ToInt32(dt1.Rows[0]["empl_universal"]);
            // The column for the work area is named empl_idareaproduccion, and it is the same
            // column that the agenda queries join to aret_id.
            IdPerfil = Convert.ToInt32(dt1.Rows[0]["empl_idperfil"]);
            Perfil = dt1.Rows[0]["empl_perfil"].ToString();
            IdAreaTrabajo = Convert.ToInt32(dt1.Rows[0]["empl_idareaproduccion"]);
            Agenda = Convert.ToBoolean(dt1.Rows[0]["empl_agenda"]);
            Agendaint = Convert.ToInt32(dt1.Rows[0]["empl_agenda"]);
            IdHorario = Convert.ToInt32(dt1.Rows[0]["empl_idhorario"]);
            // Status is read without a filter, so an employee whose status is not 1 still loads
            // fully through this constructor.
            Statuss = Convert.ToInt32(dt1.Rows[0]["empl_status"]);




        }




        //-Metodos
        private string EscaparSql(string valor)
        {
            // Doubles every single quote so a value can sit inside a quoted SQL literal, and turns
            // null into an empty string. Example: "O'Neil" becomes "O''Neil", which the database
            // reads back as O'Neil. Only values placed inside quotes go through this; numeric and
            // image arguments are inserted as they are.
            return (valor ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Returns, without running it, one INSERT statement for zzempleados with 37 values.
        /// Placeholder n in VALUES matches argument n after the format string: {0} is Consecutivo
        /// and {36} is Statuss. Text and dates are quoted, while numbers, flags and the two images
        /// are not. Dates are written as "yyyy-MM-dd HH:mm:ss"; for example, 5 March 2021 at 08:30
        /// becomes '2021-03-05 08:30:00'. Note the parameter LetraBlanca fills empl_white.
        /// </summary>
        public string InsertEmpleadoStr(long Consecutivo, int IdEmpleado, string Nombre, string Genero, string Puesto,
            string Direccion, string Telefono, string Celular, string Correo, DateTime FechaIngreso,
            DateTime FechaBaja, DateTime FechaVigencia, byte[] foto, string Observaciones, int UsuarioDeSistema,
            string Password, string PasswordRapido, int Comandero, string NombreCorto, int ColorA, int ColorR,
            int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, byte[] imagen, int ImgStretch,
            int IdSucursal, string Sucursal, int Universal, int IdPerfil, string Perfil, int IdAreaProduccion,
            int Agenda, int idhorario, int Statuss)
        {
            //Generar instruccion SQL
            string InsertCommand = "INSERT zzempleados " +
                "(empl_consecutivo, " +
                "empl_id, " +
                "empl_nombre, " +
                "empl_genero, " +
                "empl_puesto, " +
                "empl_direccion, " +
                "empl_telefono, " +
                "empl_celular, " +
                "empl_correo, " +
                "empl_fechaingreso, " +
                "empl_fechabaja, " +
                "empl_fechavigencia, " +
                "empl_foto, " +
                "empl_observaciones, " +
                "empl_usuariodesistema, " +
                "empl_password, " +
                "empl_passwordrapido, " +
                "empl_comandero, " +
                "empl_nombrecorto, " +
                "empl_a, " +
                "empl_r, " +
                "empl_g, " +
                "empl_b, " +
                "empl_bold, " +
                "empl_white, " +
                "empl_vernombre, " +
                "empl_imagen, " +
                "empl_imagenstretch, " +
                "empl_idsucursal, " +
                "empl_nombresucursal, " +
                "empl_universal, " +
                "empl_idperfil, " +
                "empl_perfil, " +
                "empl_idareaproduccion, " +
                "empl_agenda, " +
                "empl_idhorario, " +
                "empl_status) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "'{2}'," +
                "'{3}'," +
                "'{4}'," +
                "'{5}'," +
                "'{6}'," +
                "'{7}'," +
                "'{8}'," +
                "'{9}'," +
                "'{10}'," +
                "'{11}'," +
                "{12}," +
                "'{13}'," +
                "{14}," +
                "'{15}'," +
                "'{16}'," +
                "{17}," +
                "'{18}'," +
                "{19}," +
                "{20}," +
                "{21}," +
                "{22}," +
                "{23}," +
                "{24}," +
                "{25}," +
                "{26}," +
                "{27}," +
                "{28}," +
                "'{29}'," +
                "{30}," +
                "{31}," +
                "'{32}'," +
                "{33}," +
                "{34}," +
                "{35}," +
                "{36}" +
                ");" +
                Environment.NewLine;


            //Transformar imagenes a texto
            string fotoStr = ClassAb.ByteArrayToStringImage(foto);
            // Both images go into the SQL unquoted at {12} and {26}, so each string these calls
            // return must already be a complete SQL literal on its own.
            string imagenStr = ClassAb.ByteArrayToStringImage(imagen);



            //Reemplazar valores
            string MyPostCommand = string.Format(InsertCommand, Consecutivo, IdEmpleado, EscaparSql(Nombre), EscaparSql(Genero), EscaparSql(Puesto),
                EscaparSql(Direccion), EscaparSql(Telefono), EscaparSql(Celular), EscaparSql(Correo), FechaIngreso.ToString("yyyy-MM-dd HH:mm:ss"), FechaBaja.ToString("yyyy-MM-dd HH:mm:ss"),
                FechaVigencia.ToString("yyyy-MM-dd HH:mm:ss"), fotoStr, EscaparSql(Observaciones), UsuarioDeSistema, EscaparSql(Password), EscaparSql(PasswordRapido), Comandero, EscaparSql(NombreCorto),
                ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, imagenStr, ImgStretch,
                IdSucursal, EscaparSql(Sucursal), Universal, IdPerfil, EscaparSql(Perfil), IdAreaProduccion, Agenda, idhorario, Statuss);



            // The statement ends with ";" and a newline, so it can be appended after other
            // generated statements in a single batch.
            return MyPostCommand;
        }

        /// <summary>
        /// Builds a DELETE for every zzempleados row with this empl_id. It does not touch
        /// addresses, fingerprints or schedules; DeleteDirecciones, DeleteEmpleadosDedos and
        /// DeleteHorario produce those statements.
        /// </summary>
        public string DeleteEmpleado(int idusuario)
        {
            string MyPostCommand = "DELETE FROM zzempleados " +
                "WHERE empl_id = {0};" +
                Environment.NewLine;

            // The id is an int, so formatting it always yields a plain number in the WHERE clause.
            return string.Format(MyPostCommand, idusuario);
        }

        /// <summary>
        /// Returns every column of the employees whose empl_id matches, with no status filter. The
        /// constructor depends on this method to get the column names it reads.
        /// </summary>
        public DataTable LeerEmpleado(int idusuario)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT * ";
            MySqlInstruction += "FROM zzempleados ";
            // The int is concatenated directly. For example, 15 produces "... WHERE empl_id = 15".
            MySqlInstruction += "WHERE empl_id = " + idusuario;


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        /// <summary>
        /// Finds active employees whose quick password equals the given text exactly. It returns
        /// id, name, gender and both passwords; if two active employees share a quick password,
        /// both rows come back.
        /// </summary>
        public DataTable LeerEmpleadoRapidos(string password)
        {
            //Generar instruccion SQL
            System.Text.StringBuilder sbInstruction = new System.Text.StringBuilder();
            sbInstruction.AppendLine("SELECT ");
            sbInstruction.AppendLine("empl_id, ");
            sbInstruction.AppendLine("empl_nombre, ");
            sbInstruction.AppendLine("empl_genero, ");
            sbInstruction.AppendLine("empl_password, ");
            sbInstruction.AppendLine("empl_passwordrapido ");
            sbInstruction.AppendLine("FROM zzempleados ");
            sbInstruction.AppendLine("WHERE empl_status = 1 ");
            // The quick password is escaped and quoted. AppendFormat and AppendLine put each
            // clause on its own line, which the SQL parser treats as whitespace.
            sbInstruction.AppendFormat("AND empl_passwordrapido = '{0}';", EscaparSql(password)).AppendLine();


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(sbInstruction.ToString());
        }

        /// <summary>
        /// Returns only the ids of employees with this profile id. Unlike most listings, it keeps
        /// rows whatever their status.
        /// </summary>
        public DataTable LeerEmpleadosDePerfil(int IdPerfil)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_id ";
            MySqlInstruction += "FROM zzempleados ";
            // The profile id is concatenated as an int literal.
            MySqlInstruction += "WHERE empl_idperfil = " + IdPerfil;


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        /// <summary>
        /// Returns a two-column table of active agenda employees, each labelled with a short prefix
        /// taken from its work area's name. Rows are ordered by area id and then by name.
        /// </summary>
        public DataTable LeerEmpleadosDeAgenda()
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_id, ";
            MySqlInstruction += "empl_nombre, ";
            MySqlInstruction += "empl_agenda, ";
            MySqlInstruction += "aret_nombre ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "INNER JOIN areasdetrabajo ";
            MySqlInstruction += "ON empl_idareaproduccion = aret_id ";
            // The inner join leaves out any employee whose empl_idareaproduccion has no matching
            // aret_id in areasdetrabajo.
            MySqlInstruction += "WHERE empl_status = 1 ";
            MySqlInstruction += "AND empl_agenda = 1 ";
            MySqlInstruction += "ORDER BY empl_idareaproduccion ASC, empl_nombre ASC";


            //Ejecutar instruccion
            DataTable dt1 = ClassC.LeerTablaLocal(MySqlInstruction);
            // The output table is built by hand with untyped columns, which default to string.
            // Callers therefore get empl_id as text, not as an int.
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("empl_id");
            dt2.Columns.Add("empl_nombre");

            // When the query returns nothing, the empty two-column table is still returned, so
            // callers can bind to it without a null check.
            if (ClassAb.DatatableWhithRows(dt1))
            {
                foreach (DataRow dr1 in dt1.Rows)
                {
                    string newempl_id = dr1["empl_id"].ToString();
                    string newempl_nombre = dr1["empl_nombre"].ToString();
                    string newarea_nombre = dr1["aret_nombre"].ToString().ToLower();
                    // The area name is lower-cased and cut to its first four characters once its
                    // trimmed length is more than four. For example, "Cocina" becomes "cocina" and
                    // then "coci", while "Bar" stays "bar".
                    newarea_nombre = newarea_nombre.Trim().Length > 4 ? newarea_nombre.Substring(0, 4) : newarea_nombre;
                    newempl_nombre = newarea_nombre + ",\u00A0" + newempl_nombre;

                    dt2.Rows.Add(new object[] { newempl_id, newempl_nombre });
                }
            }


            return dt2;
        }

        /// <summary>
        /// Same output as the parameterless overload, with an optional area filter. Any idarea of 0
        /// or less returns every area, exactly like the other overload.
        /// </summary>
        public DataTable LeerEmpleadosDeAgenda(int idarea)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_id, ";
            MySqlInstruction += "empl_nombre, ";
            MySqlInstruction += "empl_agenda, ";
            MySqlInstruction += "aret_nombre ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "INNER JOIN areasdetrabajo ";
            MySqlInstruction += "ON empl_idareaproduccion = aret_id ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            MySqlInstruction += "AND empl_agenda = 1 ";
            // The extra clause starts with a space because the previous fragment already ends in
            // one. The doubled space does no harm and keeps the clauses apart.
            if (idarea > 0)
            {
                MySqlInstruction += " AND empl_idareaproduccion = " + idarea;
            }
            MySqlInstruction += " ORDER BY empl_idareaproduccion ASC, empl_nombre ASC";


            //Ejecutar instruccion
            DataTable dt1 = ClassC.LeerTablaLocal(MySqlInstruction);
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("empl_id");
            dt2.Columns.Add("empl_nombre");

            if (ClassAb.DatatableWhithRows(dt1))
            {
                foreach (DataRow dr1 in dt1.Rows)
                {
                    string newempl_id = dr1["empl_id"].ToString();
                    string newempl_nombre = dr1["empl_nombre"].ToString();
                    string newarea_nombre = dr1["aret_nombre"].ToString().ToLower();
                    // Same four-character lower-case prefix rule as the parameterless overload.
                    // For example, an area named "Estética" becomes "esté".
                    newarea_nombre = newarea_nombre.Trim().Length > 4 ? newarea_nombre.Substring(0, 4) : newarea_nombre;
                    newempl_nombre = newarea_nombre + ",\u00A0" + newempl_nombre;

                    dt2.Rows.Add(new object[] { newempl_id, newempl_nombre });
                }
            }


            return dt2;
        }

        /// <summary>
        /// Like the area overload, but it also requires a schedule row for the given day value with
        /// hor_mostrarenagenda = 1. The join gives one output row per matching schedule row.
        /// </summary>
        public DataTable LeerEmpleadosDeAgenda(int idarea, string diavalue)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_id, ";
            MySqlInstruction += "empl_nombre, ";
            MySqlInstruction += "empl_agenda, ";
            MySqlInstruction += "aret_nombre ";
            MySqlInstruction += "FROM zzempleados ";
            // Joining zzempleadoshorarios on hor_idempleado filters employees by their per-day
            // schedule rows, which InsertHorario creates.
            MySqlInstruction += "INNER JOIN zzempleadoshorarios ";
            MySqlInstruction += "ON empl_id = hor_idempleado ";
            MySqlInstruction += "INNER JOIN areasdetrabajo ";
            MySqlInstruction += "ON empl_idareaproduccion = aret_id ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            MySqlInstruction += "AND empl_agenda = 1 ";
            MySqlInstruction += "and hor_mostrarenagenda = 1 ";
            // The day value is compared as escaped, quoted text, so it must be spelled exactly as
            // it was stored in hor_diavalue by InsertHorario.
            MySqlInstruction += "and hor_diavalue = '" + EscaparSql(diavalue) + "' ";
            if (idarea > 0)
            {
                MySqlInstruction += " AND empl_idareaproduccion = " + idarea;
            }
            // Unlike the other two overloads, this one sorts by area name rather than area id, so
            // areas come out in alphabetical order.
            MySqlInstruction += " ORDER BY aret_nombre ASC, empl_nombre ASC";


            //Ejecutar instruccion
            DataTable dt1 = ClassC.LeerTablaLocal(MySqlInstruction);
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("empl_id");
            dt2.Columns.Add("empl_nombre");

            if (ClassAb.DatatableWhithRows(dt1))
            {
                foreach (DataRow dr1 in dt1.Rows)
                {
                    string newempl_id = dr1["empl_id"].ToString();
                    string newempl_nombre = dr1["empl_nombre"].ToString();
                    string newarea_nombre = dr1["aret_nombre"].ToString().ToLower();
                    newarea_nombre = newarea_nombre.Trim().Length > 4 ? newarea_nombre.Substring(0, 4) : newarea_nombre;
                    newempl_nombre = newarea_nombre + ",\u00A0" + newempl_nombre;

                    dt2.Rows.Add(new object[] { newempl_id, newempl_nombre });
                }
            }


            return dt2;
        }

        /// <summary>
        /// Returns the short name of an active employee as a string through LeerStringLocal. An
        /// inactive or unknown id produces a query with no rows, and what comes back in that case
        /// depends on that call with its second argument false.
        /// </summary>
        public string LeerEmpleadosNombreCorto(int idempleado)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_nombrecorto ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            // Status is checked first, so an employee whose status is not 1 gives no row even when
            // the id exists.
            MySqlInstruction += " AND empl_id = " + idempleado;


            //Ejecutar instruccion
            return ClassC.LeerStringLocal(MySqlInstruction, false);
        }

        /// <summary>
        /// Searches active employees whose id equals a number derived from the text, or whose name
        /// contains the text anywhere. It returns contact and role columns, sorted by name, with
        /// optional paging.
        /// </summary>
        public DataTable BuscarUsuarios(string letra, bool limite, int inicio, int tamanio)
        {
            // The same search text is used in two ways: the helper turns it into an int for the id
            // comparison, and the raw text goes into the LIKE pattern. For example, "12" can match
            // employee 12 as well as any name containing "12".
            int idUsuario = ClassAb.Int32v0(letra);

            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_id, ";
            MySqlInstruction += "empl_nombre, ";
            MySqlInstruction += "empl_puesto, ";
            MySqlInstruction += "empl_nombrecorto, ";
            MySqlInstruction += "empl_telefono, ";
            MySqlInstruction += "empl_celular, ";
            MySqlInstruction += "empl_correo, ";
            MySqlInstruction += "empl_usuariodesistema, ";
            MySqlInstruction += "empl_universal, ";
            MySqlInstruction += "empl_perfil, ";
            MySqlInstruction += "empl_nombresucursal ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            // The parentheses keep the OR inside the search condition, so the status filter
            // applies to both the id match and the name match.
            MySqlInstruction += " AND (empl_id = " + idUsuario;
            MySqlInstruction += " OR empl_nombre LIKE '%" + EscaparSql(letra) + "%') ";
            MySqlInstruction += " ORDER BY empl_nombre ASC ";
            if (limite)
            {
                // OFFSET/FETCH skips inicio rows and then returns up to tamanio rows, and it needs
                // the ORDER BY placed just before it. For example, inicio 20 and tamanio 10 return
                // rows 21 through 30 in name order.
                MySqlInstruction += " OFFSET " + inicio + " ROWS ";
                MySqlInstruction += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        /// <summary>
        /// Same search as the overload above, limited to one branch plus universal employees. It
        /// also returns gender, both images and the tile display columns needed to draw employee
        /// buttons.
        /// </summary>
        public DataTable BuscarUsuarios(int idsucursal, string letra, bool limite, int inicio, int tamanio)
        {
            int idUsuario = ClassAb.Int32v0(letra);

            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_id, ";
            MySqlInstruction += "empl_nombre, ";
            MySqlInstruction += "empl_nombrecorto, ";
            MySqlInstruction += "empl_puesto, ";
            MySqlInstruction += "empl_genero, ";
            MySqlInstruction += "empl_telefono, ";
            MySqlInstruction += "empl_celular, ";
            MySqlInstruction += "empl_correo, ";
            MySqlInstruction += "empl_usuariodesistema, ";
            MySqlInstruction += "empl_universal, ";
            MySqlInstruction += "empl_perfil, ";
            MySqlInstruction += "empl_nombresucursal, ";
            MySqlInstruction += "empl_foto, ";
            MySqlInstruction += "empl_a, ";
            MySqlInstruction += "empl_r, ";
            MySqlInstruction += "empl_g, ";
            MySqlInstruction += "empl_b, ";
            MySqlInstruction += "empl_bold, ";
            MySqlInstruction += "empl_white, ";
            MySqlInstruction += "empl_vernombre, ";
            MySqlInstruction += "empl_imagen, ";
            MySqlInstruction += "empl_imagenstretch ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            MySqlInstruction += " AND ";
            // The condition reads: status = 1 AND (branch matches OR universal) AND (id matches OR
            // name contains text). Each OR group is bracketed, so AND never binds across it.
            MySqlInstruction += " (empl_idsucursal = " + idsucursal;
            MySqlInstruction += " OR empl_universal = 1)";
            MySqlInstruction += " AND (empl_id = " + idUsuario;
            MySqlInstruction += " OR empl_nombre LIKE '%" + EscaparSql(letra) + "%') ";
            MySqlInstruction += " ORDER BY empl_nombre ASC ";
            if (limite)
            {
                MySqlInstruction += " OFFSET " + inicio + " ROWS ";
                MySqlInstruction += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        /// <summary>
        /// Same as the branch search above, but it only returns employees flagged as system users,
        /// the ones listed for login.
        /// </summary>
        public DataTable BuscarUsuariosLogin(int idsucursal, string letra, bool limite, int inicio, int tamanio)
        {
            int idUsuario = ClassAb.Int32v0(letra);

            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_id, ";
            MySqlInstruction += "empl_nombre, ";
            MySqlInstruction += "empl_genero, ";
            MySqlInstruction += "empl_puesto, ";
            MySqlInstruction += "empl_nombrecorto, ";
            MySqlInstruction += "empl_telefono, ";
            MySqlInstruction += "empl_celular, ";
            MySqlInstruction += "empl_correo, ";
            MySqlInstruction += "empl_usuariodesistema, ";
            MySqlInstruction += "empl_universal, ";
            MySqlInstruction += "empl_perfil, ";
            MySqlInstruction += "empl_nombresucursal, ";
            MySqlInstruction += "empl_foto, ";
            MySqlInstruction += "empl_a, ";
            MySqlInstruction += "empl_r, ";
            MySqlInstruction += "empl_g, ";
            MySqlInstruction += "empl_b, ";
            MySqlInstruction += "empl_bold, ";
            MySqlInstruction += "empl_white, ";
            MySqlInstruction += "empl_vernombre, ";
            MySqlInstruction += "empl_imagen, ";
            MySqlInstruction += "empl_imagenstretch ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            // This system-user filter is the only difference from the branch overload of
            // BuscarUsuarios.
            MySqlInstruction += " AND empl_usuariodesistema = 1 ";
            MySqlInstruction += " AND ";
            MySqlInstruction += " (empl_idsucursal = " + idsucursal;
            MySqlInstruction += " OR empl_universal = 1)";
            MySqlInstruction += " AND (empl_id = " + idUsuario;
            MySqlInstruction += " OR empl_nombre LIKE '%" + EscaparSql(letra) + "%') ";
            MySqlInstruction += " ORDER BY empl_nombre ASC ";
            if (limite)
            {
                MySqlInstruction += " OFFSET " + inicio + " ROWS ";
                MySqlInstruction += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        /// <summary>
        /// Returns every column of every active employee, ordered by name, with no branch filter
        /// and no paging.
        /// </summary>
        public DataTable ListaUsuarios()
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT * ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            MySqlInstruction += "ORDER BY empl_nombre ASC";


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        /// <summary>
        /// All columns of active employees that belong to the branch or are universal, ordered by
        /// name.
        /// </summary>
        public DataTable ListaUsuarios(int idsucursal)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT * ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            MySqlInstruction += " AND ";
            // The branch id is concatenated as an int, and the OR stays bracketed so the status
            // filter still applies to universal employees.
            MySqlInstruction += " (empl_idsucursal = " + idsucursal;
            MySqlInstruction += " OR empl_universal = 1) ";
            MySqlInstruction += " ORDER BY empl_nombre ASC;";


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        /// <summary>
        /// Lists active system users of a branch plus universal ones, with the same tile columns as
        /// BuscarUsuariosLogin but no text search. Paging follows the same OFFSET/FETCH rule.
        /// </summary>
        public DataTable ListaUsuariosLogin(int idsucursal, bool limite, int inicio, int tamanio)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_id, ";
            MySqlInstruction += "empl_nombre, ";
            MySqlInstruction += "empl_nombrecorto, ";
            MySqlInstruction += "empl_genero, ";
            MySqlInstruction += "empl_puesto, ";
            MySqlInstruction += "empl_telefono, ";
            MySqlInstruction += "empl_celular, ";
            MySqlInstruction += "empl_correo, ";
            MySqlInstruction += "empl_usuariodesistema, ";
            MySqlInstruction += "empl_universal, ";
            MySqlInstruction += "empl_perfil, ";
            MySqlInstruction += "empl_nombresucursal, ";
            MySqlInstruction += "empl_foto, ";
            MySqlInstruction += "empl_a, ";
            MySqlInstruction += "empl_r, ";
            MySqlInstruction += "empl_g, ";
            MySqlInstruction += "empl_b, ";
            MySqlInstruction += "empl_bold, ";
            MySqlInstruction += "empl_white, ";
            MySqlInstruction += "empl_vernombre, ";
            MySqlInstruction += "empl_imagen, ";
            MySqlInstruction += "empl_imagenstretch ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            MySqlInstruction += " AND empl_usuariodesistema = 1 ";
            MySqlInstruction += " AND ";
            MySqlInstruction += " (empl_idsucursal = " + idsucursal;
            MySqlInstruction += " OR empl_universal = 1)";
            MySqlInstruction += " ORDER BY empl_nombre ASC ";
            if (limite)
            {
                MySqlInstruction += " OFFSET " + inicio + " ROWS ";
                MySqlInstruction += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        /// <summary>
        /// Returns id, name, gender and both passwords for every active employee with a non-empty
        /// quick password.
        /// </summary>
        public DataTable ListaPasswordsRapidos()
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_id, ";
            MySqlInstruction += "empl_nombre, ";
            MySqlInstruction += "empl_genero, ";
            MySqlInstruction += "empl_password, ";
            MySqlInstruction += "empl_passwordrapido ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            // The <> '' comparison also drops rows where empl_passwordrapido is NULL, because
            // comparing NULL with <> is never true.
            MySqlInstruction += " AND empl_passwordrapido <> ''";


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        public bool ExisteNombre(string Nombre)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_nombre ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            // Exact match on the full name among active employees only. An inactive employee with
            // the same name does not count.
            MySqlInstruction += "AND empl_nombre = '" + EscaparSql(Nombre) + "'";


            //Ejecutar instruccion
            return Convert.ToBoolean(ClassC.LeerTablaLocal(MySqlInstruction).Rows.Count);
        }

        /// <summary>
        /// Same check as ExisteNombre, applied to the short name column. It is also limited to
        /// active employees.
        /// </summary>
        public bool ExisteNombreCorto(string Nombre)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_nombrecorto ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            MySqlInstruction += "AND empl_nombrecorto = '" + EscaparSql(Nombre) + "'";


            //Ejecutar instruccion
            return Convert.ToBoolean(ClassC.LeerTablaLocal(MySqlInstruction).Rows.Count);
        }

        /// <summary>
        /// Tells whether any active employee already uses this exact quick password. A count of
        /// zero maps to false.
        /// </summary>
        public bool ExistePasswordRapido(string Passw)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_passwordrapido ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "WHERE empl_status = 1 ";
            MySqlInstruction += "AND empl_passwordrapido = '" + EscaparSql(Passw) + "'";


            //Ejecutar instruccion
            return Convert.ToBoolean(ClassC.LeerTablaLocal(MySqlInstruction).Rows.Count);
        }

        /// <summary>
        /// Returns the highest empl_consecutivo in zzempleados as text, through LeerStringLocal
        /// with its second argument true.
        /// </summary>
        public string LeerUltimaImportacionEmpleado()
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            // An aggregate with no GROUP BY always yields exactly one row. On an empty table that
            // row holds NULL instead of a number.
            MySqlInstruction += "MAX(empl_consecutivo) AS empl_consecutivo ";
            MySqlInstruction += "FROM zzempleados ";


            //Ejecutar instruccion, nunca tendra registros vacios
            return ClassC.LeerStringLocal(MySqlInstruction, true);
        }



        /// <summary>
        /// Builds, without running it, one INSERT for empleadosdirecciones with 24 values.
        /// Placeholder n matches argument n after the format string. Only idempleado ({0}),
        /// idcatfigura ({6}) and favorita ({23}) go in unquoted; the address id {1} is text here
        /// even though UpdateDireccion takes it as an int.
        /// </summary>
        public string InsertDireccion(int idempleado, string iddireccion, string direccion, string razonsocial,
            string rfc, string licencia, int idcatfigura, string catfiguraclave, string calle, string numext,
            string numint, string colonia, string coloniaclave, string estado, string estadoclave, string municipio,
            string municipioclave, string localidad, string localidadclave, string pais, string paisclave, string cp, string referencia, int favorita)
        {
            //Generar instruccion SQL
            string InsertCommand = "INSERT empleadosdirecciones " +
                "(empd_idempleado, " +
                "empd_iddireccion, " +
                "empd_direccion, " +
                "empd_razonsocial, " +
                "empd_rfc, " +
                "empd_licencia, " +
                "empd_idcatfigura, " +
                "empd_catfiguraclave, " +
                "empd_calle, " +
                "empd_numext, " +
                "empd_numint, " +
                "empd_colonia, " +
                "empd_coloniaclave, " +
                "empd_estado, " +
                "empd_estadoclave, " +
                "empd_municipio, " +
                "empd_municipioclave, " +
                "empd_localidad, " +
                "empd_localidadclave, " +
                "empd_pais, " +
                "empd_paisclave, " +
                "empd_cp, " +
                "empd_referencia, " +
                "empd_favorita) " +
                "VALUES " +
                "(" +
                "{0}," +
                "'{1}'," +
                "'{2}'," +
                "'{3}'," +
                "'{4}'," +
                "'{5}'," +
                "{6}," +
                "'{7}'," +
                "'{8}'," +
                "'{9}'," +
                "'{10}'," +
                "'{11}'," +
                "'{12}'," +
                "'{13}'," +
                "'{14}'," +
                "'{15}'," +
                "'{16}'," +
                "'{17}'," +
                "'{18}'," +
                "'{19}'," +
                "'{20}'," +
                "'{21}'," +
                "'{22}'," +
                "{23}" +
                ");" +
                Environment.NewLine;



            //Reemplazar valores
            string MyPostCommand = string.Format(InsertCommand, idempleado, EscaparSql(iddireccion), EscaparSql(direccion), EscaparSql(razonsocial),
               EscaparSql(rfc), EscaparSql(licencia), idcatfigura, EscaparSql(catfiguraclave), EscaparSql(calle), EscaparSql(numext),
               EscaparSql(numint), EscaparSql(colonia), EscaparSql(coloniaclave), EscaparSql(estado), EscaparSql(estadoclave), EscaparSql(municipio),
               EscaparSql(municipioclave), EscaparSql(localidad), EscaparSql(localidadclave), EscaparSql(pais), EscaparSql(paisclave), EscaparSql(cp), EscaparSql(referencia), favorita);


            // The result ends with ";" and a newline, so it can follow DeleteDirecciones in one
            // batch. When both are used together, the delete has to come first, or it would also
            // remove the new rows for that employee.
            return MyPostCommand;
        }

        /// <summary>
        /// Builds an UPDATE that rewrites every address field except the employee id and the
        /// favorite flag, for the row whose empd_iddireccion matches. The id is the last
        /// placeholder, {21}, and so is passed last to Format.
        /// </summary>
        public string UpdateDireccion(int iddireccion, string direccion, string razonsocial,
            string rfc, string licencia, int idcatfigura, string catfiguraclave, string calle, string numext,
            string numint, string colonia, string coloniaclave, string estado, string estadoclave, string municipio,
            string municipioclave, string localidad, string localidadclave, string pais, string paisclave, string cp, string referencia)
        {
            //Generar instruccion SQL
            string MyPostCommand = "UPDATE empleadosdirecciones SET " +
            "empd_direccion = '{0}', " +
            "empd_razonsocial = '{1}', " +
            "empd_rfc = '{2}', " +
            "empd_licencia = '{3}', " +
            "empd_idcatfigura = {4}, " +
            "empd_catfiguraclave = '{5}', " +
            "empd_calle = '{6}', " +
            "empd_numext = '{7}', " +
            "empd_numint = '{8}', " +
            "empd_colonia = '{9}', " +
            "empd_coloniaclave = '{10}', " +
            "empd_estado = '{11}', " +
            "empd_estadoclave = '{12}', " +
            "empd_municipio = '{13}', " +
            "empd_municipioclave = '{14}', " +
            "empd_localidad = '{15}', " +
            "empd_localidadclave = '{16}', " +
            "empd_pais = '{17}', " +
            "empd_paisclave = '{18}', " +
            "empd_cp = '{19}', " +
            "empd_referencia = '{20}' " +
            "WHERE empd_iddireccion = {21};" +
            Environment.NewLine;



            //Reemplazar valores
            string sql = string.Format(MyPostCommand, EscaparSql(direccion), EscaparSql(razonsocial),
               EscaparSql(rfc), EscaparSql(licencia), idcatfigura, EscaparSql(catfiguraclave), EscaparSql(calle), EscaparSql(numext),
               EscaparSql(numint), EscaparSql(colonia), EscaparSql(coloniaclave), EscaparSql(estado), EscaparSql(estadoclave), EscaparSql(municipio),
               EscaparSql(municipioclave), EscaparSql(localidad), EscaparSql(localidadclave), EscaparSql(pais), EscaparSql(paisclave), EscaparSql(cp), EscaparSql(referencia), iddireccion);


            // The statement is returned for the caller to run. If no row has that address id, the
            // update changes nothing.
            return sql;
        }

        /// <summary>
        /// Builds a DELETE that removes every address of one employee at once, keyed by
        /// empd_idempleado.
        /// </summary>
        public string DeleteDirecciones(int idempleado)
        {
            string MyPostCommand = "DELETE FROM empleadosdirecciones " +
                "WHERE empd_idempleado = {0};" +
                Environment.NewLine;

            // The employee id is formatted as a plain int into the WHERE clause.
            return string.Format(MyPostCommand, idempleado);
        }

        /// <summary>
        /// All addresses of one employee, sorted alphabetically by the address name column rather
        /// than by id.
        /// </summary>
        public DataTable LeerDirecciones(int idempleado)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT * ";
            MySqlInstruction += "FROM empleadosdirecciones ";
            MySqlInstruction += "WHERE empd_idempleado = " + idempleado;
            // A leading space is needed here because the previous fragment ends with the id number
            // and no trailing space.
            MySqlInstruction += " ORDER BY empd_direccion ASC";


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        /// <summary>
        /// All columns of a single address looked up by its id. The result is a table, so a missing
        /// id gives an empty table.
        /// </summary>
        public DataTable LeerDireccion(int iddireccion)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT * ";
            MySqlInstruction += "FROM empleadosdirecciones ";
            MySqlInstruction += "WHERE empd_iddireccion = " + iddireccion;


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }


        /*Huella digital*/
        public string InsertEmpleadoDedo(int idusuario, byte[] dedobyte)
        {
            //Generar instruccion SQL
            string InsertCommand = "INSERT zzempleadosdedos " +
                "(ded_idempleado, " +
                "ded_dedobyte) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}" +
                ");" +
                Environment.NewLine;


            //Transformar huella a texto
            string dedostr = ClassAb.ByteArrayToStringImage(dedobyte);


            //Reemplazar valores
            string MyPostCommand = string.Format(InsertCommand, idusuario, dedostr);
            // Returns an INSERT for one fingerprint row. The fingerprint bytes go through the same
            // string conversion as the employee images and sit unquoted at {1}, so that string
            // must be a complete SQL literal.
            return MyPostCommand;
        }

        /// <summary>
        /// Builds a DELETE for all fingerprint rows of an employee. It takes no finger index, so
        /// every stored finger for that id goes.
        /// </summary>
        public string DeleteEmpleadosDedos(int idusuario)
        {
            string MyPostCommand = "DELETE FROM zzempleadosdedos " +
                "WHERE ded_idempleado = {0};" +
                Environment.NewLine;

            // The result ends in ";" and a newline, so it can be placed ahead of several
            // InsertEmpleadoDedo statements in one batch.
            return string.Format(MyPostCommand, idusuario);
        }

        /// <summary>
        /// Returns the id, name and fingerprint bytes of every active employee who has at least one
        /// fingerprint row. An employee with several fingerprints appears once per fingerprint.
        /// </summary>
        public DataTable LeerEmpleadosDedos()
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT ";
            MySqlInstruction += "empl_id, ";
            MySqlInstruction += "empl_nombre, ";
            MySqlInstruction += "ded_dedobyte ";
            MySqlInstruction += "FROM zzempleados ";
            MySqlInstruction += "INNER JOIN zzempleadosdedos ";
            MySqlInstruction += "ON empl_id = ded_idempleado ";
            // The inner join means employees with no fingerprint row never appear; the status
            // filter drops inactive ones.
            MySqlInstruction += "WHERE empl_status = 1";


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }



        /*Horarios*/
        public string InsertHorario(int IdEmpleado, int IdDia, string Dia, string DiaValue, string Entrada,
            string ComidaInicio, string ComidaFin, string Salida, string EntradaValue, string ComidaInicioValue,
            string ComidaFinValue, string SalidaValue, int Descanso, int MostrarEnAgenda)
        {
            //Generar instruccion SQL
            string InsertCommand = "INSERT zzempleadoshorarios " +
                "(hor_idempleado, " +
                "hor_iddia, " +
                "hor_dia, " +
                "hor_diavalue, " +
                "hor_entrada, " +
                "hor_comidainicio, " +
                "hor_comidafin, " +
                "hor_salida, " +
                "hor_entradavalue, " +
                "hor_comidainiciovalue, " +
                "hor_comidafinvalue, " +
                "hor_salidavalue, " +
                "hor_descanso, " +
                "hor_mostrarenagenda) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "'{2}'," +
                "'{3}'," +
                "'{4}'," +
                "'{5}'," +
                "'{6}'," +
                "'{7}'," +
                "'{8}'," +
                "'{9}'," +
                "'{10}'," +
                "'{11}'," +
                "{12}," +
                "{13}" +
                ");" +
                Environment.NewLine;


            //Reemplazar valores
            string MyPostCommand = string.Format(InsertCommand, IdEmpleado, IdDia, EscaparSql(Dia), EscaparSql(DiaValue), EscaparSql(Entrada), EscaparSql(ComidaInicio), EscaparSql(ComidaFin), EscaparSql(Salida), EscaparSql(EntradaValue),
                EscaparSql(ComidaInicioValue), EscaparSql(ComidaFinValue), EscaparSql(SalidaValue), Descanso, MostrarEnAgenda);



            // Returns an INSERT for one day of an employee's schedule. Each time goes in twice, as
            // display text and as a value column. Descanso and MostrarEnAgenda go in unquoted as
            // numbers; the agenda query by day reads hor_mostrarenagenda = 1 and hor_diavalue.
            return MyPostCommand;
        }

        /// <summary>
        /// Builds a DELETE for all of an employee's schedule rows. When it is batched with
        /// InsertHorario statements, it has to come first, or the new days would be deleted too.
        /// </summary>
        public string DeleteHorario(int idusuario)
        {
            string MyPostCommand = "DELETE FROM zzempleadoshorarios " +
                "WHERE hor_idempleado = {0};" +
                Environment.NewLine;

            // The employee id is formatted directly as an int.
            return string.Format(MyPostCommand, idusuario);
        }

        /// <summary>
        /// An employee's full weekly schedule, ordered by hor_iddia, so days come back in their
        /// numeric order.
        /// </summary>
        public DataTable LeerHorarioEmpleado(int IdEmpleado)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT * ";
            MySqlInstruction += "FROM zzempleadoshorarios ";
            MySqlInstruction += "WHERE hor_idempleado = " + IdEmpleado;
            // The leading space separates ORDER BY from the id number concatenated just before it.
            MySqlInstruction += " ORDER BY hor_iddia ASC";


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        /// <summary>
        /// The same schedule read, narrowed to one day by matching hor_diavalue exactly. It returns
        /// an empty table when the employee has no row for that day.
        /// </summary>
        public DataTable LeerHorarioEmpleado(int IdEmpleado, string DiaHoy)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT * ";
            MySqlInstruction += "FROM zzempleadoshorarios ";
            MySqlInstruction += "WHERE hor_idempleado = " + IdEmpleado;
            // The day value is escaped and quoted; the trailing space separates it from the ORDER
            // BY that follows.
            MySqlInstruction += " AND hor_diavalue = '" + EscaparSql(DiaHoy) + "' ";
            MySqlInstruction += "ORDER BY hor_iddia ASC";


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        /// <summary>
        /// Builds, without touching the database, a list of time slots every 10 minutes from 07:00
        /// to 22:00 inclusive, 91 rows in all (15 hours × 6 slots, plus 22:00).
        /// </summary>
        public DataTable CargarHoras()
        {
            // hor_id holds the 24-hour "HH:mm" key and hor_hora the text to display. Both columns
            // are untyped, so they hold strings.
            DataTable dt = new DataTable();
            dt.Columns.Add("hor_id");
            dt.Columns.Add("hor_hora");
            // Morning labels have no leading zero on the hour ("7:00 am"), while labels from 13:00
            // on do ("01:00 pm"). Any code that compares times should use hor_id, whose format
            // never varies.
            dt.Rows.Add(new object[] { "07:00", "7:00 am" });
            dt.Rows.Add(new object[] { "07:10", "7:10 am" });
            dt.Rows.Add(new object[] { "07:20", "7:20 am" });
            dt.Rows.Add(new object[] { "07:30", "7:30 am" });
            dt.Rows.Add(new object[] { "07:40", "7:40 am" });
            dt.Rows.Add(new object[] { "07:50", "7:50 am" });
            dt.Rows.Add(new object[] { "08:00", "8:00 am" });
            dt.Rows.Add(new object[] { "08:10", "8:10 am" });
            dt.Rows.Add(new object[] { "08:20", "8:20 am" });
            dt.Rows.Add(new object[] { "08:30", "8:30 am" });
            dt.Rows.Add(new object[] { "08:40", "8:40 am" });
            dt.Rows.Add(new object[] { "08:50", "8:50 am" });
            dt.Rows.Add(new object[] { "09:00", "9:00 am" });
            dt.Rows.Add(new object[] { "09:10", "9:10 am" });
            dt.Rows.Add(new object[] { "09:20", "9:20 am" });
            dt.Rows.Add(new object[] { "09:30", "9:30 am" });
            dt.Rows.Add(new object[] { "09:40", "9:40 am" });
            dt.Rows.Add(new object[] { "09:50", "9:50 am" });
            dt.Rows.Add(new object[] { "10:00", "10:00 am" });
            dt.Rows.Add(new object[] { "10:10", "10:10 am" });
            dt.Rows.Add(new object[] { "10:20", "10:20 am" });
            dt.Rows.Add(new object[] { "10:30", "10:30 am" });
            dt.Rows.Add(new object[] { "10:40", "10:40 am" });
            dt.Rows.Add(new object[] { "10:50", "10:50 am" });
            dt.Rows.Add(new object[] { "11:00", "11:00 am" });
            dt.Rows.Add(new object[] { "11:10", "11:10 am" });
            dt.Rows.Add(new object[] { "11:20", "11:20 am" });
            dt.Rows.Add(new object[] { "11:30", "11:30 am" });
            dt.Rows.Add(new object[] { "11:40", "11:40 am" });
            dt.Rows.Add(new object[] { "11:50", "11:50 am" });
            // The 12:xx slots are labelled pm and keep "12" as the hour; the switch to 01 starts
            // only at the 13:00 key.
            dt.Rows.Add(new object[] { "12:00", "12:00 pm" });
            dt.Rows.Add(new object[] { "12:10", "12:10 pm" });
            dt.Rows.Add(new object[] { "12:20", "12:20 pm" });
            dt.Rows.Add(new object[] { "12:30", "12:30 pm" });
            dt.Rows.Add(new object[] { "12:40", "12:40 pm" });
            dt.Rows.Add(new object[] { "12:50", "12:50 pm" });
            dt.Rows.Add(new object[] { "13:00", "01:00 pm" });
            dt.Rows.Add(new object[] { "13:10", "01:10 pm" });
            dt.Rows.Add(new object[] { "13:20", "01:20 pm" });
            dt.Rows.Add(new object[] { "13:30", "01:30 pm" });
            dt.Rows.Add(new object[] { "13:40", "01:40 pm" });
            dt.Rows.Add(new object[] { "13:50", "01:50 pm" });
            dt.Rows.Add(new object[] { "14:00", "02:00 pm" });
            dt.Rows.Add(new object[] { "14:10", "02:10 pm" });
            dt.Rows.Add(new object[] { "14:20", "02:20 pm" });
            dt.Rows.Add(new object[] { "14:30", "02:30 pm" });
            dt.Rows.Add(new object[] { "14:40", "02:40 pm" });
            dt.Rows.Add(new object[] { "14:50", "02:50 pm" });
            dt.Rows.Add(new object[] { "15:00", "03:00 pm" });
            dt.Rows.Add(new object[] { "15:10", "03:10 pm" });
            dt.Rows.Add(new object[] { "15:20", "03:20 pm" });
            dt.Rows.Add(new object[] { "15:30", "03:30 pm" });
            dt.Rows.Add(new object[] { "15:40", "03:40 pm" });
            dt.Rows.Add(new object[] { "15:50", "03:50 pm" });
            dt.Rows.Add(new object[] { "16:00", "04:00 pm" });
            dt.Rows.Add(new object[] { "16:10", "04:10 pm" });
            dt.Rows.Add(new object[] { "16:20", "04:20 pm" });
            dt.Rows.Add(new object[] { "16:30", "04:30 pm" });
            dt.Rows.Add(new object[] { "16:40", "04:40 pm" });
            dt.Rows.Add(new object[] { "16:50", "04:50 pm" });
            dt.Rows.Add(new object[] { "17:00", "05:00 pm" });
            dt.Rows.Add(new object[] { "17:10", "05:10 pm" });
            dt.Rows.Add(new object[] { "17:20", "05:20 pm" });
            dt.Rows.Add(new object[] { "17:30", "05:30 pm" });
            dt.Rows.Add(new object[] { "17:40", "05:40 pm" });
            dt.Rows.Add(new object[] { "17:50", "05:50 pm" });
            dt.Rows.Add(new object[] { "18:00", "06:00 pm" });
            dt.Rows.Add(new object[] { "18:10", "06:10 pm" });
            dt.Rows.Add(new object[] { "18:20", "06:20 pm" });
            dt.Rows.Add(new object[] { "18:30", "06:30 pm" });
            dt.Rows.Add(new object[] { "18:40", "06:40 pm" });
            dt.Rows.Add(new object[] { "18:50", "06:50 pm" });
            dt.Rows.Add(new object[] { "19:00", "07:00 pm" });
            dt.Rows.Add(new object[] { "19:10", "07:10 pm" });
            dt.Rows.Add(new object[] { "19:20", "07:20 pm" });
            dt.Rows.Add(new object[] { "19:30", "07:30 pm" });
            dt.Rows.Add(new object[] { "19:40", "07:40 pm" });
            dt.Rows.Add(new object[] { "19:50", "07:50 pm" });
            dt.Rows.Add(new object[] { "20:00", "08:00 pm" });
            dt.Rows.Add(new object[] { "20:10", "08:10 pm" });
            dt.Rows.Add(new object[] { "20:20", "08:20 pm" });
            dt.Rows.Add(new object[] { "20:30", "08:30 pm" });
            dt.Rows.Add(new object[] { "20:40", "08:40 pm" });
            dt.Rows.Add(new object[] { "20:50", "08:50 pm" });
            dt.Rows.Add(new object[] { "21:00", "09:00 pm" });
            dt.Rows.Add(new object[] { "21:10", "09:10 pm" });
            dt.Rows.Add(new object[] { "21:20", "09:20 pm" });
            dt.Rows.Add(new object[] { "21:30", "09:30 pm" });
            dt.Rows.Add(new object[] { "21:40", "09:40 pm" });
            dt.Rows.Add(new object[] { "21:50", "09:50 pm" });
            // 22:00 is the only slot in the 22 hour, so the list ends there with no 22:10 or
            // later.
            dt.Rows.Add(new object[] { "22:00", "10:00 pm" });

            // Each call builds a new table, so callers can change or bind it without affecting
            // each other.
            return dt;
        }



        /// <summary>
        /// Writes one meal-break row at once through a parameterized command, instead of returning
        /// SQL text like the schedule builders, and returns the bool from EjecutarComandoLocal.
        /// </summary>
        public bool InsertHorarioComida(int IdEmpleado, DateTime Fecha, string ComidaInicioValue, string ComidaFinValue)
        {
            //Generar instruccion SQL
            SqlCommand MyCommand = new SqlCommand("INSERT zzempleadoscomidas " +
                "(empc_idempleado, " +
                "empc_fecha, " +
                "empc_comidainiciovalue, " +
                "empc_comidafinvalue) " +
                "VALUES " +
                "(@empc_idempleado, " +
                "@empc_fecha, " +
                "@empc_comidainiciovalue, " +
                "@empc_comidafinvalue)");


            //Agregar parametros
            MyCommand.Parameters.AddWithValue("@empc_idempleado", IdEmpleado);
            // AddWithValue infers the SQL type from the .NET type, so the full DateTime, time of
            // day included, is what gets stored in empc_fecha.
            MyCommand.Parameters.AddWithValue("@empc_fecha", Fecha);
            MyCommand.Parameters.AddWithValue("@empc_comidainiciovalue", ComidaInicioValue);
            MyCommand.Parameters.AddWithValue("@empc_comidafinvalue", ComidaFinValue);

            // The command is created without a connection, so EjecutarComandoLocal has to supply
            // one before running it.
            return ClassC.EjecutarComandoLocal(MyCommand);
        }

        /// <summary>
        /// Deletes meal-break rows by employee and by exact equality on empc_fecha, time included.
        /// A row stored with a different time on the same day does not match.
        /// </summary>
        public bool DeleteHorarioComida(int IdEmpleado, DateTime Fecha)
        {
            //Generar instruccion SQL
            SqlCommand MyCommand = new SqlCommand("DELETE FROM zzempleadoscomidas " +
                "WHERE empc_idempleado = @empc_idempleado " +
                "AND empc_fecha = @empc_fecha");


            //Agregar parametros
            MyCommand.Parameters.AddWithValue("@empc_idempleado", IdEmpleado);
            // The date is bound as a parameter, so it is compared as a DateTime value, not as
            // formatted text.
            MyCommand.Parameters.AddWithValue("@empc_fecha", Fecha);

            return ClassC.EjecutarComandoLocal(MyCommand);
        }

        /// <summary>
        /// Reads meal breaks for one employee on the calendar day of Fecha, ignoring the time of
        /// day on both sides.
        /// </summary>
        public DataTable LeerHorarioComida(int IdEmpleado, DateTime Fecha)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT * ";
            MySqlInstruction += "FROM zzempleadoscomidas ";
            MySqlInstruction += "WHERE empc_idempleado = " + IdEmpleado;
            // DATEDIFF counts day boundaries, so 0 means the same date. For example, a stored
            // 2021-03-05 14:30 matches Fecha 2021-03-05 09:00, because both fall on '2021-03-05'.
            MySqlInstruction += " AND DATEDIFF(day, empc_fecha, '" + Fecha.ToString("yyyy-MM-dd") + "') = 0 ";


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

        /// <summary>
        /// Writes one absence row at once through a parameterized command: the date, the leave and
        /// return time values, and the reason. It returns the bool from EjecutarComandoLocal.
        /// </summary>
        public bool InsertAusencia(int IdEmpleado, DateTime Fecha, string SalidaValue, string RegresoValue, string Motivo)
        {
            //Generar instruccion SQL
            SqlCommand MyCommand = new SqlCommand("INSERT zzempleadosausencias " +
                "(empa_idempleado, " +
                "empa_fecha, " +
                "empa_salidavalue, " +
                "empa_regresovalue, " +
                "empa_motivo) " +
                "VALUES " +
                "(@empa_idempleado, " +
                "@empa_fecha, " +
                "@empa_salidavalue, " +
                "@empa_regresovalue, " +
                "@empa_motivo)");


            //Agregar parametros
            MyCommand.Parameters.AddWithValue("@empa_idempleado", IdEmpleado);
            // As with meal breaks, the full DateTime is stored, including any time part Fecha
            // carries.
            MyCommand.Parameters.AddWithValue("@empa_fecha", Fecha);
            MyCommand.Parameters.AddWithValue("@empa_salidavalue", SalidaValue);
            MyCommand.Parameters.AddWithValue("@empa_regresovalue", RegresoValue);
            MyCommand.Parameters.AddWithValue("@empa_motivo", Motivo);


            return ClassC.EjecutarComandoLocal(MyCommand);
        }

        /// <summary>
        /// Removes absences of an employee whose stored date equals Fecha exactly, time included.
        /// It does not match by calendar day the way LeerAusencia does.
        /// </summary>
        public bool DeleteAusencia(int IdEmpleado, DateTime Fecha)
        {
            //Generar instruccion SQL
            SqlCommand MyCommand = new SqlCommand("DELETE FROM zzempleadosausencias " +
                "WHERE empa_idempleado = @empa_idempleado " +
                "AND empa_fecha = @empa_fecha");


            //Agregar parametros
            MyCommand.Parameters.AddWithValue("@empa_idempleado", IdEmpleado);
            // Both values are bound as parameters, with their types inferred from int and
            // DateTime.
            MyCommand.Parameters.AddWithValue("@empa_fecha", Fecha);

            return ClassC.EjecutarComandoLocal(MyCommand);
        }

        /// <summary>
        /// Reads an employee's absences on the calendar day of Fecha, whatever time they were saved
        /// with.
        /// </summary>
        public DataTable LeerAusencia(int IdEmpleado, DateTime Fecha)
        {
            //Generar instruccion SQL
            string MySqlInstruction = "SELECT * ";
            MySqlInstruction += "FROM zzempleadosausencias ";
            MySqlInstruction += "WHERE empa_idempleado = " + IdEmpleado;
            // The date is written as 'yyyy-MM-dd' with no time, and DATEDIFF(day, …) = 0 keeps
            // only rows on that same day.
            MySqlInstruction += " AND DATEDIFF(day, empa_fecha, '" + Fecha.ToString("yyyy-MM-dd") + "') = 0 ";


            //Ejecutar instruccion
            return ClassC.LeerTablaLocal(MySqlInstruction);
        }

    }
}
