/*
 * Copies employee records, with their addresses, permissions, finger templates and schedules, into
 * local delete-and-insert SQL statements and runs them all in one call.
 * ImportarDatabasesAutomaticoExpress is the entry point: after a validation check it routes only
 * the "EMPLEADOS" kind to ImportandoEmpleados. ImportandoEmpleados guards the run with a
 * per-branch flag, set to 1 before the import and back to 0 after. ImportandoEmpleadosBase reads
 * employee rows through claseEmpleados and builds one SQL string with claseEmpleadosLocal. It then
 * hands that string to LlamarSp with an id made from the branch and terminal of ClassJalmenia.
 */
using System;
using System.Data;
namespace VersatilChecadorDp5300
{
    internal class claseImportar
    {
        /// <summary>
        /// Not readonly because ImportarDatabasesAutomaticoExpress replaces it. ImportandoEmpleados
        /// and ImportandoEmpleadosBase read IdSucursal and IdTerminal from whichever instance is
        /// current at that moment.
        /// </summary>
        ZalviVan.claseMireDor ClassJalmenia = new();
        readonly ZalviVan.claseSucursalesJalmeniaLocal ClassSucJalmeniaLoc = new();
        readonly ZalviVan.claseAssorted ClassAssorted = new();
        readonly ZalviVan.claseConexion ClassC = new();
        readonly ZalviVan.claseAssortedBase ClassAb = new();

        public claseImportar()
        {

        }

        /// <summary>
        /// Runs only when ValidarImportarDatabasesAutomaticoZZ returns true; ClassJalmenia is rebuilt
        /// with 1 before importing, so the branch and terminal ids used below come from that
        /// instance.
        /// </summary>
        public void ImportarDatabasesAutomaticoExpress(string importando, bool mostraralerta)
        {
            if (ClassAssorted.ValidarImportarDatabasesAutomaticoZZ(importando, mostraralerta) == true)
            {
                ClassJalmenia = new ZalviVan.claseMireDor(1);
                ImportarBase(importando);
            }
        }

        /// <summary>
        /// Any value other than "EMPLEADOS" does nothing. The bool returned by ImportandoEmpleados
        /// is dropped, so the caller gets no result either way.
        /// </summary>
        private void ImportarBase(string importando)
        {
            if (importando == "EMPLEADOS") { ImportandoEmpleados(); }
        }

        /// <summary>
        /// Returns false without importing when LeerSucIniImpoNube returns true for this branch.
        /// Otherwise it sets the branch flag to 1, imports, and sets it back to 0 in a finally, so
        /// an exception thrown during the import still resets the flag.
        /// </summary>
        private bool ImportandoEmpleados()
        {
            bool Resultado = false;
            // Iniciado becomes true only when setting the flag to 1 succeeded, so the finally
            // block never writes 0 when the read or the first update did not go through.
            bool Iniciado = false;
            Resultado = ClassSucJalmeniaLoc.LeerSucIniImpoNube(ClassJalmenia.IdSucursal) == false;
            if (Resultado) { Resultado = ClassSucJalmeniaLoc.UpdateSucIniImpoNube(ClassJalmenia.IdSucursal, 1); Iniciado = Resultado; }
            try
            {
                if (Resultado) { Resultado = ImportandoEmpleadosBase(); }
            }
            finally
            {
                // Resultado is overwritten here. When the flag was set, the method returns the
                // outcome of resetting it, not the outcome of the import; when it was not set, the
                // earlier false stands.
                if (Iniciado == true) { Resultado = ClassSucJalmeniaLoc.UpdateSucIniImpoNube(ClassJalmenia.IdSucursal, 0); }
            }
            return Resultado;
        }

        private bool ImportandoEmpleadosBase()
        {
            // Starts true, so an empty source or a run that builds no statements reports success;
            // only the LlamarSp call at the end can turn it false.
            bool Resultado = true;
            ZalviVan.claseEmpleados ClassEmpl = new();
            ZalviVan.claseEmpleadosLocal ClassEmplLoc = new();

            ZalviVan.claseEmpleadosPermisos ClassEmply = new();
            ZalviVan.claseEmpleadosPermisosLocal ClassEmplyLoc = new();

            // The stored marker of the last import is passed to LeerModoProtegidoEmpleados, and
            // that call decides which employee rows come back.
            string UltimaImportacion = ClassEmplLoc.LeerUltimaImportacionEmpleado();
            DataTable DataDB = ClassEmpl.LeerModoProtegidoEmpleados(UltimaImportacion);

            // With no rows, nothing is built or executed and the method returns true.
            if (ClassAb.DatatableWhithRows(DataDB) == true)
            {
                // Accumulates every statement for every employee and its child tables, so all
                // changes reach LlamarSp together at the end; the string grows with the number of
                // rows read.
                string query_sql = string.Empty;
                foreach (DataRow DataRow in DataDB.Rows)
                {
                    // Convert.ToInt64, ToInt32 and ToDateTime throw on DBNull, so an empty numeric
                    // or date column in any row stops the loop before anything is executed.
                    // ToString on DBNull gives an empty string instead.
                    long empl_consecutivo = Convert.ToInt64(DataRow["empl_consecutivo"]);
                    int empl_id = Convert.ToInt32(DataRow["empl_id"]);
                    string empl_nombre = DataRow["empl_nombre"].ToString();
                    string empl_genero = DataRow["empl_genero"].ToString();
                    string empl_puesto = DataRow["empl_puesto"].ToString();
                    string empl_direccion = DataRow["empl_direccion"].ToString();
                    string empl_telefono = DataRow["empl_telefono"].ToString();
                    string empl_celular = DataRow["empl_celular"].ToString();
                    string empl_correo = DataRow["empl_correo"].ToString();
                    DateTime empl_fechaingreso = Convert.ToDateTime(DataRow["empl_fechaingreso"]);
                    DateTime empl_fechabaja = Convert.ToDateTime(DataRow["empl_fechabaja"]);
                    DateTime empl_fechavigencia = Convert.ToDateTime(DataRow["empl_fechavigencia"]);
                    byte[] empl_foto = new byte[0];
                    // Stays an empty array when the column is DBNull or not a byte array, because
                    // the cast throws and the catch swallows the exception.
                    try { empl_foto = (byte[])DataRow["empl_foto"]; } catch (Exception) { }
                    string empl_observaciones = DataRow["empl_observaciones"].ToString();
                    int empl_usuariodesistema = Convert.ToInt32(DataRow["empl_usuariodesistema"]);
                    string empl_password = DataRow["empl_password"].ToString();
                    string empl_passwordrapido = DataRow["empl_passwordrapido"].ToString();
                    int empl_comandero = Convert.ToInt32(DataRow["empl_comandero"]);
                    int empl_a = Convert.ToInt32(DataRow["empl_a"]);
                    int empl_r = Convert.ToInt32(DataRow["empl_r"]);
                    int empl_g = Convert.ToInt32(DataRow["empl_g"]);
                    int empl_b = Convert.ToInt32(DataRow["empl_b"]);
                    string empl_nombrecorto = DataRow["empl_nombrecorto"].ToString();
                    int empl_vernombre = Convert.ToInt32(DataRow["empl_vernombre"]);
                    int empl_bold = Convert.ToInt32(DataRow["empl_bold"]);
                    int empl_white = Convert.ToInt32(DataRow["empl_white"]);
                    byte[] empl_imagen = new byte[0];
                    try { empl_imagen = (byte[])DataRow["empl_imagen"]; } catch (Exception) { }
                    int empl_imagenstretch = Convert.ToInt32(DataRow["empl_imagenstretch"]);
                    int empl_idsucursal = Convert.ToInt32(DataRow["empl_idsucursal"]);
                    string empl_nombresucursal = DataRow["empl_nombresucursal"].ToString();
                    int empl_universal = Convert.ToInt32(DataRow["empl_universal"]);
                    int empl_idperfil = Convert.ToInt32(DataRow["empl_idperfil"]);
                    string empl_perfil = DataRow["empl_perfil"].ToString();
                    int empl_idareaproduccion = Convert.ToInt32(DataRow["empl_idareaproduccion"]);
                    int empl_agenda = Convert.ToInt32(DataRow["empl_agenda"]);
                    int empl_idhorario = Convert.ToInt32(DataRow["empl_idhorario"]);
                    int empl_status = Convert.ToInt32(DataRow["empl_status"]);

                    // Delete comes before insert for the same empl_id, so a re-imported employee
                    // replaces the local row instead of duplicating it. Their order inside
                    // query_sql must be kept.
                    query_sql += ClassEmplLoc.DeleteEmpleado(empl_id);
                    query_sql += ClassEmplLoc.InsertEmpleadoStr(empl_consecutivo, empl_id, empl_nombre, empl_genero, empl_puesto, empl_direccion, empl_telefono, empl_celular, empl_correo, empl_fechaingreso, empl_fechabaja, empl_fechavigencia, empl_foto, empl_observaciones, empl_usuariodesistema, empl_password, empl_passwordrapido, empl_comandero, empl_nombrecorto, empl_a, empl_r, empl_g, empl_b, empl_bold, empl_white, empl_vernombre, empl_imagen, empl_imagenstretch, empl_idsucursal, empl_nombresucursal, empl_universal, empl_idperfil, empl_perfil, empl_idareaproduccion, empl_agenda, empl_idhorario, empl_status);

                    System.Data.DataTable dtDirecciones = ClassEmpl.LeerDirecciones(empl_id);
                    // Local addresses are deleted only when the source returns at least one. With
                    // none, the existing local addresses for this employee are left untouched, and
                    // the permission, finger and schedule blocks below follow the same rule.
                    if (ClassAb.DatatableWhithRows(dtDirecciones) == true)
                    {
                        query_sql += ClassEmplLoc.DeleteDirecciones(empl_id);
                        foreach (DataRow dr in dtDirecciones.Rows)
                        {
                            int empd_idempleado = Convert.ToInt32(dr["empd_idempleado"]);
                            string empd_iddireccion = dr["empd_iddireccion"].ToString();
                            string empd_direccion = dr["empd_direccion"].ToString();
                            string empd_razonsocial = dr["empd_razonsocial"].ToString();
                            string empd_rfc = dr["empd_rfc"].ToString();
                            string empd_licencia = dr["empd_licencia"].ToString();
                            int empd_idcatfigura = Convert.ToInt32(dr["empd_idcatfigura"]);
                            string empd_catfiguraclave = dr["empd_catfiguraclave"].ToString();
                            string empd_calle = dr["empd_calle"].ToString();
                            string empd_numext = dr["empd_numext"].ToString();
                            string empd_numint = dr["empd_numint"].ToString();
                            string empd_colonia = dr["empd_colonia"].ToString();
                            string empd_coloniaclave = dr["empd_coloniaclave"].ToString();
                            string empd_estado = dr["empd_estado"].ToString();
                            string empd_estadoclave = dr["empd_estadoclave"].ToString();
                            string empd_municipio = dr["empd_municipio"].ToString();
                            string empd_municipioclave = dr["empd_municipioclave"].ToString();
                            string empd_localidad = dr["empd_localidad"].ToString();
                            string empd_localidadclave = dr["empd_localidadclave"].ToString();
                            string empd_pais = dr["empd_pais"].ToString();
                            string empd_paisclave = dr["empd_paisclave"].ToString();
                            string empd_cp = dr["empd_cp"].ToString();
                            string empd_referencia = dr["empd_referencia"].ToString();
                            int empd_favorita = Convert.ToInt32(dr["empd_favorita"]);
                            query_sql += ClassEmplLoc.InsertDireccion(empd_idempleado, empd_iddireccion, empd_direccion, empd_razonsocial, empd_rfc, empd_licencia, empd_idcatfigura, empd_catfiguraclave, empd_calle, empd_numext, empd_numint, empd_colonia, empd_coloniaclave, empd_estado, empd_estadoclave, empd_municipio, empd_municipioclave, empd_localidad, empd_localidadclave, empd_pais, empd_paisclave, empd_cp, empd_referencia, empd_favorita);
                        }
                    }
                    System.Data.DataTable dtPermisos = ClassEmply.LeerPermisos(empl_id);
                    if (ClassAb.DatatableWhithRows(dtPermisos) == true)
                    {
                        query_sql += ClassEmplyLoc.DeletePermisos(empl_id);
                        if (Resultado == true)
                        {
                            foreach (DataRow dr in dtPermisos.Rows)
                            {
                                empl_id = Convert.ToInt32(dr["per_idempleado"]);
                                string per_permiso = dr["per_permiso"].ToString();
                                query_sql += ClassEmplyLoc.InsertPermisos(empl_id, per_permiso);
                            }
                        }
                    }
                    System.Data.DataTable dtDedos = ClassEmpl.LeerEmpleadosDedos(empl_id);
                    if (ClassAb.DatatableWhithRows(dtDedos) == true)
                    {
                        query_sql += ClassEmplLoc.DeleteEmpleadosDedos(empl_id);
                        foreach (DataRow dr in dtDedos.Rows)
                        {
                            int ded_idempleado = Convert.ToInt32(dr["ded_idempleado"]);
                            byte[] ded_dedobyte = new byte[0];
                            // Same empty-array fallback as the photo columns when ded_dedobyte is
                            // DBNull.
                            try { ded_dedobyte = (byte[])dr["ded_dedobyte"]; } catch (Exception) { }
                            query_sql += ClassEmplLoc.InsertEmpleadoDedo(ded_idempleado, ded_dedobyte);
                        }
                    }
                    System.Data.DataTable dtHorario = ClassEmpl.LeerHorarioEmpleado(empl_id);
                    if (ClassAb.DatatableWhithRows(dtHorario) == true)
                    {
                        query_sql += ClassEmplLoc.DeleteHorario(empl_id);
                        foreach (DataRow dr in dtHorario.Rows)
                        {
                            int hor_idempleado = Convert.ToInt32(dr["hor_idempleado"]);
                            int hor_iddia = Convert.ToInt32(dr["hor_iddia"]);
                            string hor_dia = dr["hor_dia"].ToString();
                            string hor_diavalue = dr["hor_diavalue"].ToString();
                            string hor_entrada = dr["hor_entrada"].ToString();
                            string hor_comidainicio = dr["hor_comidainicio"].ToString();
                            string hor_comidafin = dr["hor_comidafin"].ToString();
                            string hor_salida = dr["hor_salida"].ToString();
                            string hor_entradavalue = dr["hor_entradavalue"].ToString();
                            string hor_comidainiciovalue = dr["hor_comidainiciovalue"].ToString();
                            string hor_comidafinvalue = dr["hor_comidafinvalue"].ToString();
                            string hor_salidavalue = dr["hor_salidavalue"].ToString();
                            int hor_descanso = Convert.ToInt32(dr["hor_descanso"]);
                            int hor_mostrarenagenda = Convert.ToInt32(dr["hor_mostrarenagenda"]);
                            query_sql += ClassEmplLoc.InsertHorario(hor_idempleado, hor_iddia, hor_dia, hor_diavalue, hor_entrada, hor_comidainicio, hor_comidafin, hor_salida, hor_entradavalue, hor_comidainiciovalue, hor_comidafinvalue, hor_salidavalue, hor_descanso, hor_mostrarenagenda);
                        }
                    }
                }
                // Trim keeps LlamarSp from being called when the builders produced only
                // whitespace.
                if (query_sql.Trim().Length > 0)
                {
                    // Example: IdSucursal 3 and IdTerminal 2 give "usudirs3t2".
                    string pId = "usudirs" + ClassJalmenia.IdSucursal.ToString() + "t" + ClassJalmenia.IdTerminal.ToString();
                    // The result of this single call becomes the method's result, replacing the
                    // initial true.
                    Resultado = ClassC.LlamarSp(pId, query_sql, "local");
                }
            }
            return Resultado;
        }


    }
}
