/*
 * Builds and runs MySQL statements for employee data through a claseConexion helper: employee
 * rows, addresses, fingerprint templates, weekly schedules, meal breaks and absences. Write
 * methods bind values as named MySqlCommand parameters and pass the command to
 * EjecutarComandoNubeMy, which returns a bool. Read methods build SELECT text and pass it to
 * LeerTablaNubeMy or LeerLongNubeMy. Every employee write also stamps empl_consecutivo, a counter
 * that SiguienteConsecutivo derives as the current maximum plus one, and the LeerModoProtegido
 * readers use it to fetch only rows above a given value. A few methods return SQL text instead of
 * running it, ending it with a semicolon and newline so a caller can join several statements into
 * one batch.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Keeps no state beyond the connection helper, so each method builds one statement on its own
    /// and leaves running it to that helper.
    /// </summary>
    public class claseEmpleadosNubeMy
    {
        #region "variables y constructores"

        /// <summary>
        /// Every query in this class goes through this one instance's NubeMy methods; no connection
        /// details appear in the SQL here.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseEmpleadosNubeMy()
        {
        }

        /// <summary>
        /// Used where a caller's string is placed between single quotes in SQL text.
        /// MySqlHelper.EscapeString escapes quotes and backslashes so the value stays inside the
        /// literal. A null becomes an empty literal, so a null Consecutivo yields WHERE
        /// empl_consecutivo &gt; ''. Integers and formatted dates are concatenated without this
        /// step.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        #endregion

        #region "metodos para empleados"

        /// <summary>
        /// Adds one employee row with every listed column filled from the arguments, including both
        /// images and the status flag. empl_id is not in the column list, so its value is left to
        /// the database. Passing a Consecutivo above the last value read by
        /// LeerModoProtegidoEmpleados makes the new row appear in that read.
        /// </summary>
        public bool InsertEmpleado(long Consecutivo, string Nombre, string Genero, string Puesto, string Direccion,
            string Telefono, string Celular, string Correo, DateTime FechaIngreso, DateTime FechaBaja, DateTime FechaVigencia,
            byte[] Foto, string Observaciones, int UsuarioDeSistema, string Password, string PasswordRapido, int Comandero,
            string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre,
            byte[] Imagen, int ImgStretch, int IdSucursal, string Sucursal, int Universal, int IdPerfil, string Perfil, int IdAreaProduccion,
            int Agenda, int idhorario ,int Statuss)
        {
            // The column list and the VALUES list must keep the same order and length. A column
            // added to one list but not the other makes MySQL reject the statement with a
            // column-count mismatch.
            String consulta;

            //sintaxis sql
            consulta = "INSERT empleados " +
                             "(empl_consecutivo, " +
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
                             "(@empl_consecutivo, " +
                             "@empl_nombre, " +
                             "@empl_genero, " +
                             "@empl_puesto, " +
                             "@empl_direccion, " +
                             "@empl_telefono, " +
                             "@empl_celular, " +
                             "@empl_correo, " +
                             "@empl_fechaingreso, " +
                             "@empl_fechabaja, " +
                             "@empl_fechavigencia, " +
                             "@empl_foto, " +
                             "@empl_observaciones, " +
                             "@empl_usuariodesistema, " +
                             "@empl_password, " +
                             "@empl_passwordrapido, " +
                             "@empl_comandero, " +
                             "@empl_nombrecorto, " +
                             "@empl_a, " +
                             "@empl_r, " +
                             "@empl_g, " +
                             "@empl_b, " +
                             "@empl_bold, " +
                             "@empl_white, " +
                             "@empl_vernombre, " +
                             "@empl_imagen, " +
                             "@empl_imagenstretch, " +
                             "@empl_idsucursal, " +
                             "@empl_nombresucursal, " +
                             "@empl_universal, " +
                             "@empl_idperfil, " +
                             "@empl_perfil, " +
                             "@empl_idareaproduccion, " +
                             "@empl_agenda, " +
                             "@empl_idhorario, " +
                             "@empl_status)";

            // The command is created with no connection, so it can only run once
            // EjecutarComandoNubeMy gives it one.
            var command = new MySqlCommand(consulta);

            //asignar valores    
            command.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            // Parameters are matched by name, not position, so their order here need not follow
            // the column list. Every @ placeholder in the text still needs exactly one matching
            // name here.
            command.Parameters.AddWithValue("@empl_nombre", Nombre);
            command.Parameters.AddWithValue("@empl_genero", Genero);
            command.Parameters.AddWithValue("@empl_puesto", Puesto);
            command.Parameters.AddWithValue("@empl_direccion", Direccion);
            command.Parameters.AddWithValue("@empl_telefono", Telefono);
            command.Parameters.AddWithValue("@empl_celular", Celular);
            command.Parameters.AddWithValue("@empl_correo", Correo);
            // DateTime arguments are bound as typed parameters, so no string formatting or culture
            // affects them here, unlike the DATE(...) readers further down that put a formatted
            // date into the text.
            command.Parameters.AddWithValue("@empl_fechaingreso", FechaIngreso);
            command.Parameters.AddWithValue("@empl_fechabaja", FechaBaja);
            command.Parameters.AddWithValue("@empl_fechavigencia", FechaVigencia);
            // Foto and Imagen are bound as binary parameters. Besides this insert, only
            // UpdateEmpleadoFoto and UpdateEmpleadoImagenTouch write these two columns.
            command.Parameters.AddWithValue("@empl_foto", Foto);
            command.Parameters.AddWithValue("@empl_observaciones", Observaciones);
            command.Parameters.AddWithValue("@empl_usuariodesistema", UsuarioDeSistema);
            command.Parameters.AddWithValue("@empl_password", Password);
            command.Parameters.AddWithValue("@empl_passwordrapido", PasswordRapido);
            command.Parameters.AddWithValue("@empl_comandero", Comandero);
            command.Parameters.AddWithValue("@empl_nombrecorto", NombreCorto);
            // ColorA, ColorR, ColorG and ColorB go to empl_a, empl_r, empl_g and empl_b in that
            // order. All four are int, so swapping two arguments silently swaps the stored
            // channels.
            command.Parameters.AddWithValue("@empl_a", ColorA);
            command.Parameters.AddWithValue("@empl_r", ColorR);
            command.Parameters.AddWithValue("@empl_g", ColorG);
            command.Parameters.AddWithValue("@empl_b", ColorB);
            command.Parameters.AddWithValue("@empl_bold", LetraBold);
            command.Parameters.AddWithValue("@empl_white", LetraBlanca);
            command.Parameters.AddWithValue("@empl_vernombre", MostrarNombre);
            command.Parameters.AddWithValue("@empl_imagen", Imagen);
            command.Parameters.AddWithValue("@empl_imagenstretch", ImgStretch);
            // The id and the name text go into separate columns, and nothing in this class later
            // rewrites that stored name, unlike the profile name.
            command.Parameters.AddWithValue("@empl_idsucursal", IdSucursal);
            command.Parameters.AddWithValue("@empl_nombresucursal", Sucursal);
            command.Parameters.AddWithValue("@empl_universal", Universal);
            // The profile id and its name are both copied onto the employee row.
            // UpdateEmpleadoPerfil rewrites that name for every employee with a given id.
            command.Parameters.AddWithValue("@empl_idperfil", IdPerfil);
            command.Parameters.AddWithValue("@empl_perfil", Perfil);
            command.Parameters.AddWithValue("@empl_idareaproduccion", IdAreaProduccion);
            command.Parameters.AddWithValue("@empl_agenda", Agenda);
            command.Parameters.AddWithValue("@empl_idhorario", idhorario);
            // Statuss is written only here. UpdateEmpleado leaves empl_status unchanged,
            // DeleteEmpleado sets it to 0, and LeerEmpleadosDedos treats 1 as the active value.
            command.Parameters.AddWithValue("@empl_status", Statuss);

            // Returns whatever the helper reports; this method adds no check of its own.
            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Full edit of an existing employee, selected by empl_id. It rewrites every column except
        /// empl_foto, empl_imagen, empl_fechabaja and empl_status, so images and deactivation
        /// survive an edit and change only through UpdateEmpleadoFoto, UpdateEmpleadoImagenTouch
        /// and DeleteEmpleado. An IdEmpleado that matches no row leaves the table unchanged.
        /// </summary>
        public bool UpdateEmpleado(int IdEmpleado, long Consecutivo, string Nombre, string Genero, string Puesto, string Direccion,
            string Telefono, string Celular, string Correo, DateTime FechaIngreso, DateTime FechaVigencia, 
            string Observaciones, int UsuarioDeSistema, string Password, string PasswordRapido, int Comandero,
            string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre,
            int ImgStretch, int IdSucursal, string Sucursal, int Universal, int IdPerfil, string Perfil, int IdAreaProduccion,
            int Agenda, int idhorario)
        {
            // The last assignment before WHERE has no trailing comma. Keep it that way when adding
            // or removing columns, or the statement becomes invalid SQL.
            String consulta;

            //sintaxis sql
            consulta = "UPDATE empleados SET " +
                             "empl_consecutivo = @empl_consecutivo, " +
                             "empl_nombre = @empl_nombre, " +
                             "empl_genero = @empl_genero, " +
                             "empl_puesto = @empl_puesto, " +
                             "empl_direccion = @empl_direccion, " +
                             "empl_telefono = @empl_telefono, " +
                             "empl_celular = @empl_celular, " +
                             "empl_correo = @empl_correo, " +
                             "empl_fechaingreso = @empl_fechaingreso, " +
                             "empl_fechavigencia = @empl_fechavigencia, " +
                             "empl_observaciones = @empl_observaciones, " +
                             "empl_usuariodesistema = @empl_usuariodesistema, " +
                             "empl_password = @empl_password, " +
                             "empl_passwordrapido = @empl_passwordrapido, " +
                             "empl_comandero = @empl_comandero, " +
                             "empl_nombrecorto = @empl_nombrecorto, " +
                             "empl_a = @empl_a, " +
                             "empl_r = @empl_r, " +
                             "empl_g = @empl_g, " +
                             "empl_b = @empl_b, " +
                             "empl_bold = @empl_bold, " +
                             "empl_white = @empl_white, " +
                             "empl_vernombre = @empl_vernombre, " +
                             "empl_imagenstretch = @empl_imagenstretch, " +
                             "empl_idsucursal = @empl_idsucursal, " +
                             "empl_nombresucursal = @empl_nombresucursal, " +
                             "empl_universal = @empl_universal, " +
                             "empl_idperfil = @empl_idperfil, " +
                             "empl_perfil = @empl_perfil, " +
                             "empl_idareaproduccion = @empl_idareaproduccion, " +
                             "empl_agenda = @empl_agenda, " +
                             "empl_idhorario = @empl_idhorario " +
                             "WHERE empl_id = @empl_id";

            var command = new MySqlCommand(consulta);

            //asignar valores               
            command.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            // @empl_id feeds only the WHERE clause; it is the one argument that selects the row
            // instead of supplying data.
            command.Parameters.AddWithValue("@empl_id", IdEmpleado);
            command.Parameters.AddWithValue("@empl_nombre", Nombre);
            command.Parameters.AddWithValue("@empl_genero", Genero);
            command.Parameters.AddWithValue("@empl_puesto", Puesto);
            command.Parameters.AddWithValue("@empl_direccion", Direccion);
            command.Parameters.AddWithValue("@empl_telefono", Telefono);
            command.Parameters.AddWithValue("@empl_celular", Celular);
            command.Parameters.AddWithValue("@empl_correo", Correo);
            command.Parameters.AddWithValue("@empl_fechaingreso", FechaIngreso);
            command.Parameters.AddWithValue("@empl_fechavigencia", FechaVigencia);
            command.Parameters.AddWithValue("@empl_observaciones", Observaciones);
            command.Parameters.AddWithValue("@empl_usuariodesistema", UsuarioDeSistema);
            command.Parameters.AddWithValue("@empl_password", Password);
            command.Parameters.AddWithValue("@empl_passwordrapido", PasswordRapido);
            command.Parameters.AddWithValue("@empl_comandero", Comandero);
            command.Parameters.AddWithValue("@empl_nombrecorto", NombreCorto);
            command.Parameters.AddWithValue("@empl_a", ColorA);
            command.Parameters.AddWithValue("@empl_r", ColorR);
            command.Parameters.AddWithValue("@empl_g", ColorG);
            command.Parameters.AddWithValue("@empl_b", ColorB);
            command.Parameters.AddWithValue("@empl_bold", LetraBold);
            command.Parameters.AddWithValue("@empl_white", LetraBlanca);
            command.Parameters.AddWithValue("@empl_vernombre", MostrarNombre);
            command.Parameters.AddWithValue("@empl_imagenstretch", ImgStretch);
            command.Parameters.AddWithValue("@empl_idsucursal", IdSucursal);
            command.Parameters.AddWithValue("@empl_nombresucursal", Sucursal);
            command.Parameters.AddWithValue("@empl_universal", Universal);
            command.Parameters.AddWithValue("@empl_idperfil", IdPerfil);
            command.Parameters.AddWithValue("@empl_perfil", Perfil);
            command.Parameters.AddWithValue("@empl_idareaproduccion", IdAreaProduccion);
            command.Parameters.AddWithValue("@empl_agenda", Agenda);
            command.Parameters.AddWithValue("@empl_idhorario", idhorario);

            // The bool result comes from the helper and does not by itself say whether any row
            // matched.
            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        public string UpdateEmpleado(int idempleado, string consecutivo)
        {
            string consulta;

            //sintaxis sql
            consulta = "UPDATE empleados SET " +
                             "empl_consecutivo = {0} " +
                             "WHERE empl_id = {1};" + Environment.NewLine;

            // {0} receives consecutivo and {1} receives idempleado, which is the reverse of the
            // method's parameter order.
            return String.Format(consulta, consecutivo, idempleado);
        }

        /// <summary>
        /// Replaces only the photo and the consecutivo of one employee; every other column keeps
        /// its value.
        /// </summary>
        public bool UpdateEmpleadoFoto(int IdEmpleado, long Consecutivo, byte[] Foto)
        {
            String consulta;

            //sintaxis sql
            consulta = "UPDATE empleados SET " +
                             "empl_consecutivo = @empl_consecutivo, " +
                             "empl_foto = @empl_foto " +
                             "WHERE empl_id = @empl_id";

            var command = new MySqlCommand(consulta);

            //asignar valores                
            command.Parameters.AddWithValue("@empl_id", IdEmpleado);
            // Restamping the consecutivo along with the photo makes the changed row show up again
            // in LeerModoProtegidoEmpleados for readers whose last value is below the new one.
            command.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            command.Parameters.AddWithValue("@empl_foto", Foto);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Same pattern as UpdateEmpleadoFoto, but for empl_imagen, the second binary column.
        /// Keeping the two separate lets either image change without resending the other.
        /// </summary>
        public bool UpdateEmpleadoImagenTouch(int IdEmpleado, long Consecutivo, byte[] Imagen)
        {
            String consulta;

            //sintaxis sql
            consulta = "UPDATE empleados SET " +
                             "empl_consecutivo = @empl_consecutivo, " +
                             "empl_imagen = @empl_imagen " +
                             "WHERE empl_id = @empl_id";

            var command = new MySqlCommand(consulta);

            //asignar valores                
            command.Parameters.AddWithValue("@empl_id", IdEmpleado);
            command.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            command.Parameters.AddWithValue("@empl_imagen", Imagen);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Keyed on empl_idperfil, not empl_id, so it updates every employee assigned to that
        /// profile at once. For example, three employees with profile 4 all get empl_perfil =
        /// Perfil and the same consecutivo value. Zero matching employees means nothing changes.
        /// </summary>
        public bool UpdateEmpleadoPerfil(int IdPerfil, long Consecutivo, string Perfil)
        {
            String consulta;

            //sintaxis sql
            consulta = "UPDATE empleados SET " +
                             "empl_consecutivo = @empl_consecutivo, " +
                             "empl_perfil = @empl_perfil " +
                             "WHERE empl_idperfil = @empl_idperfil";

            var command = new MySqlCommand(consulta);

            //asignar valores                
            command.Parameters.AddWithValue("@empl_idperfil", IdPerfil);
            command.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            command.Parameters.AddWithValue("@empl_perfil", Perfil);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Despite its name, the row stays in the table: it gets empl_status 0 and empl_fechabaja =
        /// Fecha. A fresh consecutivo lets LeerModoProtegidoEmpleados pick up the change. The
        /// employee then drops out of LeerEmpleadosDedos, which keeps only status 1, but the SELECT
        /// * readers still return the row.
        /// </summary>
        public bool DeleteEmpleado(int IdEmpleado, long Consecutivo, DateTime Fecha)
        {
            String consulta;

            //sintaxis sql
            consulta = "UPDATE empleados SET " +
                             "empl_consecutivo = @empl_consecutivo, " +
                             "empl_status = 0, " +
                             "empl_fechabaja = @empl_fechabaja " +
                             "WHERE empl_id = @empl_id";

            var command = new MySqlCommand(consulta);

            //asignar valores                
            command.Parameters.AddWithValue("@empl_id", IdEmpleado);
            command.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);
            command.Parameters.AddWithValue("@empl_fechabaja", Fecha);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Changes only empl_consecutivo, so its single effect is to make the row newer. For
        /// example, moving it from 41 to 42 makes it appear in LeerModoProtegidoEmpleados("41").
        /// </summary>
        public bool ProtegerEmpleado(int IdEmpleado, long Consecutivo)
        {
            String consulta;

            //sintaxis sql
            consulta = "UPDATE empleados SET " +
                             "empl_consecutivo = @empl_consecutivo " +
                             "WHERE empl_id = @empl_id";

            var command = new MySqlCommand(consulta);

            //asignar valores                
            command.Parameters.AddWithValue("@empl_id", IdEmpleado);
            command.Parameters.AddWithValue("@empl_consecutivo", Consecutivo);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Returns MAX(empl_consecutivo) plus one, with the addition done in C# on what
        /// LeerLongNubeMy returns; a maximum of 41 gives 42. This overload has no IFNULL, so the
        /// result for an empty table depends on how LeerLongNubeMy handles a NULL maximum. The read
        /// does not reserve the number.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string consulta;

            //sintaxis sql
            consulta = "SELECT ";
            consulta = consulta + "MAX(empl_consecutivo) AS empl_consecutivo ";
            consulta = consulta + "FROM empleados ";

            return ClassConexion.LeerLongNubeMy(consulta) + 1;
        }

        public string SiguienteConsecutivo(string consecutivo)
        {
            string consulta;

            //sintaxis sql
            consulta = "SET " + consecutivo + " = (SELECT IFNULL(MAX(empl_consecutivo), 0) + 1 FROM empleados);" + Environment.NewLine;

            return consulta;
        }

        /// <summary>
        /// Returns every column of every employee whose empl_consecutivo is above the given value,
        /// including rows with status 0. The value is escaped and quoted, so "41" becomes WHERE
        /// empl_consecutivo &gt; '41'. There is no ORDER BY, so row order is whatever MySQL
        /// returns.
        /// </summary>
        public DataTable LeerModoProtegidoEmpleados(string Consecutivo)
        {
            string consulta;

            consulta = "SELECT * ";
            consulta = consulta + "FROM empleados ";
            consulta = consulta + "WHERE empl_consecutivo > '" + Escapar(Consecutivo) + "'";

            return ClassConexion.LeerTablaNubeMy(consulta);
        }

        #endregion

        #region "metodos para direcciones"

        /// <summary>
        /// Same text-only pattern as SiguienteConsecutivo(string), but for empleadosdirecciones.
        /// The named variable gets the largest empd_iddireccion plus one, or 1 when the table is
        /// empty, and later statements in the same batch can use it.
        /// </summary>
        public string LeerSiguienteIdDireccionStr(string nombrevar)
        {
            string consulta;

            consulta = "SET " + nombrevar + " = (SELECT IFNULL(MAX(empd_iddireccion), 0) + 1 FROM empleadosdirecciones); " + Environment.NewLine;

            return consulta;
        }

        /// <summary>
        /// Addresses of one employee, sorted alphabetically by empd_direccion. The int id is
        /// concatenated directly and needs no quoting. An employee with no addresses matches no
        /// rows.
        /// </summary>
        public DataTable LeerDirecciones(int idempleado)
        {
            string consulta;

            consulta = "SELECT * ";
            consulta = consulta + "FROM empleadosdirecciones ";
            consulta = consulta + "WHERE empd_idempleado = " + idempleado;
            consulta = consulta + " ORDER BY empd_direccion ASC";

            return ClassConexion.LeerTablaNubeMy(consulta);
        }

        #endregion

        #region "metodos para finger print"

        /// <summary>
        /// Adds one fingerprint template as a binary row. Nothing here stops several rows per
        /// employee, so enrolling again without DeleteEmpleadosDedos first keeps the earlier
        /// templates as well.
        /// </summary>
        public bool InsertEmpleadoDedo(int IdEmpleado, byte[] DedoByte)
        {
            String consulta;

            //sintaxis sql
            consulta = "INSERT empleadosdedos " +
                             "(ded_idempleado, " +
                             "ded_dedobyte) " +
                             "VALUES " +
                             "(@ded_idempleado, " +
                             "@ded_dedobyte)";

            var command = new MySqlCommand(consulta);

            command.Parameters.AddWithValue("@ded_idempleado", IdEmpleado);
            command.Parameters.AddWithValue("@ded_dedobyte", DedoByte);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Removes every template of the employee in one statement. For an id with no templates it
        /// deletes nothing.
        /// </summary>
        public bool DeleteEmpleadosDedos(int IdEmpleado)
        {
            string consulta;

            //sintaxis sql
            consulta = "DELETE FROM empleadosdedos " +
                             "WHERE ded_idempleado = @ded_idempleado";

            var command = new MySqlCommand(consulta);

            command.Parameters.AddWithValue("@ded_idempleado", IdEmpleado);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Loads templates for matching, one row per template, each with the employee id and name.
        /// The INNER JOIN drops employees who have no templates, and empl_status = 1 drops
        /// employees set to 0 by DeleteEmpleado. An employee with two templates appears twice.
        /// </summary>
        public DataTable LeerEmpleadosDedos()
        {
            string consulta;

            //sintaxis sql
            consulta = "SELECT ";
            consulta = consulta + "empl_id, ";
            consulta = consulta + "empl_nombre, ";
            consulta = consulta + "ded_dedobyte ";
            consulta = consulta + "FROM empleados ";
            consulta = consulta + "INNER JOIN empleadosdedos ";
            consulta = consulta + "ON empl_id = ded_idempleado ";
            consulta = consulta + "WHERE empl_status = 1";

            return ClassConexion.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// All template rows of one employee, with no status filter, so it also returns templates
        /// of deactivated employees.
        /// </summary>
        public DataTable LeerEmpleadosDedos(int IdEmpleado)
        {
            string consulta;

            //sintaxis sql
            consulta = "SELECT * ";
            consulta = consulta + "FROM empleadosdedos ";
            // IdEmpleado is an int, so the unquoted concatenation yields a plain number, such as
            // ded_idempleado = 7.
            consulta = consulta + "WHERE ded_idempleado = " + IdEmpleado;

            return ClassConexion.LeerTablaNubeMy(consulta);
        }

        #endregion

        #region "metodos para horarios y asistencia"
        /// <summary>
        /// Stores one schedule row for one day of one employee; a full week takes one call per day.
        /// Nothing checks for an existing row, so inserting the same day again adds another row
        /// unless DeleteHorario ran first. Each time arrives as two strings, for example Entrada
        /// and EntradaValue, stored in separate columns.
        /// </summary>
        public bool InsertHorario(int IdEmpleado, int IdDia, string Dia, string DiaValue, string Entrada, string ComidaInicio, string ComidaFin, string Salida, string EntradaValue,
            string ComidaInicioValue, string ComidaFinValue, string SalidaValue, int Descanso, int MostrarEnAgenda)
        {
            String consulta;

            //sintaxis sql
            consulta = "INSERT empleadoshorarios " +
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
                             "(@hor_idempleado, " +
                             "@hor_iddia, " +
                             "@hor_dia, " +
                             "@hor_diavalue, " +
                             "@hor_entrada, " +
                             "@hor_comidainicio, " +
                             "@hor_comidafin, " +
                             "@hor_salida, " +
                             "@hor_entradavalue, " +
                             "@hor_comidainiciovalue, " +
                             "@hor_comidafinvalue, " +
                             "@hor_salidavalue, " +
                             "@hor_descanso, " +
                             "@hor_mostrarenagenda)";

            var command = new MySqlCommand(consulta);

            command.Parameters.AddWithValue("@hor_idempleado", IdEmpleado);
            command.Parameters.AddWithValue("@hor_iddia", IdDia);
            command.Parameters.AddWithValue("@hor_dia", Dia);
            command.Parameters.AddWithValue("@hor_diavalue", DiaValue);
            command.Parameters.AddWithValue("@hor_entrada", Entrada);
            command.Parameters.AddWithValue("@hor_comidainicio", ComidaInicio);
            command.Parameters.AddWithValue("@hor_comidafin", ComidaFin);
            command.Parameters.AddWithValue("@hor_salida", Salida);
            command.Parameters.AddWithValue("@hor_entradavalue", EntradaValue);
            command.Parameters.AddWithValue("@hor_comidainiciovalue", ComidaInicioValue);
            command.Parameters.AddWithValue("@hor_comidafinvalue", ComidaFinValue);
            command.Parameters.AddWithValue("@hor_salidavalue", SalidaValue);
            command.Parameters.AddWithValue("@hor_descanso", Descanso);
            command.Parameters.AddWithValue("@hor_mostrarenagenda", MostrarEnAgenda);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Removes every day row of the employee's schedule, not just a single day.
        /// </summary>
        public bool DeleteHorario(int IdEmpleado)
        {
            string consulta;

            //sintaxis sql
            consulta = "DELETE FROM empleadoshorarios " +
                             "WHERE hor_idempleado = @hor_idempleado";

            var command = new MySqlCommand(consulta);

            command.Parameters.AddWithValue("@hor_idempleado", IdEmpleado);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// The employee's whole schedule, ordered by hor_iddia ascending, so rows come back in
        /// day-id order rather than insertion order.
        /// </summary>
        public DataTable LeerHorarioEmpleado(int IdEmpleado)
        {
            string consulta;

            //sintaxis sql
            consulta = "SELECT * ";
            consulta = consulta + "FROM empleadoshorarios ";
            consulta = consulta + "WHERE hor_idempleado = " + IdEmpleado;
            consulta = consulta + " ORDER BY hor_iddia ASC";

            return ClassConexion.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Narrows the schedule to rows whose hor_diavalue equals DiaHoy, which is escaped and
        /// quoted. The match is on the stored string, so DiaHoy must be written the same way as the
        /// DiaValue given to InsertHorario. No match returns no rows.
        /// </summary>
        public DataTable LeerHorarioEmpleado(int IdEmpleado, string DiaHoy)
        {
            string consulta;

            //sintaxis sql
            consulta = "SELECT * ";
            consulta = consulta + "FROM empleadoshorarios ";
            consulta = consulta + "WHERE hor_idempleado = " + IdEmpleado;
            consulta = consulta + " AND hor_diavalue = '" + Escapar(DiaHoy) + "' ";
            consulta = consulta + "ORDER BY hor_iddia ASC";

            return ClassConexion.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Builds a list of time choices in memory, with no query: one row every 10 minutes from
        /// 07:00 through 22:00, 91 rows in all. hor_id holds the 24-hour HH:mm text and hor_hora a
        /// 12-hour label; both columns are strings because Columns.Add(name) uses the default
        /// string type. For example, "13:40" pairs with "01:40 pm".
        /// </summary>
        public DataTable CargarHoras()
        {
            // A new table is created on every call, so a caller can change its copy without
            // affecting other callers.
            var dt = new DataTable();
            dt.Columns.Add("hor_id");
            dt.Columns.Add("hor_hora");

            // Labels before noon have no leading zero ("7:00 am"), while labels from 13:00 on do
            // ("01:00 pm"). Code that parses hor_hora must accept both forms.
            dt.Rows.Add("07:00", "7:00 am");
            dt.Rows.Add("07:10", "7:10 am");
            dt.Rows.Add("07:20", "7:20 am");
            dt.Rows.Add("07:30", "7:30 am");
            dt.Rows.Add("07:40", "7:40 am");
            dt.Rows.Add("07:50", "7:50 am");
            dt.Rows.Add("08:00", "8:00 am");
            dt.Rows.Add("08:10", "8:10 am");
            dt.Rows.Add("08:20", "8:20 am");
            dt.Rows.Add("08:30", "8:30 am");
            dt.Rows.Add("08:40", "8:40 am");
            dt.Rows.Add("08:50", "8:50 am");
            dt.Rows.Add("09:00", "9:00 am");
            dt.Rows.Add("09:10", "9:10 am");
            dt.Rows.Add("09:20", "9:20 am");
            dt.Rows.Add("09:30", "9:30 am");
            dt.Rows.Add("09:40", "9:40 am");
            dt.Rows.Add("09:50", "9:50 am");
            dt.Rows.Add("10:00", "10:00 am");
            dt.Rows.Add("10:10", "10:10 am");
            dt.Rows.Add("10:20", "10:20 am");
            dt.Rows.Add("10:30", "10:30 am");
            dt.Rows.Add("10:40", "10:40 am");
            dt.Rows.Add("10:50", "10:50 am");
            dt.Rows.Add("11:00", "11:00 am");
            dt.Rows.Add("11:10", "11:10 am");
            dt.Rows.Add("11:20", "11:20 am");
            dt.Rows.Add("11:30", "11:30 am");
            dt.Rows.Add("11:40", "11:40 am");
            dt.Rows.Add("11:50", "11:50 am");
            // The 12:00 to 12:50 entries are labeled pm, following the usual 12-hour convention
            // for noon.
            dt.Rows.Add("12:00", "12:00 pm");
            dt.Rows.Add("12:10", "12:10 pm");
            dt.Rows.Add("12:20", "12:20 pm");
            dt.Rows.Add("12:30", "12:30 pm");
            dt.Rows.Add("12:40", "12:40 pm");
            dt.Rows.Add("12:50", "12:50 pm");
            dt.Rows.Add("13:00", "01:00 pm");
            dt.Rows.Add("13:10", "01:10 pm");
            dt.Rows.Add("13:20", "01:20 pm");
            dt.Rows.Add("13:30", "01:30 pm");
            dt.Rows.Add("13:40", "01:40 pm");
            dt.Rows.Add("13:50", "01:50 pm");
            dt.Rows.Add("14:00", "02:00 pm");
            dt.Rows.Add("14:10", "02:10 pm");
            dt.Rows.Add("14:20", "02:20 pm");
            dt.Rows.Add("14:30", "02:30 pm");
            dt.Rows.Add("14:40", "02:40 pm");
            dt.Rows.Add("14:50", "02:50 pm");
            dt.Rows.Add("15:00", "03:00 pm");
            dt.Rows.Add("15:10", "03:10 pm");
            dt.Rows.Add("15:20", "03:20 pm");
            dt.Rows.Add("15:30", "03:30 pm");
            dt.Rows.Add("15:40", "03:40 pm");
            dt.Rows.Add("15:50", "03:50 pm");
            dt.Rows.Add("16:00", "04:00 pm");
            dt.Rows.Add("16:10", "04:10 pm");
            dt.Rows.Add("16:20", "04:20 pm");
            dt.Rows.Add("16:30", "04:30 pm");
            dt.Rows.Add("16:40", "04:40 pm");
            dt.Rows.Add("16:50", "04:50 pm");
            dt.Rows.Add("17:00", "05:00 pm");
            dt.Rows.Add("17:10", "05:10 pm");
            dt.Rows.Add("17:20", "05:20 pm");
            dt.Rows.Add("17:30", "05:30 pm");
            dt.Rows.Add("17:40", "05:40 pm");
            dt.Rows.Add("17:50", "05:50 pm");
            dt.Rows.Add("18:00", "06:00 pm");
            dt.Rows.Add("18:10", "06:10 pm");
            dt.Rows.Add("18:20", "06:20 pm");
            dt.Rows.Add("18:30", "06:30 pm");
            dt.Rows.Add("18:40", "06:40 pm");
            dt.Rows.Add("18:50", "06:50 pm");
            dt.Rows.Add("19:00", "07:00 pm");
            dt.Rows.Add("19:10", "07:10 pm");
            dt.Rows.Add("19:20", "07:20 pm");
            dt.Rows.Add("19:30", "07:30 pm");
            dt.Rows.Add("19:40", "07:40 pm");
            dt.Rows.Add("19:50", "07:50 pm");
            dt.Rows.Add("20:00", "08:00 pm");
            dt.Rows.Add("20:10", "08:10 pm");
            dt.Rows.Add("20:20", "08:20 pm");
            dt.Rows.Add("20:30", "08:30 pm");
            dt.Rows.Add("20:40", "08:40 pm");
            dt.Rows.Add("20:50", "08:50 pm");
            dt.Rows.Add("21:00", "09:00 pm");
            dt.Rows.Add("21:10", "09:10 pm");
            dt.Rows.Add("21:20", "09:20 pm");
            dt.Rows.Add("21:30", "09:30 pm");
            dt.Rows.Add("21:40", "09:40 pm");
            dt.Rows.Add("21:50", "09:50 pm");
            // 22:00 is the last entry, so later times cannot be chosen from this list.
            dt.Rows.Add("22:00", "10:00 pm");

            return dt;
        }

        /// <summary>
        /// Reads zzempleadoshorarios, not empleadoshorarios, filtering on hor_consecutivo, a column
        /// InsertHorario never writes. It returns every column of rows above the escaped, quoted
        /// value, in no set order.
        /// </summary>
        public DataTable LeerModoProtegidoHorarios(string Consecutivo)
        {
            string consulta;

            consulta = "SELECT * ";
            consulta = consulta + "FROM zzempleadoshorarios ";
            consulta = consulta + "WHERE hor_consecutivo > '" + Escapar(Consecutivo) + "'";

            return ClassConexion.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Records one meal break of an employee for a date. As with schedule rows, nothing here
        /// stops a second row for the same employee and date.
        /// </summary>
        public bool InsertHorarioComida(int IdEmpleado, DateTime Fecha, string ComidaInicioValue, string ComidaFinValue)
        {
            String consulta;

            //sintaxis sql
            consulta = "INSERT empleadoscomidas " +
                             "(empc_idempleado, " +
                             "empc_fecha, " +
                             "empc_comidainiciovalue, " +
                             "empc_comidafinvalue) " +
                             "VALUES " +
                             "(@empc_idempleado, " +
                             "@empc_fecha, " +
                             "@empc_comidainiciovalue, " +
                             "@empc_comidafinvalue)";

            var command = new MySqlCommand(consulta);

            command.Parameters.AddWithValue("@empc_idempleado", IdEmpleado);
            command.Parameters.AddWithValue("@empc_fecha", Fecha);
            command.Parameters.AddWithValue("@empc_comidainiciovalue", ComidaInicioValue);
            command.Parameters.AddWithValue("@empc_comidafinvalue", ComidaFinValue);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Matches empc_fecha by full equality with the DateTime parameter. If the column keeps a
        /// time, Fecha must carry the same time that was inserted, whereas LeerHorarioComida
        /// compares only the date part.
        /// </summary>
        public bool DeleteHorarioComida(int IdEmpleado, DateTime Fecha)
        {
            string consulta;

            //sintaxis sql
            consulta = "DELETE FROM empleadoscomidas " +
                             "WHERE empc_idempleado = @empc_idempleado " +
                             "AND empc_fecha = @empc_fecha";

            var command = new MySqlCommand(consulta);

            command.Parameters.AddWithValue("@empc_idempleado", IdEmpleado);
            command.Parameters.AddWithValue("@empc_fecha", Fecha);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Meal rows of the employee for one day. DATE(empc_fecha) makes any time on that date
        /// match. Fecha is formatted as yyyy-MM-dd into the text instead of being bound, so only
        /// its date part matters.
        /// </summary>
        public DataTable LeerHorarioComida(int IdEmpleado, DateTime Fecha)
        {
            string consulta;

            //sintaxis sql
            consulta = "SELECT * ";
            consulta = consulta + "FROM empleadoscomidas ";
            consulta = consulta + "WHERE empc_idempleado = " + IdEmpleado;
            consulta = consulta + " AND DATE(empc_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";

            return ClassConexion.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Same protected-mode read as LeerModoProtegidoHorarios, here on zzempleadoscomidas
        /// filtered by empc_consecutivo.
        /// </summary>
        public DataTable LeerModoProtegidoComidas(string Consecutivo)
        {
            string consulta;

            consulta = "SELECT * ";
            consulta = consulta + "FROM zzempleadoscomidas ";
            consulta = consulta + "WHERE empc_consecutivo > '" + Escapar(Consecutivo) + "'";

            return ClassConexion.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Records one absence: leaving and return time strings plus a reason. Motivo is bound as a
        /// parameter, so text containing quotes is stored as given.
        /// </summary>
        public bool InsertAusencia(int IdEmpleado, DateTime Fecha, string SalidaValue, string RegresoValue, string Motivo)
        {
            String consulta;

            //sintaxis sql
            consulta = "INSERT empleadosausencias " +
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
                             "@empa_motivo)";

            var command = new MySqlCommand(consulta);

            command.Parameters.AddWithValue("@empa_idempleado", IdEmpleado);
            command.Parameters.AddWithValue("@empa_fecha", Fecha);
            command.Parameters.AddWithValue("@empa_salidavalue", SalidaValue);
            command.Parameters.AddWithValue("@empa_regresovalue", RegresoValue);
            command.Parameters.AddWithValue("@empa_motivo", Motivo);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Deletes by employee and exact empc_fecha equality, the same rule as DeleteHorarioComida:
        /// if the column keeps a time, Fecha must match it.
        /// </summary>
        public bool DeleteAusencia(int IdEmpleado, DateTime Fecha)
        {
            string consulta;

            //sintaxis sql
            consulta = "DELETE FROM empleadosausencias " +
                             "WHERE empa_idempleado = @empa_idempleado " +
                             "AND empa_fecha = @empa_fecha";

            var command = new MySqlCommand(consulta);

            command.Parameters.AddWithValue("@empa_idempleado", IdEmpleado);
            command.Parameters.AddWithValue("@empa_fecha", Fecha);

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Same date-only read as LeerHorarioComida: DATE(empa_fecha) against a yyyy-MM-dd string,
        /// so absences at any time of that day are returned.
        /// </summary>
        public DataTable LeerAusencia(int IdEmpleado, DateTime Fecha)
        {
            string consulta;

            //sintaxis sql
            consulta = "SELECT * ";
            consulta = consulta + "FROM empleadosausencias ";
            consulta = consulta + "WHERE empa_idempleado = " + IdEmpleado;
            consulta = consulta + " AND DATE(empa_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";

            return ClassConexion.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Same protected-mode read on zzempleadosausencias, returning rows whose empa_consecutivo
        /// is above the escaped, quoted value.
        /// </summary>
        public DataTable LeerModoProtegidoAusencia(string Consecutivo)
        {
            string consulta;

            consulta = "SELECT * ";
            consulta = consulta + "FROM zzempleadosausencias ";
            consulta = consulta + "WHERE empa_consecutivo > '" + Escapar(Consecutivo) + "'";

            return ClassConexion.LeerTablaNubeMy(consulta);
        }
        #endregion
    }
}
