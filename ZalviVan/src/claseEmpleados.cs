/*
 * Routes employee data operations (employee records, addresses, finger templates, weekly
 * schedules, meal breaks and absences) to one of two backend objects, claseEmpleadosNubeMy or
 * claseEmpleadosNube. Each public method reads the static flag claseTemporal.NubeAmazon on every
 * call, sends to claseEmpleadosNubeMy when it is true and to claseEmpleadosNube otherwise, and
 * returns that backend's result unchanged. Because the flag is read per call rather than cached,
 * changing it between calls switches the backend for every later call without recreating this
 * object. The class holds no data of its own beyond the two backend instances, and it catches
 * nothing, so any exception thrown by a backend reaches the caller.
 */
using System.Data;
namespace ZalviVan
{
    public class claseEmpleados
    {
        #region Variables Globales
            /// <summary>
            /// Backend used whenever claseTemporal.NubeAmazon is false; it is created with every
            /// claseEmpleados instance even if the flag never selects it.
            /// </summary>
            claseEmpleadosNube ClassEmpl = new claseEmpleadosNube();
            /// <summary>
            /// Backend used whenever claseTemporal.NubeAmazon is true; it is also created eagerly,
            /// so both backends' constructors run once per claseEmpleados.
            /// </summary>
            claseEmpleadosNubeMy ClassEmplMy = new claseEmpleadosNubeMy();
        #endregion

        #region Metodos
            /// <summary>
            /// Passes all 36 arguments through in the same order to the selected backend's
            /// InsertEmpleado. Only the insert carries FechaBaja, Foto, Imagen and Statuss; the
            /// full update below has none of them.
            /// </summary>
            public bool InsertEmpleado(long Consecutivo, string Nombre, string Genero, string Puesto, string Direccion, string Telefono, string Celular, string Correo, System.DateTime FechaIngreso, System.DateTime FechaBaja, System.DateTime FechaVigencia, byte[] Foto, string Observaciones, int UsuarioDeSistema, string Password, string PasswordRapido, int Comandero, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, byte[] Imagen, int ImgStretch, int IdSucursal, string Sucursal, int Universal, int IdPerfil, string Perfil, int IdAreaProduccion, int Agenda, int idhorario, int Statuss)
            {
                bool Yes = false;
                // The initial false is overwritten in both branches, so the returned bool always
                // comes from whichever backend ran.
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.InsertEmpleado(Consecutivo, Nombre, Genero, Puesto, Direccion, Telefono, Celular, Correo, FechaIngreso, FechaBaja, FechaVigencia, Foto, Observaciones, UsuarioDeSistema, Password, PasswordRapido, Comandero, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, Imagen, ImgStretch, IdSucursal, Sucursal, Universal, IdPerfil, Perfil, IdAreaProduccion, Agenda, idhorario, Statuss); }
                else { Yes = ClassEmpl.InsertEmpleado(Consecutivo, Nombre, Genero, Puesto, Direccion, Telefono, Celular, Correo, FechaIngreso, FechaBaja, FechaVigencia, Foto, Observaciones, UsuarioDeSistema, Password, PasswordRapido, Comandero, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, Imagen, ImgStretch, IdSucursal, Sucursal, Universal, IdPerfil, Perfil, IdAreaProduccion, Agenda, idhorario, Statuss); }
                return Yes;
            }

            /// <summary>
            /// Full update keyed by IdEmpleado plus Consecutivo. Foto and Imagen are not passed
            /// here, so changing them takes UpdateEmpleadoFoto or UpdateEmpleadoImagenTouch;
            /// FechaBaja and Statuss are not passed either.
            /// </summary>
            public bool UpdateEmpleado(int IdEmpleado, long Consecutivo, string Nombre, string Genero, string Puesto, string Direccion, string Telefono, string Celular, string Correo, System.DateTime FechaIngreso, System.DateTime FechaVigencia, string Observaciones, int UsuarioDeSistema, string Password, string PasswordRapido, int Comandero, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, int ImgStretch, int IdSucursal, string Sucursal, int Universal, int IdPerfil, string Perfil, int IdAreaProduccion, int Agenda, int idhorario)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.UpdateEmpleado(IdEmpleado, Consecutivo, Nombre, Genero, Puesto, Direccion, Telefono, Celular, Correo, FechaIngreso, FechaVigencia, Observaciones, UsuarioDeSistema, Password, PasswordRapido, Comandero, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImgStretch, IdSucursal, Sucursal, Universal, IdPerfil, Perfil, IdAreaProduccion, Agenda, idhorario); }
                else { Yes = ClassEmpl.UpdateEmpleado(IdEmpleado, Consecutivo, Nombre, Genero, Puesto, Direccion, Telefono, Celular, Correo, FechaIngreso, FechaVigencia, Observaciones, UsuarioDeSistema, Password, PasswordRapido, Comandero, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImgStretch, IdSucursal, Sucursal, Universal, IdPerfil, Perfil, IdAreaProduccion, Agenda, idhorario); }
                return Yes;
            }

            /// <summary>
            /// Overload that takes only an id and a string consecutivo and returns a string instead
            /// of a bool; the string is whatever the selected backend's two-argument UpdateEmpleado
            /// produces.
            /// </summary>
            public string UpdateEmpleado(int idempleado, string consecutivo)
            {
                string Yes = string.Empty;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.UpdateEmpleado(idempleado, consecutivo); }
                else { Yes = ClassEmpl.UpdateEmpleado(idempleado, consecutivo); }
                return Yes;
            }

            /// <summary>
            /// Updates only the photo bytes for the employee identified by IdEmpleado and
            /// Consecutivo, leaving the other fields to the full UpdateEmpleado.
            /// </summary>
            public bool UpdateEmpleadoFoto(int IdEmpleado, long Consecutivo, byte[] Foto)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.UpdateEmpleadoFoto(IdEmpleado, Consecutivo, Foto); }
                else { Yes = ClassEmpl.UpdateEmpleadoFoto(IdEmpleado, Consecutivo, Foto); }
                return Yes;
            }

            /// <summary>
            /// Same shape as UpdateEmpleadoFoto but forwards to the backend's
            /// UpdateEmpleadoImagenTouch with the Imagen bytes, the second picture that
            /// InsertEmpleado receives.
            /// </summary>
            public bool UpdateEmpleadoImagenTouch(int IdEmpleado, long Consecutivo, byte[] Imagen)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.UpdateEmpleadoImagenTouch(IdEmpleado, Consecutivo, Imagen); }
                else { Yes = ClassEmpl.UpdateEmpleadoImagenTouch(IdEmpleado, Consecutivo, Imagen); }
                return Yes;
            }

            /// <summary>
            /// Unlike the other updates, the first argument is IdPerfil, not IdEmpleado; the
            /// backend receives it with Consecutivo and the Perfil text.
            /// </summary>
            public bool UpdateEmpleadoPerfil(int IdPerfil, long Consecutivo, string Perfil)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.UpdateEmpleadoPerfil(IdPerfil, Consecutivo, Perfil); }
                else { Yes = ClassEmpl.UpdateEmpleadoPerfil(IdPerfil, Consecutivo, Perfil); }
                return Yes;
            }

            /// <summary>
            /// Forwards the id, the consecutive number and the given Fecha to the selected
            /// backend's DeleteEmpleado and returns its bool.
            /// </summary>
            public bool DeleteEmpleado(int IdEmpleado, long Consecutivo, System.DateTime Fecha)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.DeleteEmpleado(IdEmpleado, Consecutivo, Fecha); }
                else { Yes = ClassEmpl.DeleteEmpleado(IdEmpleado, Consecutivo, Fecha); }
                return Yes;
            }

            /// <summary>
            /// Takes the same two keys as DeleteEmpleado but no date, and returns the backend's
            /// bool.
            /// </summary>
            public bool ProtegerEmpleado(int IdEmpleado, long Consecutivo)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.ProtegerEmpleado(IdEmpleado, Consecutivo); }
                else { Yes = ClassEmpl.ProtegerEmpleado(IdEmpleado, Consecutivo); }
                return Yes;
            }

            /// <summary>
            /// Returns the backend's next consecutive number as a long; the 0 assigned first is
            /// replaced in both branches.
            /// </summary>
            public long SiguienteConsecutivo()
            {
                long Yes = 0;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.SiguienteConsecutivo(); }
                else { Yes = ClassEmpl.SiguienteConsecutivo(); }
                return Yes;
            }

            /// <summary>
            /// String-based overload of SiguienteConsecutivo; the argument goes to the backend and
            /// its string result comes back as is.
            /// </summary>
            public string SiguienteConsecutivo(string consecutivo)
            {
                string Yes = string.Empty;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.SiguienteConsecutivo(consecutivo); }
                else { Yes = ClassEmpl.SiguienteConsecutivo(consecutivo); }
                return Yes;
            }

            /// <summary>
            /// Protected-mode read for employees keyed by a string Consecutivo, whereas the write
            /// methods above take Consecutivo as a long; callers holding a long must convert it
            /// themselves.
            /// </summary>
            public DataTable LeerModoProtegidoEmpleados(string Consecutivo)
            {
                DataTable Dt = new DataTable();
                if (claseTemporal.NubeAmazon == true) { Dt = ClassEmplMy.LeerModoProtegidoEmpleados(Consecutivo); }
                else { Dt = ClassEmpl.LeerModoProtegidoEmpleados(Consecutivo); }
                return Dt;
            }
        #endregion

        #region Direcciones
            /// <summary>
            /// The public name lacks the Str suffix, but the call goes to
            /// LeerSiguienteIdDireccionStr on both backends, passing nombrevar and returning its
            /// string.
            /// </summary>
            public string LeerSiguienteIdDireccion(string nombrevar)
            {
                string Yes = string.Empty;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.LeerSiguienteIdDireccionStr(nombrevar); }
                else { Yes = ClassEmpl.LeerSiguienteIdDireccionStr(nombrevar); }
                return Yes;
            }

            /// <summary>
            /// Returns the selected backend's address table for one employee id; the DataTable
            /// built first is replaced by the backend's table in both branches.
            /// </summary>
            public DataTable LeerDirecciones(int idempleado)
            {
                DataTable Dt = new DataTable();
                if (claseTemporal.NubeAmazon == true) { Dt = ClassEmplMy.LeerDirecciones(idempleado); }
                else { Dt = ClassEmpl.LeerDirecciones(idempleado); }
                return Dt;
            }
        #endregion

        #region Dedos
            /// <summary>
            /// Stores one byte array of finger data for IdEmpleado; each call forwards one array,
            /// so several fingers need several calls.
            /// </summary>
            public bool InsertEmpleadoDedo(int IdEmpleado, byte[] DedoByte)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.InsertEmpleadoDedo(IdEmpleado, DedoByte); }
                else { Yes = ClassEmpl.InsertEmpleadoDedo(IdEmpleado, DedoByte); }
                return Yes;
            }

            /// <summary>
            /// Removal is by employee only, so it covers every finger row the backend holds for
            /// IdEmpleado rather than a single one.
            /// </summary>
            public bool DeleteEmpleadosDedos(int IdEmpleado)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.DeleteEmpleadosDedos(IdEmpleado); }
                else { Yes = ClassEmpl.DeleteEmpleadosDedos(IdEmpleado); }
                return Yes;
            }

            /// <summary>
            /// Parameterless overload reads finger rows without an employee filter; the overload
            /// below narrows to one IdEmpleado.
            /// </summary>
            public DataTable LeerEmpleadosDedos()
            {
                DataTable Dt = new DataTable();
                if (claseTemporal.NubeAmazon == true) { Dt = ClassEmplMy.LeerEmpleadosDedos(); }
                else { Dt = ClassEmpl.LeerEmpleadosDedos(); }
                return Dt;
            }

            /// <summary>
            /// Same backend call name as the overload above, selected by C# overload resolution on
            /// the int argument.
            /// </summary>
            public DataTable LeerEmpleadosDedos(int IdEmpleado)
            {
                DataTable Dt = new DataTable();
                if (claseTemporal.NubeAmazon == true) { Dt = ClassEmplMy.LeerEmpleadosDedos(IdEmpleado); }
                else { Dt = ClassEmpl.LeerEmpleadosDedos(IdEmpleado); }
                return Dt;
            }
        #endregion

        #region Horarios
            /// <summary>
            /// Inserts one day of an employee's schedule: IdDia and Dia name the day, each time
            /// comes as a pair of display and Value strings, and Descanso and MostrarEnAgenda are
            /// passed as ints.
            /// </summary>
            public bool InsertHorario(int IdEmpleado, int IdDia, string Dia, string DiaValue, string Entrada, string ComidaInicio, string ComidaFin, string Salida, string EntradaValue, string ComidaInicioValue, string ComidaFinValue, string SalidaValue, int Descanso, int MostrarEnAgenda)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.InsertHorario(IdEmpleado, IdDia, Dia, DiaValue, Entrada, ComidaInicio, ComidaFin, Salida, EntradaValue, ComidaInicioValue, ComidaFinValue, SalidaValue, Descanso, MostrarEnAgenda); }
                else { Yes = ClassEmpl.InsertHorario(IdEmpleado, IdDia, Dia, DiaValue, Entrada, ComidaInicio, ComidaFin, Salida, EntradaValue, ComidaInicioValue, ComidaFinValue, SalidaValue, Descanso, MostrarEnAgenda); }
                return Yes;
            }

            /// <summary>
            /// Keyed only by IdEmpleado, so it takes no day argument and acts on the employee's
            /// schedule as a whole in the backend call.
            /// </summary>
            public bool DeleteHorario(int IdEmpleado)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.DeleteHorario(IdEmpleado); }
                else { Yes = ClassEmpl.DeleteHorario(IdEmpleado); }
                return Yes;
            }

            /// <summary>
            /// Reads the schedule for one employee with no day filter.
            /// </summary>
            public DataTable LeerHorarioEmpleado(int IdEmpleado)
            {
                DataTable Dt = new DataTable();
                if (claseTemporal.NubeAmazon == true) { Dt = ClassEmplMy.LeerHorarioEmpleado(IdEmpleado); }
                else { Dt = ClassEmpl.LeerHorarioEmpleado(IdEmpleado); }
                return Dt;
            }

            /// <summary>
            /// Adds DiaHoy as a string filter; the backend decides how it matches the Dia or
            /// DiaValue stored by InsertHorario.
            /// </summary>
            public DataTable LeerHorarioEmpleado(int IdEmpleado, string DiaHoy)
            {
                DataTable Dt = new DataTable();
                if (claseTemporal.NubeAmazon == true) { Dt = ClassEmplMy.LeerHorarioEmpleado(IdEmpleado, DiaHoy); }
                else { Dt = ClassEmpl.LeerHorarioEmpleado(IdEmpleado, DiaHoy); }
                return Dt;
            }

            /// <summary>
            /// Takes no arguments and returns the backend's CargarHoras table.
            /// </summary>
            public DataTable CargarHoras()
            {
                DataTable Dt = new DataTable();
                if (claseTemporal.NubeAmazon == true) { Dt = ClassEmplMy.CargarHoras(); }
                else { Dt = ClassEmpl.CargarHoras(); }
                return Dt;
            }

            /// <summary>
            /// Protected-mode read for schedules, keyed by a string Consecutivo like
            /// LeerModoProtegidoEmpleados.
            /// </summary>
            public DataTable LeerModoProtegidoHorarios(string Consecutivo)
            {
                DataTable Dt = new DataTable();
                if (claseTemporal.NubeAmazon == true) { Dt = ClassEmplMy.LeerModoProtegidoHorarios(Consecutivo); }
                else { Dt = ClassEmpl.LeerModoProtegidoHorarios(Consecutivo); }
                return Dt;
            }
        #endregion

        #region Comidas
            /// <summary>
            /// Meal breaks are stored per employee and date, with start and end given as strings,
            /// unlike the weekly schedule which is per day of week.
            /// </summary>
            public bool InsertHorarioComida(int IdEmpleado, System.DateTime Fecha, string ComidaInicioValue, string ComidaFinValue)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.InsertHorarioComida(IdEmpleado, Fecha, ComidaInicioValue, ComidaFinValue); }
                else { Yes = ClassEmpl.InsertHorarioComida(IdEmpleado, Fecha, ComidaInicioValue, ComidaFinValue); }
                return Yes;
            }

            /// <summary>
            /// Deletes by the same IdEmpleado and Fecha pair that InsertHorarioComida writes, so a
            /// caller can replace a day's break by deleting and then inserting.
            /// </summary>
            public bool DeleteHorarioComida(int IdEmpleado, System.DateTime Fecha)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.DeleteHorarioComida(IdEmpleado, Fecha); }
                else { Yes = ClassEmpl.DeleteHorarioComida(IdEmpleado, Fecha); }
                return Yes;
            }

            /// <summary>
            /// Reads meal-break rows for the same employee and date key used by the insert and
            /// delete.
            /// </summary>
            public DataTable LeerHorarioComida(int IdEmpleado, System.DateTime Fecha)
            {
                DataTable Dt = new DataTable();
                if (claseTemporal.NubeAmazon == true) { Dt = ClassEmplMy.LeerHorarioComida(IdEmpleado, Fecha); }
                else { Dt = ClassEmpl.LeerHorarioComida(IdEmpleado, Fecha); }
                return Dt;
            }

            /// <summary>
            /// Protected-mode read for meal breaks, keyed by a string Consecutivo.
            /// </summary>
            public DataTable LeerModoProtegidoComidas(string Consecutivo)
            {
                DataTable Dt = new DataTable();
                if (claseTemporal.NubeAmazon == true) { Dt = ClassEmplMy.LeerModoProtegidoComidas(Consecutivo); }
                else { Dt = ClassEmpl.LeerModoProtegidoComidas(Consecutivo); }
                return Dt;
            }
        #endregion

        #region Ausencias
            /// <summary>
            /// Absences follow the meal-break pattern, keyed by employee and date, adding a Motivo
            /// string to the exit and return values.
            /// </summary>
            public bool InsertAusencia(int IdEmpleado, System.DateTime Fecha, string SalidaValue, string RegresoValue, string Motivo)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.InsertAusencia(IdEmpleado, Fecha, SalidaValue, RegresoValue, Motivo); }
                else { Yes = ClassEmpl.InsertAusencia(IdEmpleado, Fecha, SalidaValue, RegresoValue, Motivo); }
                return Yes;
            }

            /// <summary>
            /// Takes the same IdEmpleado and Fecha pair that InsertAusencia writes, with no time or
            /// Motivo argument.
            /// </summary>
            public bool DeleteAusencia(int IdEmpleado, System.DateTime Fecha)
            {
                bool Yes = false;
                if (claseTemporal.NubeAmazon == true) { Yes = ClassEmplMy.DeleteAusencia(IdEmpleado, Fecha); }
                else { Yes = ClassEmpl.DeleteAusencia(IdEmpleado, Fecha); }
                return Yes;
            }

            /// <summary>
            /// Returns the backend's absence table for one employee and date.
            /// </summary>
            public DataTable LeerAusencia(int IdEmpleado, System.DateTime Fecha)
            {
                DataTable Dt = new DataTable();
                if (claseTemporal.NubeAmazon == true) { Dt = ClassEmplMy.LeerAusencia(IdEmpleado, Fecha); }
                else { Dt = ClassEmpl.LeerAusencia(IdEmpleado, Fecha); }
                return Dt;
            }

            /// <summary>
            /// Protected-mode read for absences; like the other three LeerModoProtegido methods it
            /// takes Consecutivo as a string.
            /// </summary>
            public DataTable LeerModoProtegidoAusencia(string Consecutivo)
            {
                DataTable Dt = new DataTable();
                if (claseTemporal.NubeAmazon == true) { Dt = ClassEmplMy.LeerModoProtegidoAusencia(Consecutivo); }
                else { Dt = ClassEmpl.LeerModoProtegidoAusencia(Consecutivo); }
                return Dt;
            }
        #endregion
    }
}
