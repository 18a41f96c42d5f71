/*
 * Reads and writes employee data in a local store: the employee rows in zzempleados, fingerprint
 * templates in zzempleadosdedos and schedules in zzempleadoshorarios. Each write builds a
 * parameterized SqlCommand that has no connection of its own and hands it to ClassConexion,
 * returning whatever bool that helper gives back. Reads build SELECT text and get a DataTable or a
 * string back from the same helper. The loading constructor calls LeerEmpleado and copies the
 * matching row into the public properties. Stored picture bytes are decoded into Image objects
 * through ClassAssorted, and MAX(empl_consecutivo) marks how far an import has got.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace PelbeLix
{
    /// <summary>
    /// Local store for employees, their fingerprints and schedules. It can also load one employee
    /// into its properties.
    /// </summary>
    class claseEmpleadosLocal
    {
        /// <summary>
        /// In this class it is used only to turn the stored photo and image bytes into Image
        /// objects for Foto and Imagen.
        /// </summary>
        private claseAssorted ClassAssorted = new claseAssorted();
        /// <summary>
        /// Every command and query here goes through the helper's local methods. Each method builds
        /// a new SqlCommand and keeps no command or connection between calls.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        //Propiedades
        public int IdEmpleado { get; set; } = 0;
        /// <summary>
        /// The branch id and branch name are read from separate columns, so nothing here keeps
        /// Sucursal in step with IdSucursal.
        /// </summary>
        public int IdSucursal { get; set; } = 0;
        public string Sucursal { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Sexo { get; set; } = string.Empty;
        public string Puesto { get; set; } = string.Empty;
        public string Direccion { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Celular { get; set; } = string.Empty;
        public string Correo { get; set; } = string.Empty;
        /// <summary>
        /// Dates default to 1900-01-01 instead of null, so an employee that was not loaded still
        /// has valid DateTime values.
        /// </summary>
        public DateTime FechaIngreso { get; set; } = Convert.ToDateTime("1900-01-01");
        public DateTime FechaBaja { get; set; } = Convert.ToDateTime("1900-01-01");       
        public DateTime FechaVigencia { get; set; } = Convert.ToDateTime("1900-01-01");
        /// <summary>
        /// Foto is the image decoded from FotoByte. The two are separate auto-properties, so
        /// setting one does not update the other.
        /// </summary>
        public Image Foto { get; set; } = null;
        public byte[] FotoByte { get; set; } = null;
        public string Observaciones { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public string PasswordRapido { get; set; } = string.Empty;
        /// <summary>
        /// Each bool flag has an int twin, such as ComanderoInt. Only the loading constructor fills
        /// both from the same column; setting one by hand leaves the other unchanged.
        /// </summary>
        public bool Comandero { get; set; } = false;
        public int ComanderoInt { get; set; } = 0;
        /// <summary>
        /// The four colour parts are kept as plain ints from empl_a, empl_r, empl_g and empl_b;
        /// this class never combines them into a Color.
        /// </summary>
        public int ColorA { get; set; } = 0;
        public int ColorR { get; set; } = 0;
        public int ColorG { get; set; } = 0;
        public int ColorB { get; set; } = 0;
        public string NombreCorto { get; set; } = string.Empty;
        public bool MostrarNombre { get; set; } = false;
        public int MostrarNombreInt { get; set; } = 0;
        public bool LetraBold { get; set; } = false;
        public int LetraBoldInt { get; set; } = 0;
        public bool LetraWhite { get; set; } = false;
        public int LetraWhiteInt { get; set; } = 0;
        /// <summary>
        /// Imagen and ImagenByte work like Foto and FotoByte, but they come from the separate
        /// empl_imagen column.
        /// </summary>
        public Image Imagen { get; set; } = null;
        public byte[] ImagenByte { get; set; } = null;
        public bool ImgStretch { get; set; } = false;
        public int ImgStretchInt { get; set; } = 0;
        public bool UsuarioDeSistema { get; set; } = false;
        public int UsuarioDeSistemaInt { get; set; } = 0;
        public bool UsuarioUniversal { get; set; } = false;
        public int UsuarioUniversalInt { get; set; } = 0;
        public int IdPerfil { get; set; } = 0;
        public string Perfil { get; set; } = string.Empty;
        public int IdAreaProduccion { get; set; } = 0;
        public bool Agenda { get; set; } = false;
        public int Agendaint { get; set; } = 0;
        public int IdHorario { get; set; } = 0;
        /// <summary>
        /// This is filled from empl_status as an int; this class gives no meaning to its values.
        /// </summary>
        public int Statuss { get; set; } = 0;

        //Constructor - Propiedades
        public claseEmpleadosLocal() {}

        //Constructor - Cargar
        public claseEmpleadosLocal(int idempleado)
        {
            // Loads by id. If no row matches, the properties keep their defaults. If several rows
            // match, the last one wins.
            DataTable dt = LeerEmpleado(idempleado);

            // If LeerEmpleado gives back null, the loop is skipped and every property keeps its
            // initializer value.
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Convert.ToInt32 throws on DBNull, so a null in any numeric, flag or date
                    // column aborts the constructor. Only the two picture reads are guarded.
                    IdEmpleado = Convert.ToInt32(row["empl_id"]);
                    IdSucursal = Convert.ToInt32(row["empl_idsucursal"]);
                    // ToString on a DBNull value yields an empty string, so null text columns
                    // become "" instead of failing.
                    Sucursal = row["empl_nombresucursal"].ToString();
                    Nombre = row["empl_nombre"].ToString();
                    Sexo = row["empl_genero"].ToString();
                    Puesto = row["empl_puesto"].ToString();
                    Direccion = row["empl_direccion"].ToString();
                    Telefono = row["empl_telefono"].ToString();
                    Celular = row["empl_celular"].ToString();
                    Correo = row["empl_correo"].ToString();

                    // A null date column throws here, so the 1900-01-01 default survives only when
                    // no row was found.
                    FechaIngreso = Convert.ToDateTime(row["empl_fechaingreso"]);
                    FechaBaja = Convert.ToDateTime(row["empl_fechabaja"]);
                    FechaVigencia = Convert.ToDateTime(row["empl_fechavigencia"]);

                    // Any failure while reading or converting the photo is swallowed. FotoByte is
                    // cleared first so that a null or bad value leaves it null, and Foto keeps its
                    // previous value.
                    FotoByte = null;
                    try
                    {
                        // Casting DBNull to byte[] throws and is caught below. If the cast works
                        // but decoding fails, FotoByte keeps the bytes while Foto keeps its
                        // earlier value.
                        FotoByte = (byte[])row["empl_foto"];
                        Foto = ClassAssorted.ByteArrayToImage(FotoByte);
                    }
                    catch (Exception)
                    {
                    }
                    Observaciones = row["empl_observaciones"].ToString();
                    Password = row["empl_password"].ToString();
                    PasswordRapido = row["empl_passwordrapido"].ToString();
                    // Each flag column is read twice, as bool and as int, so callers can use
                    // either form.
                    Comandero = Convert.ToBoolean(row["empl_comandero"]);
                    // When the column comes back as a bool, ToInt32 gives 1 or 0. When it comes
                    // back as a number, ToBoolean is true for any value other than zero, so 2
                    // gives true and 2.
                    ComanderoInt = Convert.ToInt32(row["empl_comandero"]);
                    ColorA = Convert.ToInt32(row["empl_a"]);
                    ColorR = Convert.ToInt32(row["empl_r"]);
                    ColorG = Convert.ToInt32(row["empl_g"]);
                    ColorB = Convert.ToInt32(row["empl_b"]);
                    NombreCorto = row["empl_nombrecorto"].ToString();
                    MostrarNombre = Convert.ToBoolean(row["empl_vernombre"]);
                    MostrarNombreInt = Convert.ToInt32(row["empl_vernombre"]);
                    LetraBold = Convert.ToBoolean(row["empl_bold"]);
                    LetraBoldInt = Convert.ToInt32(row["empl_bold"]);
                    LetraWhite = Convert.ToBoolean(row["empl_white"]);
                    LetraWhiteInt = Convert.ToInt32(row["empl_white"]);

                    // Handled the same way as the photo: a bad or missing image leaves ImagenByte
                    // null and does not stop the load.
                    ImagenByte = null;
                    try
                    {
                        // A null empl_imagen fails the cast, so ImagenByte stays null and Imagen
                        // keeps its earlier value.
                        ImagenByte = (byte[])row["empl_imagen"];
                        Imagen = ClassAssorted.ByteArrayToImage(ImagenByte);
                    }
                    catch (Exception)
                    {
                    }
                    
                    ImgStretch = Convert.ToBoolean(row["empl_imagenstretch"]);
                    ImgStretchInt = Convert.ToInt32(row["empl_imagenstretch"]);
                    UsuarioDeSistema = Convert.ToBoolean(row["empl_usuariodesistema"]);
                    UsuarioDeSistemaInt = Convert.ToInt32(row["empl_usuariodesistema"]);
                    UsuarioUniversal = Convert.ToBoolean(row["empl_universal"]);
                    UsuarioUniversalInt = Convert.ToInt32(row["empl_universal"]);
                    IdPerfil = Convert.ToInt32(row["empl_idperfil"]);
                    Perfil = row["empl_perfil"].ToString();
                    IdAreaProduccion = Convert.ToInt32(row["empl_idareaproduccion"]);
                    Agenda = Convert.ToBoolean(row["empl_agenda"]);
                    Agendaint = Convert.ToInt32(row["empl_agenda"]);
                    // Only the schedule id is copied here; the rows in zzempleadoshorarios are not
                    // read by this class.
                    IdHorario = Convert.ToInt32(row["empl_idhorario"]);
                    Statuss = Convert.ToInt32(row["empl_status"]);
                }
            }
        }

        //Insert
        public bool InsertEmpleado(long Consecutivo, int IdEmpleado, string Nombre, string Genero, string Puesto,
            string Direccion, string Telefono, string Celular, string Correo, DateTime FechaIngreso, DateTime FechaBaja,
            DateTime FechaVigencia, byte[] Foto, string Observaciones, int UsuarioDeSistema, string Password,
            string PasswordRapido, int Comandero, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold,
            int LetraBlanca, int MostrarNombre, byte[] Imagen, int ImgStretch, int IdSucursal, string Sucursal, int Universal,
            int IdPerfil, string Perfil, int IdAreaProduccion, int Agenda, int idhorario, int Statuss)
        {
            // T-SQL accepts INSERT without INTO. The column list and the VALUES list pair up by
            // position, so a column added to one list needs the matching entry in the other and a
            // parameter below.
            string sql = "INSERT zzempleados ";
            sql += "(empl_consecutivo, ";
            sql += "empl_id, ";
            sql += "empl_nombre, ";
            sql += "empl_genero, ";
            sql += "empl_puesto, ";
            sql += "empl_direccion, ";
            sql += "empl_telefono, ";
            sql += "empl_celular, ";
            sql += "empl_correo, ";
            sql += "empl_fechaingreso, ";
            sql += "empl_fechabaja, ";
            sql += "empl_fechavigencia, ";
            sql += "empl_foto, ";
            sql += "empl_observaciones, ";
            sql += "empl_usuariodesistema, ";
            sql += "empl_password, ";
            sql += "empl_passwordrapido, ";
            sql += "empl_comandero, ";
            sql += "empl_nombrecorto, ";
            sql += "empl_a, ";
            sql += "empl_r, ";
            sql += "empl_g, ";
            sql += "empl_b, ";
            sql += "empl_bold, ";
            sql += "empl_white, ";
            sql += "empl_vernombre, ";
            sql += "empl_imagen, ";
            sql += "empl_imagenstretch, ";
            sql += "empl_idsucursal, ";
            sql += "empl_nombresucursal, ";
            sql += "empl_universal, ";
            sql += "empl_idperfil, ";
            sql += "empl_perfil, ";
            sql += "empl_idareaproduccion, ";
            sql += "empl_agenda, ";
            sql += "empl_idhorario, ";
            sql += "empl_status) ";
            sql += "VALUES ";
            sql += "(@empl_consecutivo, ";
            sql += "@empl_id, ";
            sql += "@empl_nombre, ";
            sql += "@empl_genero, ";
            sql += "@empl_puesto, ";
            sql += "@empl_direccion, ";
            sql += "@empl_telefono, ";
            sql += "@empl_celular, ";
            sql += "@empl_correo, ";
            sql += "@empl_fechaingreso, ";
            sql += "@empl_fechabaja, ";
            sql += "@empl_fechavigencia, ";
            sql += "@empl_foto, ";
            sql += "@empl_observaciones, ";
            sql += "@empl_usuariodesistema, ";
            sql += "@empl_password, ";
            sql += "@empl_passwordrapido, ";
            sql += "@empl_comandero, ";
            sql += "@empl_nombrecorto, ";
            sql += "@empl_a, ";
            sql += "@empl_r, ";
            sql += "@empl_g, ";
            sql += "@empl_b, ";
            sql += "@empl_bold, ";
            sql += "@empl_white, ";
            sql += "@empl_vernombre, ";
            sql += "@empl_imagen, ";
            sql += "@empl_imagenstretch, ";
            sql += "@empl_idsucursal, ";
            sql += "@empl_nombresucursal, ";
            sql += "@empl_universal, ";
            sql += "@empl_idperfil, ";
            sql += "@empl_perfil, ";
            sql += "@empl_idareaproduccion, ";
            sql += "@empl_agenda, ";
            sql += "@empl_idhorario, ";
            sql += "@empl_status)";

            // The command is created without a connection or transaction. Running it, and whatever
            // happens on failure, is left to ClassConexion.
            SqlCommand comando = new SqlCommand(sql);
            // Parameter names must match the placeholders in the VALUES list exactly; both lists
            // keep the same column order.
            comando.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@empl_id", IdEmpleado);
            // AddWithValue infers the SQL type from the .NET value, so strings go as nvarchar
            // parameters and no quoting or escaping is needed.
            comando.Parameters.AddWithValue("@empl_nombre", Nombre);
            comando.Parameters.AddWithValue("@empl_genero", Genero);
            comando.Parameters.AddWithValue("@empl_puesto", Puesto);
            comando.Parameters.AddWithValue("@empl_direccion", Direccion);
            comando.Parameters.AddWithValue("@empl_telefono", Telefono);
            comando.Parameters.AddWithValue("@empl_celular", Celular);
            comando.Parameters.AddWithValue("@empl_correo", Correo);
            // Dates are passed as DateTime parameters, so no text pattern or culture takes part in
            // storing them.
            comando.Parameters.AddWithValue("@empl_fechaingreso", FechaIngreso);
            comando.Parameters.AddWithValue("@empl_fechabaja", FechaBaja);
            comando.Parameters.AddWithValue("@empl_fechavigencia", FechaVigencia);
            // The photo and image are passed as raw byte arrays.
            comando.Parameters.Add("@empl_foto", SqlDbType.VarBinary, -1).Value = (object)Foto ?? DBNull.Value;
            comando.Parameters.AddWithValue("@empl_observaciones", Observaciones);
            comando.Parameters.AddWithValue("@empl_usuariodesistema", UsuarioDeSistema);
            comando.Parameters.AddWithValue("@empl_password", Password);
            comando.Parameters.AddWithValue("@empl_passwordrapido", PasswordRapido);
            comando.Parameters.AddWithValue("@empl_comandero", Comandero);
            comando.Parameters.AddWithValue("@empl_nombrecorto", NombreCorto);
            comando.Parameters.AddWithValue("@empl_a", ColorA);
            comando.Parameters.AddWithValue("@empl_r", ColorR);
            comando.Parameters.AddWithValue("@empl_g", ColorG);
            comando.Parameters.AddWithValue("@empl_b", ColorB);
            comando.Parameters.AddWithValue("@empl_bold", LetraBold);
            // The LetraBlanca argument fills empl_white, which the loading constructor reads back
            // into LetraWhite and LetraWhiteInt.
            comando.Parameters.AddWithValue("@empl_white", LetraBlanca);
            comando.Parameters.AddWithValue("@empl_vernombre", MostrarNombre);
            // A size of -1 declares varbinary(max). A null array is replaced by DBNull.Value, so
            // the column is stored as SQL NULL.
            comando.Parameters.Add("@empl_imagen", SqlDbType.VarBinary, -1).Value = (object)Imagen ?? DBNull.Value;
            comando.Parameters.AddWithValue("@empl_imagenstretch", ImgStretch);
            comando.Parameters.AddWithValue("@empl_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@empl_nombresucursal", Sucursal);
            comando.Parameters.AddWithValue("@empl_universal", Universal);
            comando.Parameters.AddWithValue("@empl_idperfil", IdPerfil);
            comando.Parameters.AddWithValue("@empl_perfil", Perfil);
            comando.Parameters.AddWithValue("@empl_idareaproduccion", IdAreaProduccion);
            comando.Parameters.AddWithValue("@empl_agenda", Agenda);
            comando.Parameters.AddWithValue("@empl_idhorario", idhorario);
            comando.Parameters.AddWithValue("@empl_status", Statuss);
            // Exceptions are not caught here; the helper's result is returned as is.
            return ClassConexion.EjecutarComandoLocal(comando);
        }

        //Update
        public bool UpdateEmpleado(int IdEmpleado, long Consecutivo)
        {
            // Only the sequence number changes, and every row with this empl_id gets the same
            // value.
            string sql = "UPDATE zzempleados SET ";
            sql += "empl_consecutivo = @empl_consecutivo ";
            sql += "WHERE empl_id = @empl_id";

            // Parameters are matched by name, so it does not matter that @empl_id is added before
            // @empl_consecutivo.
            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@empl_id", IdEmpleado);
            comando.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);

            return ClassConexion.EjecutarComandoLocal(comando);
        }

        //Delete
        public bool DeleteEmpleado(int IdEmpleado)
        {
            // Every row with this empl_id is removed. Fingerprint and schedule rows live in other
            // tables and need DeleteEmpleadosDedos and DeleteHorario.
            string sql = "DELETE FROM zzempleados ";
            sql += "WHERE empl_id = @empl_id";

            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@empl_id", IdEmpleado);

            return ClassConexion.EjecutarComandoLocal(comando);
        }

        //Read
        public DataTable LeerEmpleado(int IdEmpleado)
        {
            // The id is an int, so building the query by concatenation can only ever place a
            // number in the text.
            string sql = "SELECT * ";
            sql = sql + "FROM zzempleados ";
            sql = sql + "WHERE empl_id = " + IdEmpleado.ToString();
            // The result can hold any number of rows; the loading constructor keeps the last one.
            return ClassConexion.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Returns the highest sequence number imported so far, which is the resume point passed to
        /// the cloud reads.
        /// </summary>
        public string LeerUltimaImportacionEmpleado()
        {
            string cadena = "SELECT ";
            // On an empty table, MAX returns one row holding NULL. The alias keeps the result
            // column named like the source column.
            cadena = cadena + "MAX(empl_consecutivo) AS empl_consecutivo ";
            cadena = cadena + "FROM zzempleados ";
            return ClassConexion.LeerStringLocal(cadena, true);
        }

        /// <summary>
        /// Stores one fingerprint template per call; an employee with several fingers needs several
        /// calls.
        /// </summary>
        public bool InsertEmpleadoDedo(int idempleado, byte[] dedobyte)
        {
            string sql = "INSERT zzempleadosdedos ";
            sql += "(ded_idempleado, ";
            sql += "ded_dedobyte) ";
            sql += "VALUES ";
            sql += "(@ded_idempleado, ";
            sql += "@ded_dedobyte)";

            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@ded_idempleado", idempleado);
            // AddWithValue on a byte[] makes a varbinary parameter sized to the array, so a
            // template of any length is sent whole.
            comando.Parameters.AddWithValue("@ded_dedobyte", dedobyte);

            return ClassConexion.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Clears all fingerprints of an employee, normally before inserting the current set again.
        /// </summary>
        public bool DeleteEmpleadosDedos(int idempleado)
        {
            string sql = "DELETE FROM zzempleadosdedos ";
            sql += "WHERE ded_idempleado = @ded_idempleado";

            SqlCommand comando = new SqlCommand(sql);
            // All templates of the employee are removed in one statement, whatever their number.
            comando.Parameters.AddWithValue("@ded_idempleado", idempleado);

            return ClassConexion.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Removes every schedule row of the employee, keyed by hor_idempleado. This class has no
        /// method that inserts schedules.
        /// </summary>
        public bool DeleteHorario(int idempleado)
        {
            string sql = "DELETE FROM zzempleadoshorarios ";
            sql += "WHERE hor_idempleado = @hor_idempleado";

            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@hor_idempleado", idempleado);

            return ClassConexion.EjecutarComandoLocal(comando);
        }
    }
}
