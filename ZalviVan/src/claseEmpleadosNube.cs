/*
 * Builds and runs SQL for an employee schema: employees, their addresses, fingerprint templates,
 * weekly schedules, daily meal breaks and absences. Write operations build a parameterized
 * SqlCommand and hand it to ClassConexion.EjecutarComandoNube, returning its bool result; read
 * operations assemble a SELECT string and return the DataTable from LeerTablaNube, or a single
 * number from LeerLongNube. Every employee update also rewrites empl_consecutivo, and the
 * LeerModoProtegido readers select only rows whose consecutivo is greater than a value the caller
 * passes in, so each write with a new, larger consecutivo makes that row reappear in those reads.
 * A few methods execute nothing and only return T-SQL text for a caller to join into a larger
 * script.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Stateless apart from its connection helper: each method builds one statement and returns
    /// right away, so one instance can serve many calls in any order, and no call depends on an
    /// earlier one on the same instance.
    /// </summary>
    public class claseEmpleadosNube
    {

        #region "DECLARACIONES PUBLICAS"

        /// <summary>
        /// All reads and writes go through this one helper instance; which server or connection
        /// string it uses is decided inside claseConexion, not here.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        #endregion

        #region "EMPLEADOS"

        /// <summary>
        /// Nothing to set up, since the only field is initialized at its declaration.
        /// </summary>
        public claseEmpleadosNube()
        {

        }

        /// <summary>
        /// Insert a row to TABLE(empleados)
        /// </summary>
        /// <returns>Boolean</returns>
        public bool InsertEmpleado(Int64 Consecutivo, string Nombre, string Genero, string Puesto, string Direccion, string Telefono, string Celular, string Correo, DateTime FechaIngreso, DateTime FechaBaja, DateTime FechaVigencia, byte[] Foto, string Observaciones, int UsuarioDeSistema, string Password, string PasswordRapido, int Comandero, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, byte[] Imagen, int ImgStretch, int IdSucursal, string Sucursal, int Universal, int IdPerfil, string Perfil, int IdAreaProduccion, int Agenda, int idhorario, int Statuss)
        {
            // A fresh command per call with no connection attached; attaching a connection and
            // executing it is left to EjecutarComandoNube.
            SqlCommand Comando = new SqlCommand();
            // Column list and VALUES list must stay in the same order and the same count (36
            // each), because INSERT pairs them by position; the @ names only have to match the
            // AddWithValue calls below. No id column is listed, so empl_id is left for the
            // database to fill.
            Comando.CommandText = "INSERT " + "empleados " + "(empl_consecutivo, " + "empl_nombre, " + "empl_genero, " + "empl_puesto, " + "empl_direccion, " + "empl_telefono, " + "empl_celular, " + "empl_correo, " + "empl_fechaingreso, " + "empl_fechabaja, " + "empl_fechavigencia, " + "empl_foto, " + "empl_observaciones, " + "empl_usuariodesistema, " + "empl_password, " + "empl_passwordrapido, " + "empl_comandero, " + "empl_nombrecorto, " + "empl_a, empl_r, empl_g, empl_b, empl_bold, empl_white, empl_vernombre, " + "empl_imagen, empl_imagenstretch, " + "empl_idsucursal, empl_nombresucursal, empl_universal, " + "empl_idperfil, empl_perfil, empl_idareaproduccion, empl_agenda, empl_idhorario, " + "empl_status) " + "VALUES " + "(@empl_consecutivo, " + "@empl_nombre, " + "@empl_genero, " + "@empl_puesto, " + "@empl_direccion, " + "@empl_telefono, " + "@empl_celular, " + "@empl_correo, " + "@empl_fechaingreso, " + "@empl_fechabaja, " + "@empl_fechavigencia, " + "@empl_foto, " + "@empl_observaciones, " + "@empl_usuariodesistema, " + "@empl_password, " + "@empl_passwordrapido, " + "@empl_comandero, " + "@empl_nombrecorto, " + "@empl_a, @empl_r, @empl_g, @empl_b, @empl_bold, @empl_white, @empl_vernombre, " + "@empl_imagen, @empl_imagenstretch, " + "@empl_idsucursal, @empl_nombresucursal, @empl_universal, " + "@empl_idperfil, @empl_perfil, @empl_idareaproduccion, @empl_agenda, @empl_idhorario, " + "@empl_status)";
            // AddWithValue infers each SQL type from the .NET type of the argument: Int64 becomes
            // bigint, DateTime becomes datetime, byte[] becomes varbinary, string becomes
            // nvarchar.
            Comando.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@empl_nombre", Nombre);
            Comando.Parameters.AddWithValue("@empl_genero", Genero);
            Comando.Parameters.AddWithValue("@empl_puesto", Puesto);
            Comando.Parameters.AddWithValue("@empl_direccion", Direccion);
            Comando.Parameters.AddWithValue("@empl_telefono", Telefono);
            Comando.Parameters.AddWithValue("@empl_celular", Celular);
            Comando.Parameters.AddWithValue("@empl_correo", Correo);
            Comando.Parameters.AddWithValue("@empl_fechaingreso", FechaIngreso);
            Comando.Parameters.AddWithValue("@empl_fechabaja", FechaBaja);
            Comando.Parameters.AddWithValue("@empl_fechavigencia", FechaVigencia);
            // Foto and Imagen are byte arrays stored as they are; the photo and the touch-screen
            // image can later be replaced on their own through UpdateEmpleadoFoto and
            // UpdateEmpleadoImagenTouch.
            Comando.Parameters.AddWithValue("@empl_foto", Foto);
            Comando.Parameters.AddWithValue("@empl_observaciones", Observaciones);
            Comando.Parameters.AddWithValue("@empl_usuariodesistema", UsuarioDeSistema);
            Comando.Parameters.AddWithValue("@empl_password", Password);
            Comando.Parameters.AddWithValue("@empl_passwordrapido", PasswordRapido);
            Comando.Parameters.AddWithValue("@empl_comandero", Comandero);
            Comando.Parameters.AddWithValue("@empl_nombrecorto", NombreCorto);
            // The four color ints and the bold, white-text and show-name flags are stored as plain
            // integers with no range check here, so any int reaches the table.
            Comando.Parameters.AddWithValue("@empl_a", ColorA);
            Comando.Parameters.AddWithValue("@empl_r", ColorR);
            Comando.Parameters.AddWithValue("@empl_g", ColorG);
            Comando.Parameters.AddWithValue("@empl_b", ColorB);
            Comando.Parameters.AddWithValue("@empl_bold", LetraBold);
            Comando.Parameters.AddWithValue("@empl_white", LetraBlanca);
            Comando.Parameters.AddWithValue("@empl_vernombre", MostrarNombre);
            Comando.Parameters.AddWithValue("@empl_imagen", Imagen);
            Comando.Parameters.AddWithValue("@empl_imagenstretch", ImgStretch);
            Comando.Parameters.AddWithValue("@empl_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@empl_nombresucursal", Sucursal);
            Comando.Parameters.AddWithValue("@empl_universal", Universal);
            Comando.Parameters.AddWithValue("@empl_idperfil", IdPerfil);
            Comando.Parameters.AddWithValue("@empl_perfil", Perfil);
            Comando.Parameters.AddWithValue("@empl_idareaproduccion", IdAreaProduccion);
            Comando.Parameters.AddWithValue("@empl_agenda", Agenda);
            Comando.Parameters.AddWithValue("@empl_idhorario", idhorario);
            // Status is set by the caller on insert; after that only DeleteEmpleado changes it,
            // and it sets it to 0.
            Comando.Parameters.AddWithValue("@empl_status", Statuss);
            // Returns whatever the helper reports; no exception handling is done at this level.
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Update a row to TABLE(empleados)
        /// </summary>
        /// <returns>Boolean</returns>
        public bool UpdateEmpleado(int IdEmpleado, Int64 Consecutivo, string Nombre, string Genero, string Puesto, string Direccion, string Telefono, string Celular, string Correo, DateTime FechaIngreso, DateTime FechaVigencia, string Observaciones, int UsuarioDeSistema, string Password, string PasswordRapido, int Comandero, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, int ImgStretch, int IdSucursal, string Sucursal, int Universal, int IdPerfil, string Perfil, int IdAreaProduccion, int Agenda, int idhorario)
        {
            // Full-row update keyed by empl_id. It leaves out empl_foto, empl_imagen,
            // empl_fechabaja and empl_status, so those keep their stored values and change only
            // through their own methods.
            SqlCommand Comando = new SqlCommand();
            // Every listed column is overwritten, so a caller must pass the current value of any
            // field it does not mean to change; a null or empty string here replaces what was
            // stored.
            Comando.CommandText = "UPDATE empleados SET " + "empl_consecutivo = @empl_consecutivo, " + "empl_nombre = @empl_nombre, " + "empl_genero = @empl_genero, " + "empl_puesto = @empl_puesto, " + "empl_direccion = @empl_direccion, " + "empl_telefono = @empl_telefono, " + "empl_celular = @empl_celular, " + "empl_correo = @empl_correo, " + "empl_fechaingreso = @empl_fechaingreso, " + "empl_fechavigencia = @empl_fechavigencia, " + "empl_observaciones = @empl_observaciones, " + "empl_usuariodesistema = @empl_usuariodesistema, " + "empl_password = @empl_password, " + "empl_passwordrapido = @empl_passwordrapido, " + "empl_comandero = @empl_comandero, " + "empl_nombrecorto = @empl_nombrecorto, " + "empl_a = @empl_a, " + "empl_r = @empl_r, " + "empl_g = @empl_g, " + "empl_b = @empl_b, " + "empl_bold = @empl_bold, " + "empl_white = @empl_white, " + "empl_vernombre = @empl_vernombre, " + "empl_imagenstretch = @empl_imagenstretch, " + "empl_idsucursal = @empl_idsucursal, " + "empl_nombresucursal = @empl_nombresucursal, " + "empl_universal = @empl_universal, " + "empl_idperfil = @empl_idperfil, " + "empl_perfil = @empl_perfil, " + "empl_idareaproduccion = @empl_idareaproduccion, " + "empl_agenda = @empl_agenda, " + "empl_idhorario = @empl_idhorario " + "WHERE empl_id = @empl_id";
            Comando.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            // Parameters are matched by name, so @empl_id being added second, out of SQL order,
            // makes no difference.
            Comando.Parameters.AddWithValue("@empl_id", IdEmpleado);
            Comando.Parameters.AddWithValue("@empl_nombre", Nombre);
            Comando.Parameters.AddWithValue("@empl_genero", Genero);
            Comando.Parameters.AddWithValue("@empl_puesto", Puesto);
            Comando.Parameters.AddWithValue("@empl_direccion", Direccion);
            Comando.Parameters.AddWithValue("@empl_telefono", Telefono);
            Comando.Parameters.AddWithValue("@empl_celular", Celular);
            Comando.Parameters.AddWithValue("@empl_correo", Correo);
            Comando.Parameters.AddWithValue("@empl_fechaingreso", FechaIngreso);
            Comando.Parameters.AddWithValue("@empl_fechavigencia", FechaVigencia);
            Comando.Parameters.AddWithValue("@empl_observaciones", Observaciones);
            Comando.Parameters.AddWithValue("@empl_usuariodesistema", UsuarioDeSistema);
            Comando.Parameters.AddWithValue("@empl_password", Password);
            Comando.Parameters.AddWithValue("@empl_passwordrapido", PasswordRapido);
            Comando.Parameters.AddWithValue("@empl_comandero", Comandero);
            Comando.Parameters.AddWithValue("@empl_nombrecorto", NombreCorto);
            Comando.Parameters.AddWithValue("@empl_a", ColorA);
            Comando.Parameters.AddWithValue("@empl_r", ColorR);
            Comando.Parameters.AddWithValue("@empl_g", ColorG);
            Comando.Parameters.AddWithValue("@empl_b", ColorB);
            Comando.Parameters.AddWithValue("@empl_bold", LetraBold);
            Comando.Parameters.AddWithValue("@empl_white", LetraBlanca);
            Comando.Parameters.AddWithValue("@empl_vernombre", MostrarNombre);
            Comando.Parameters.AddWithValue("@empl_imagenstretch", ImgStretch);
            Comando.Parameters.AddWithValue("@empl_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@empl_nombresucursal", Sucursal);
            Comando.Parameters.AddWithValue("@empl_universal", Universal);
            Comando.Parameters.AddWithValue("@empl_idperfil", IdPerfil);
            Comando.Parameters.AddWithValue("@empl_perfil", Perfil);
            Comando.Parameters.AddWithValue("@empl_idareaproduccion", IdAreaProduccion);
            Comando.Parameters.AddWithValue("@empl_agenda", Agenda);
            Comando.Parameters.AddWithValue("@empl_idhorario", idhorario);
            // If no row has the given empl_id, the UPDATE touches nothing; what the helper then
            // returns is decided in claseConexion.
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Update a row to TABLE(empleados)
        /// </summary>
        public string UpdateEmpleado(int idempleado, string consecutivo)
        {
            // Both values go into the text unquoted. consecutivo is meant to be a T-SQL expression
            // or variable; for example UpdateEmpleado(5, "@c") returns "UPDATE empleados SET
            // empl_consecutivo = @c WHERE empl_id = 5;" followed by a newline, and @c can be set
            // earlier in the same script by SiguienteConsecutivo(string).
            return string.Format(
                "UPDATE empleados SET " +
                "empl_consecutivo = {0} " +
                "WHERE empl_id = {1};" + Environment.NewLine
                , consecutivo
                , idempleado);
        }

        /// <summary>
        /// Update a row to TABLE(empleados)
        /// </summary>
        /// <returns>Boolean</returns>
        public bool UpdateEmpleadoFoto(int IdEmpleado, Int64 Consecutivo, byte[] Foto)
        {
            // Changes only the photo and the consecutivo of one employee, leaving every other
            // column as it was.
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText = "UPDATE empleados SET " + "empl_consecutivo = @empl_consecutivo, " + "empl_foto = @empl_foto " + "WHERE empl_id = @empl_id";
            Comando.Parameters.AddWithValue("@empl_id", IdEmpleado);
            Comando.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@empl_foto", Foto);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Update a row to TABLE(empleados)
        /// </summary>
        /// <returns>Boolean</returns>
        public bool UpdateEmpleadoImagenTouch(int IdEmpleado, Int64 Consecutivo, byte[] Imagen)
        {
            // Same pattern as UpdateEmpleadoFoto, but it writes empl_imagen, the image that goes
            // with the touch-screen display settings, instead of empl_foto.
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText = "UPDATE empleados SET " + "empl_consecutivo = @empl_consecutivo, " + "empl_imagen = @empl_imagen " + "WHERE empl_id = @empl_id";
            Comando.Parameters.AddWithValue("@empl_id", IdEmpleado);
            Comando.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@empl_imagen", Imagen);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Update a row to TABLE(empleados)
        /// </summary>
        /// <returns>Boolean</returns>
        public bool UpdateEmpleadoPerfil(int IdPerfil, Int64 Consecutivo, string Perfil)
        {
            // Keyed by profile, not by employee: every employee with that empl_idperfil gets the
            // new profile name and the same consecutivo value. This keeps the copied name in
            // empl_perfil in step with the profile.
            SqlCommand Comando = new SqlCommand();
            // With several matching rows they all share one consecutivo, so a reader filtering on
            // consecutivo gets all of them together or none of them.
            Comando.CommandText = "UPDATE empleados SET " + "empl_consecutivo = @empl_consecutivo, " + "empl_perfil = @empl_perfil " + "WHERE empl_idperfil = @empl_idperfil";
            Comando.Parameters.AddWithValue("@empl_idperfil", IdPerfil);
            Comando.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@empl_perfil", Perfil);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Delete a row to TABLE(empleados)
        /// </summary>
        /// <returns>Boolean</returns>
        public bool DeleteEmpleado(int IdEmpleado, Int64 Consecutivo, DateTime Fecha)
        {
            // Despite its name it deletes nothing: the row stays, empl_status becomes 0 and
            // empl_fechabaja records the date. LeerEmpleadosDedos only returns employees with
            // status 1, so a deactivated employee drops out of that list.
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText = "UPDATE empleados SET " + "empl_consecutivo = @empl_consecutivo, " + "empl_status = 0, " + "empl_fechabaja = @empl_fechabaja " + "WHERE empl_id = @empl_id";
            Comando.Parameters.AddWithValue("@empl_id", IdEmpleado);
            Comando.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@empl_fechabaja", Fecha);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Protect a row
        /// </summary>
        /// <returns>Boolean</returns>
        public bool ProtegerEmpleado(int IdEmpleado, Int64 Consecutivo)
        {
            // Changes nothing but the consecutivo, which only affects which rows the
            // LeerModoProtegido readers return.
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText = "UPDATE empleados SET " + "empl_consecutivo = @empl_consecutivo " + "WHERE empl_id = @empl_id";
            Comando.Parameters.AddWithValue("@empl_id", IdEmpleado);
            Comando.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Get next Consecutivo from TABLE(empleados)
        /// </summary>
        /// <returns>Int64</returns>
        public Int64 SiguienteConsecutivo()
        {
            // Next value is computed on the client as the current maximum plus one; for example,
            // if the largest empl_consecutivo is 41 this returns 42. What LeerLongNube yields when
            // the table is empty, and MAX returns NULL, is decided inside that helper.
            string Sql = "SELECT ";
            Sql += "MAX(empl_consecutivo) AS empl_consecutivo ";
            Sql += "FROM empleados ";
            return ClassConexion.LeerLongNube(Sql) + 1;
        }

        /// <summary>
        /// Script form of the same calculation. It returns a SET statement for a T-SQL variable
        /// named by the caller, so the number is computed on the server when the script runs.
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            // ISNULL makes an empty table start at 1 rather than give NULL; for example,
            // SiguienteConsecutivo("@c") followed by UpdateEmpleado(5, "@c") sets employee 5 to
            // the new maximum within one batch.
            return "SET " + consecutivo + " = (SELECT ISNULL(MAX(empl_consecutivo), 0) + 1 FROM empleados);" + Environment.NewLine;
        }

        /// <summary>
        /// Returns whole employee rows whose consecutivo is above the given value, i.e. rows
        /// written with a larger consecutivo than the caller last saw.
        /// </summary>
        public DataTable LeerModoProtegidoEmpleados(string Consecutivo)
        {
            string Sql = "SELECT * ";
            Sql += "FROM empleados ";
            // The value is embedded as a quoted literal, with single quotes doubled and null
            // turned into an empty string; for example "15" gives WHERE empl_consecutivo > '15',
            // and the server converts types for the comparison.
            Sql += "WHERE empl_consecutivo > '" + (Consecutivo ?? "").Replace("'", "''") + "'";
            return ClassConexion.LeerTablaNube(Sql);
        }
        #endregion

        #region "MODELO DEL DIRECCIONES DEL EMPLEADOS"

        /// <summary>
        /// Script-fragment helper: it sets the named variable to one more than the highest address
        /// id, or to 1 when empleadosdirecciones is empty, for a later INSERT in the same script to
        /// use.
        /// </summary>
        public string LeerSiguienteIdDireccionStr(string nombrevar)
        {
            string script = "";
            script += "SET " + nombrevar + " = (SELECT ISNULL(MAX(empd_iddireccion), 0) + 1 FROM empleadosdirecciones); " + Environment.NewLine;
            return script;
        }

        /// <summary>
        /// All address rows of one employee, sorted alphabetically by address text rather than by
        /// id.
        /// </summary>
        public DataTable LeerDirecciones(int idempleado)
        {
            string Sql = "SELECT * ";
            Sql += "FROM empleadosdirecciones ";
            // idempleado is an int, so concatenating it can only produce digits and an optional
            // minus sign.
            Sql += "WHERE empd_idempleado = " + idempleado;
            Sql += " ORDER BY empd_direccion ASC";
            return ClassConexion.LeerTablaNube(Sql);
        }
        #endregion

        #region "MODELO DEL DEDOS DEL EMPLEADOS"

        /// <summary>
        /// Insert a row to TABLE(empleadosdedos)
        /// </summary>
        /// <returns>Boolean</returns>
        public bool InsertEmpleadoDedo(int IdEmpleado, byte[] DedoByte)
        {
            // Adds one fingerprint template; nothing here limits how many rows one employee can
            // have, so each call adds another one.
            SqlCommand Comando = new SqlCommand();
            // Only the employee id and the raw template bytes are stored; the fingerprint row's
            // own key, if any, is left to the database.
            Comando.CommandText = "INSERT " + "empleadosdedos " + "(ded_idempleado, ded_dedobyte) " + "VALUES " + "(@ded_idempleado, @ded_dedobyte)";
            Comando.Parameters.AddWithValue("@ded_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@ded_dedobyte", DedoByte);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Delete a row to TABLE(empleadosdedos)
        /// </summary>
        /// <returns>Boolean</returns>
        public bool DeleteEmpleadosDedos(int IdEmpleado)
        {
            // Removes every fingerprint row of the employee, not just one, so replacing a set
            // means calling this and then InsertEmpleadoDedo for each template.
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText = "DELETE FROM empleadosdedos " + "WHERE ded_idempleado = @ded_idempleado";
            Comando.Parameters.AddWithValue("@ded_idempleado", IdEmpleado);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Because of the INNER JOIN, employees with no fingerprints are left out, and an employee
        /// with several templates appears once for each template; only active employees (status 1)
        /// are included.
        /// </summary>
        public DataTable LeerEmpleadosDedos()
        {
            string Sql = "SELECT ";
            Sql += "empl_id, ";
            Sql += "empl_nombre, ";
            Sql += "ded_dedobyte ";
            Sql += "FROM empleados ";
            Sql += "INNER JOIN empleadosdedos ";
            Sql += "ON empl_id = ded_idempleado ";
            Sql += "WHERE empl_status = 1";
            return ClassConexion.LeerTablaNube(Sql);
        }

        /// <summary>
        /// Unlike the overload above, this ignores employee status and returns all fingerprint
        /// columns for one employee.
        /// </summary>
        public DataTable LeerEmpleadosDedos(int IdEmpleado)
        {
            string Sql = "SELECT * ";
            Sql += "FROM empleadosdedos ";
            Sql += "WHERE ded_idempleado = " + IdEmpleado;
            return ClassConexion.LeerTablaNube(Sql);
        }


        #endregion

        #region "MODELO DEL HORARIO DEL EMPLEADOS"

        /// <summary>
        /// Insert a row to TABLE(empleadoshorarios)
        /// </summary>
        /// <returns>Boolean</returns>
        public bool InsertHorario(int IdEmpleado, int IdDia, string Dia, string DiaValue, string Entrada, string ComidaInicio, string ComidaFin, string Salida, string EntradaValue, string ComidaInicioValue, string ComidaFinValue, string SalidaValue, Int32 Descanso, Int32 MostrarEnAgenda)
        {
            // Inserts one day of a weekly schedule. Each time is stored twice: as a display string
            // and as a value string, such as the hor_id and hor_hora pair that CargarHoras
            // produces.
            SqlCommand Comando = new SqlCommand();
            // Same positional rule as the employee insert: the 14 columns and 14 parameters must
            // stay in the same order.
            Comando.CommandText = "INSERT " + "empleadoshorarios " + "(hor_idempleado, " + "hor_iddia, " + "hor_dia, " + "hor_diavalue, " + "hor_entrada, " + "hor_comidainicio, " + "hor_comidafin, " + "hor_salida, " + "hor_entradavalue, " + "hor_comidainiciovalue, " + "hor_comidafinvalue, " + "hor_salidavalue, " + "hor_descanso, " + "hor_mostrarenagenda) " + "VALUES " + "(@hor_idempleado, " + "@hor_iddia, " + "@hor_dia, " + "@hor_diavalue, " + "@hor_entrada, " + "@hor_comidainicio, " + "@hor_comidafin, " + "@hor_salida, " + "@hor_entradavalue, " + "@hor_comidainiciovalue, " + "@hor_comidafinvalue, " + "@hor_salidavalue, " + "@hor_descanso, " + "@hor_mostrarenagenda)";
            Comando.Parameters.AddWithValue("@hor_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@hor_iddia", IdDia);
            Comando.Parameters.AddWithValue("@hor_dia", Dia);
            Comando.Parameters.AddWithValue("@hor_diavalue", DiaValue);
            Comando.Parameters.AddWithValue("@hor_entrada", Entrada);
            Comando.Parameters.AddWithValue("@hor_comidainicio", ComidaInicio);
            Comando.Parameters.AddWithValue("@hor_comidafin", ComidaFin);
            Comando.Parameters.AddWithValue("@hor_salida", Salida);
            Comando.Parameters.AddWithValue("@hor_entradavalue", EntradaValue);
            Comando.Parameters.AddWithValue("@hor_comidainiciovalue", ComidaInicioValue);
            Comando.Parameters.AddWithValue("@hor_comidafinvalue", ComidaFinValue);
            Comando.Parameters.AddWithValue("@hor_salidavalue", SalidaValue);
            // Descanso and MostrarEnAgenda are stored as plain ints used as flags; no value check
            // is done here.
            Comando.Parameters.AddWithValue("@hor_descanso", Descanso);
            Comando.Parameters.AddWithValue("@hor_mostrarenagenda", MostrarEnAgenda);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Delete a row to TABLE(empleadoshorarios)
        /// </summary>
        /// <returns>Boolean</returns>
        public bool DeleteHorario(int IdEmpleado)
        {
            // Deletes the employee's whole week at once, so rewriting a schedule takes this call
            // followed by one InsertHorario per day.
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText = "DELETE FROM empleadoshorarios " + "WHERE hor_idempleado = @hor_idempleado";
            Comando.Parameters.AddWithValue("@hor_idempleado", IdEmpleado);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Rows come back ordered by hor_iddia, the numeric day id, so the week's order follows
        /// that id rather than the day name.
        /// </summary>
        public DataTable LeerHorarioEmpleado(int IdEmpleado)
        {
            string Sql = "SELECT * ";
            Sql += "FROM empleadoshorarios ";
            Sql += "WHERE hor_idempleado = " + IdEmpleado;
            Sql += " ORDER BY hor_iddia ASC";
            return ClassConexion.LeerTablaNube(Sql);
        }

        /// <summary>
        /// Narrows the week to rows whose hor_diavalue equals DiaHoy exactly; the caller must pass
        /// the same value string that InsertHorario stored, or nothing matches.
        /// </summary>
        public DataTable LeerHorarioEmpleado(int IdEmpleado, string DiaHoy)
        {
            string Sql = "SELECT * ";
            Sql += "FROM empleadoshorarios ";
            Sql += "WHERE hor_idempleado = " + IdEmpleado;
            // Quotes are doubled and null becomes an empty string; an empty DiaHoy matches only
            // rows whose stored value is also empty.
            Sql += " AND hor_diavalue = '" + (DiaHoy ?? "").Replace("'", "''") + "' ";
            Sql += "ORDER BY hor_iddia ASC";
            return ClassConexion.LeerTablaNube(Sql);
        }

        public DataTable CargarHoras()
        {
            // Builds an in-memory table for time pickers and does not touch the database. hor_id
            // holds 24-hour "HH:mm" text and hor_hora a 12-hour label; both columns are untyped
            // and so default to string.
            DataTable TbHoras = new DataTable();
            TbHoras.Columns.Add("hor_id");
            TbHoras.Columns.Add("hor_hora");
            // Ten-minute steps from 07:00 to 22:00 inclusive: 15 hours times 6 steps plus the
            // closing 22:00 row gives 91 rows.
            TbHoras.Rows.Add("07:00", "7:00 am");
            TbHoras.Rows.Add("07:10", "7:10 am");
            TbHoras.Rows.Add("07:20", "7:20 am");
            TbHoras.Rows.Add("07:30", "7:30 am");
            TbHoras.Rows.Add("07:40", "7:40 am");
            TbHoras.Rows.Add("07:50", "7:50 am");
            TbHoras.Rows.Add("08:00", "8:00 am");
            TbHoras.Rows.Add("08:10", "8:10 am");
            TbHoras.Rows.Add("08:20", "8:20 am");
            TbHoras.Rows.Add("08:30", "8:30 am");
            TbHoras.Rows.Add("08:40", "8:40 am");
            TbHoras.Rows.Add("08:50", "8:50 am");
            TbHoras.Rows.Add("09:00", "9:00 am");
            TbHoras.Rows.Add("09:10", "9:10 am");
            TbHoras.Rows.Add("09:20", "9:20 am");
            TbHoras.Rows.Add("09:30", "9:30 am");
            TbHoras.Rows.Add("09:40", "9:40 am");
            TbHoras.Rows.Add("09:50", "9:50 am");
            TbHoras.Rows.Add("10:00", "10:00 am");
            TbHoras.Rows.Add("10:10", "10:10 am");
            TbHoras.Rows.Add("10:20", "10:20 am");
            TbHoras.Rows.Add("10:30", "10:30 am");
            TbHoras.Rows.Add("10:40", "10:40 am");
            TbHoras.Rows.Add("10:50", "10:50 am");
            TbHoras.Rows.Add("11:00", "11:00 am");
            TbHoras.Rows.Add("11:10", "11:10 am");
            TbHoras.Rows.Add("11:20", "11:20 am");
            TbHoras.Rows.Add("11:30", "11:30 am");
            TbHoras.Rows.Add("11:40", "11:40 am");
            TbHoras.Rows.Add("11:50", "11:50 am");
            TbHoras.Rows.Add("12:00", "12:00 pm");
            TbHoras.Rows.Add("12:10", "12:10 pm");
            TbHoras.Rows.Add("12:20", "12:20 pm");
            TbHoras.Rows.Add("12:30", "12:30 pm");
            TbHoras.Rows.Add("12:40", "12:40 pm");
            TbHoras.Rows.Add("12:50", "12:50 pm");
            // From 13:00 on the labels carry a leading zero ("01:00 pm") while morning labels do
            // not ("7:00 am"), so code that parses hor_hora must accept both shapes; hor_id keeps
            // one format throughout.
            TbHoras.Rows.Add("13:00", "01:00 pm");
            TbHoras.Rows.Add("13:10", "01:10 pm");
            TbHoras.Rows.Add("13:20", "01:20 pm");
            TbHoras.Rows.Add("13:30", "01:30 pm");
            TbHoras.Rows.Add("13:40", "01:40 pm");
            TbHoras.Rows.Add("13:50", "01:50 pm");
            TbHoras.Rows.Add("14:00", "02:00 pm");
            TbHoras.Rows.Add("14:10", "02:10 pm");
            TbHoras.Rows.Add("14:20", "02:20 pm");
            TbHoras.Rows.Add("14:30", "02:30 pm");
            TbHoras.Rows.Add("14:40", "02:40 pm");
            TbHoras.Rows.Add("14:50", "02:50 pm");
            TbHoras.Rows.Add("15:00", "03:00 pm");
            TbHoras.Rows.Add("15:10", "03:10 pm");
            TbHoras.Rows.Add("15:20", "03:20 pm");
            TbHoras.Rows.Add("15:30", "03:30 pm");
            TbHoras.Rows.Add("15:40", "03:40 pm");
            TbHoras.Rows.Add("15:50", "03:50 pm");
            TbHoras.Rows.Add("16:00", "04:00 pm");
            TbHoras.Rows.Add("16:10", "04:10 pm");
            TbHoras.Rows.Add("16:20", "04:20 pm");
            TbHoras.Rows.Add("16:30", "04:30 pm");
            TbHoras.Rows.Add("16:40", "04:40 pm");
            TbHoras.Rows.Add("16:50", "04:50 pm");
            TbHoras.Rows.Add("17:00", "05:00 pm");
            TbHoras.Rows.Add("17:10", "05:10 pm");
            TbHoras.Rows.Add("17:20", "05:20 pm");
            TbHoras.Rows.Add("17:30", "05:30 pm");
            TbHoras.Rows.Add("17:40", "05:40 pm");
            TbHoras.Rows.Add("17:50", "05:50 pm");
            TbHoras.Rows.Add("18:00", "06:00 pm");
            TbHoras.Rows.Add("18:10", "06:10 pm");
            TbHoras.Rows.Add("18:20", "06:20 pm");
            TbHoras.Rows.Add("18:30", "06:30 pm");
            TbHoras.Rows.Add("18:40", "06:40 pm");
            TbHoras.Rows.Add("18:50", "06:50 pm");
            TbHoras.Rows.Add("19:00", "07:00 pm");
            TbHoras.Rows.Add("19:10", "07:10 pm");
            TbHoras.Rows.Add("19:20", "07:20 pm");
            TbHoras.Rows.Add("19:30", "07:30 pm");
            TbHoras.Rows.Add("19:40", "07:40 pm");
            TbHoras.Rows.Add("19:50", "07:50 pm");
            TbHoras.Rows.Add("20:00", "08:00 pm");
            TbHoras.Rows.Add("20:10", "08:10 pm");
            TbHoras.Rows.Add("20:20", "08:20 pm");
            TbHoras.Rows.Add("20:30", "08:30 pm");
            TbHoras.Rows.Add("20:40", "08:40 pm");
            TbHoras.Rows.Add("20:50", "08:50 pm");
            TbHoras.Rows.Add("21:00", "09:00 pm");
            TbHoras.Rows.Add("21:10", "09:10 pm");
            TbHoras.Rows.Add("21:20", "09:20 pm");
            TbHoras.Rows.Add("21:30", "09:30 pm");
            TbHoras.Rows.Add("21:40", "09:40 pm");
            TbHoras.Rows.Add("21:50", "09:50 pm");
            TbHoras.Rows.Add("22:00", "10:00 pm");
            // A new table is built on every call, so a caller may change the rows it receives
            // without affecting later calls.
            return TbHoras;
        }

        /// <summary>
        /// Reads from zzempleadoshorarios, a different table from the empleadoshorarios written by
        /// InsertHorario; its rows carry hor_consecutivo, which this file never writes.
        /// </summary>
        public DataTable LeerModoProtegidoHorarios(string Consecutivo)
        {
            string Sql = "SELECT * ";
            Sql += "FROM zzempleadoshorarios ";
            // Same literal-building rule as the employee version: quotes doubled, null treated as
            // an empty string, comparison done by the server.
            Sql += "WHERE hor_consecutivo > '" + (Consecutivo ?? "").Replace("'", "''") + "'";
            return ClassConexion.LeerTablaNube(Sql);
        }
        #endregion

        #region "MODELO DEL HORARIO DE COMIDA"

        /// <summary>
        /// Records a meal break for one employee on one date; Fecha is stored as the full DateTime,
        /// time of day included.
        /// </summary>
        public bool InsertHorarioComida(int IdEmpleado, DateTime Fecha, string ComidaInicioValue, string ComidaFinValue)
        {
            SqlCommand Comando = new SqlCommand();
            // Four columns matched in order with four parameters; the row's own id is left to the
            // database.
            Comando.CommandText = "INSERT " + "empleadoscomidas " + "(empc_idempleado, " + "empc_fecha, " + "empc_comidainiciovalue, " + "empc_comidafinvalue) " + "VALUES " + "(@empc_idempleado, " + "@empc_fecha, " + "@empc_comidainiciovalue, " + "@empc_comidafinvalue)";
            Comando.Parameters.AddWithValue("@empc_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@empc_fecha", Fecha);
            Comando.Parameters.AddWithValue("@empc_comidainiciovalue", ComidaInicioValue);
            Comando.Parameters.AddWithValue("@empc_comidafinvalue", ComidaFinValue);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Matches empc_fecha exactly, time included, while LeerHorarioComida matches any time on
        /// the same calendar day; a delete must therefore pass the same Fecha value that was
        /// inserted.
        /// </summary>
        public bool DeleteHorarioComida(int IdEmpleado, DateTime Fecha)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText = "DELETE FROM empleadoscomidas " + "WHERE empc_idempleado = @empc_idempleado " + "AND empc_fecha = @empc_fecha";
            Comando.Parameters.AddWithValue("@empc_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@empc_fecha", Fecha);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Meal-break rows of one employee for the calendar day of Fecha.
        /// </summary>
        public DataTable LeerHorarioComida(int IdEmpleado, DateTime Fecha)
        {
            string Sql = "SELECT * ";
            Sql += "FROM empleadoscomidas ";
            Sql += "WHERE empc_idempleado = " + IdEmpleado;
            // Fecha is reduced to "yyyy-MM-dd" and DATEDIFF(day, ...) = 0 keeps rows on that same
            // date, so a Fecha at 15:30 still finds a row stored at 09:00 of that day.
            Sql += " AND DATEDIFF(day, empc_fecha, '" + Fecha.ToString("yyyy-MM-dd") + "') = 0 ";
            return ClassConexion.LeerTablaNube(Sql);
        }

        /// <summary>
        /// Reads from zzempleadoscomidas, not from empleadoscomidas, filtering on empc_consecutivo
        /// in the same string-literal form as the other LeerModoProtegido readers.
        /// </summary>
        public DataTable LeerModoProtegidoComidas(string Consecutivo)
        {
            string Sql = "SELECT * ";
            Sql += "FROM zzempleadoscomidas ";
            Sql += "WHERE empc_consecutivo > '" + (Consecutivo ?? "").Replace("'", "''") + "'";
            return ClassConexion.LeerTablaNube(Sql);
        }
        #endregion

        #region "HORARIO DE AUSENCIA DE EMPLEADOS"

        /// <summary>
        /// Records one absence: the leave and return times as value strings, plus a free-text
        /// reason, for one employee on one date.
        /// </summary>
        public bool InsertAusencia(int IdEmpleado, DateTime Fecha, string SalidaValue, string RegresoValue, string Motivo)
        {
            SqlCommand Comando = new SqlCommand();
            // Five columns paired in order with five parameters; Motivo goes in as a parameter, so
            // any text, quotes included, is stored as it is.
            Comando.CommandText = "INSERT " + "empleadosausencias " + "(empa_idempleado, " + "empa_fecha, " + "empa_salidavalue, " + "empa_regresovalue, " + "empa_motivo) " + "VALUES " + "(@empa_idempleado, " + "@empa_fecha, " + "@empa_salidavalue, " + "@empa_regresovalue, " + "@empa_motivo)";
            Comando.Parameters.AddWithValue("@empa_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@empa_fecha", Fecha);
            Comando.Parameters.AddWithValue("@empa_salidavalue", SalidaValue);
            Comando.Parameters.AddWithValue("@empa_regresovalue", RegresoValue);
            Comando.Parameters.AddWithValue("@empa_motivo", Motivo);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// As with meal breaks, the date must match exactly, time included, for the row to be
        /// removed.
        /// </summary>
        public bool DeleteAusencia(int IdEmpleado, DateTime Fecha)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText = "DELETE FROM empleadosausencias " + "WHERE empa_idempleado = @empa_idempleado " + "AND empa_fecha = @empa_fecha";
            Comando.Parameters.AddWithValue("@empa_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@empa_fecha", Fecha);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Absence rows for the calendar day of Fecha, found by the same same-day DATEDIFF test as
        /// LeerHorarioComida.
        /// </summary>
        public DataTable LeerAusencia(int IdEmpleado, DateTime Fecha)
        {
            string Sql = "SELECT * ";
            Sql += "FROM empleadosausencias ";
            Sql += "WHERE empa_idempleado = " + IdEmpleado;
            // Only the date part of Fecha reaches the query, so every absence recorded on that day
            // is returned, whatever its stored time.
            Sql += " AND DATEDIFF(day, empa_fecha, '" + Fecha.ToString("yyyy-MM-dd") + "') = 0 ";
            return ClassConexion.LeerTablaNube(Sql);
        }

        /// <summary>
        /// Reads from zzempleadosausencias, a separate table from the one InsertAusencia writes,
        /// and returns rows whose empa_consecutivo is above the given value.
        /// </summary>
        public DataTable LeerModoProtegidoAusencia(string Consecutivo)
        {
            string Sql = "SELECT * ";
            Sql += "FROM zzempleadosausencias ";
            // Quotes are doubled and null becomes an empty string before the value is placed
            // between quotes in the WHERE clause.
            Sql += "WHERE empa_consecutivo > '" + (Consecutivo ?? "").Replace("'", "''") + "'";
            return ClassConexion.LeerTablaNube(Sql);
        }
        #endregion

    }
}
