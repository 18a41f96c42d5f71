/*
 * Keeps employee profiles (a name, a status flag and a long sequence number per_consecutivo) in
 * several databases. claseEmpleadosPerfiles reads the static flag claseTemporal.NubeAmazon on
 * every call. When it is true, the call goes to claseEmpleadosPerfilesNubeMy, which issues MySQL
 * commands; otherwise it goes to claseEmpleadosPerfilesNube, which issues SQL Server commands.
 * Both use table empleadosperfiles and expose matching methods. claseEmpleadosPerfilesLocal works
 * on its own on the local table zzempleadosperfiles through the Local methods of claseConexion.
 * Cloud deletes only set per_status to 0 and write a new per_consecutivo, the listing queries keep
 * only per_status = 1 rows, and LeerModoProtegido returns every row above a given per_consecutivo
 * whether active or not.
 */
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Front for the two cloud back ends. The flag is checked inside each method rather than once
    /// in the constructor, so changing claseTemporal.NubeAmazon at run time redirects the next call
    /// without creating a new instance.
    /// </summary>
    public class claseEmpleadosPerfiles
    {
        /// <summary>
        /// Both back ends are built when this object is created, although each call uses only one
        /// of them.
        /// </summary>
        private claseEmpleadosPerfilesNube ClassEmplPer = new claseEmpleadosPerfilesNube();
        private claseEmpleadosPerfilesNubeMy ClassEmplPerMy = new claseEmpleadosPerfilesNubeMy();
        public claseEmpleadosPerfiles()
        {
        }
        // Metodos para la Nube
        public bool InsertPerfil(long consecutivo, string Nombre, int Statuss)
        {
            // The caller supplies per_consecutivo; SiguienteConsecutivo below gives the next value
            // for whichever back end the flag currently selects.
            bool rslt = false;
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerMy.InsertPerfil(consecutivo, Nombre, Statuss);
            }
            else
            {
                rslt = ClassEmplPer.InsertPerfil(consecutivo, Nombre, Statuss);
            }
            return rslt;
        }
        public bool UpdatePerfil(int idperfil, long consecutivo, string nombre)
        {
            // Both back ends also overwrite per_consecutivo here, so an edited profile carries the
            // new sequence value that the caller passes in.
            bool rslt = false;
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerMy.UpdatePerfil(idperfil, consecutivo, nombre);
            }
            else
            {
                rslt = ClassEmplPer.UpdatePerfil(idperfil, consecutivo, nombre);
            }
            return rslt;
        }
        public bool DeletePerfil(int IdPerfil, long consecutivo)
        {
            // In both back ends this is a soft delete: the row stays, per_status becomes 0 and
            // per_consecutivo takes the given value.
            bool rslt = false;
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerMy.DeletePerfil(IdPerfil, consecutivo);
            }
            else
            {
                rslt = ClassEmplPer.DeletePerfil(IdPerfil, consecutivo);
            }
            return rslt;
        }
        public long SiguienteConsecutivo()
        {
            // Returns the selected table's highest per_consecutivo plus one, e.g. 57 when the
            // highest stored value is 56.
            long rslt = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerMy.SiguienteConsecutivo();
            }
            else
            {
                rslt = ClassEmplPer.SiguienteConsecutivo();
            }
            return rslt;
        }
        public DataTable LeerPerfil(int IdPerfil)
        {
            // The back ends do not filter on status here, so an inactive (deleted) profile is
            // still returned by id.
            DataTable rslt = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerMy.LeerPerfil(IdPerfil);
            }
            else
            {
                rslt = ClassEmplPer.LeerPerfil(IdPerfil);
            }
            return rslt;
        }
        public int ContarEmpleados(int IdPerfil)
        {
            // Counts only employees with empl_status = 1 that point to this profile.
            int rslt = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerMy.ContarEmpleados(IdPerfil);
            }
            else
            {
                rslt = ClassEmplPer.ContarEmpleados(IdPerfil);
            }
            return rslt;
        }
        public int UltimoPerfilIngresado()
        {
            // Highest per_id in the selected cloud table.
            int rslt = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerMy.UltimoPerfilIngresado();
            }
            else
            {
                rslt = ClassEmplPer.UltimoPerfilIngresado();
            }
            return rslt;
        }
        public bool ExistePerfil(string Perfil)
        {
            // True only when an active profile has exactly this name, so the name of a
            // soft-deleted profile reports false.
            bool rslt = false;
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerMy.ExistePerfil(Perfil);
            }
            else
            {
                rslt = ClassEmplPer.ExistePerfil(Perfil);
            }
            return rslt;
        }
        public DataTable BuscarPerfiles(string Letra, bool limite, int inicio, int tamanio)
        {
            // Substring search over active profiles. When limite is true, the first inicio rows
            // are skipped and at most tamanio rows are returned; when it is false, all matches are
            // returned.
            DataTable rslt = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerMy.BuscarPerfiles(Letra, limite, inicio, tamanio);
            }
            else
            {
                rslt = ClassEmplPer.BuscarPerfiles(Letra, limite, inicio, tamanio);
            }
            return rslt;
        }
        public DataTable ListaPerfiles()
        {
            DataTable rslt = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerMy.ListaPerfiles();
            }
            else
            {
                rslt = ClassEmplPer.ListaPerfiles();
            }
            return rslt;
        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // The threshold arrives as text, and each back end parses it into a long before
            // building the query.
            DataTable rslt = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                rslt = ClassEmplPer.LeerModoProtegido(Consecutivo);
            }
            return rslt;
        }
    }
    /// <summary>
    /// Works on the zz-prefixed local tables through claseConexion's Local methods; the front class
    /// above never calls it.
    /// </summary>
    public class claseEmpleadosPerfilesLocal
    {
        claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Set only by the int constructor; it stays empty when the lookup returns null or no rows.
        /// </summary>
        public string Nombre { get; set; } = string.Empty;

        public claseEmpleadosPerfilesLocal()
        {
        }
        public claseEmpleadosPerfilesLocal(int idperfil)
        {
            // Loads the row by id and copies per_nombre from the first row.
            DataTable dt = LeerPerfil(idperfil);
            if (dt != null && dt.Rows.Count > 0)
            {
                Nombre = dt.Rows[0]["per_nombre"].ToString();
            }
        }
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted T-SQL literal: it's
        /// becomes it''s. Null becomes an empty string.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? string.Empty : valor.Replace("'", "''");
        }
        public bool InsertPerfil(long Consecutivo, int IdPerfil, string Nombre, int Statuss)
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // Unlike the cloud insert, per_id is in the column list, so the caller decides the
            // local id.
            cmd.CommandText = "INSERT zzempleadosperfiles "
                            + "(per_consecutivo, "
                            + "per_id, "
                            + "per_nombre, "
                            + "per_status) "
                            + "VALUES "
                            + "(@per_consecutivo, "
                            + "@per_id, "
                            + "@per_nombre, "
                            + "@per_status)";

            cmd.Parameters.AddWithValue("@per_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@per_id", IdPerfil);
            cmd.Parameters.AddWithValue("@per_nombre", Nombre);
            cmd.Parameters.AddWithValue("@per_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        public bool DeletePerfil(int IdPerfil)
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // Removes the row outright, whereas the cloud DeletePerfil only sets per_status to 0.
            cmd.CommandText = "DELETE FROM zzempleadosperfiles "
                            + "WHERE per_id = @per_id";

            cmd.Parameters.AddWithValue("@per_id", IdPerfil);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        public DataTable LeerPerfil(int IdPerfil)
        {
            string SQL;
            SQL = "SELECT * ";
            SQL = SQL + "FROM zzempleadosperfiles ";
            SQL = SQL + "WHERE per_id = " + IdPerfil.ToString();

            return ClassConexion.LeerTablaLocal(SQL);
        }
        public int UltimoPerfilIngresado()
        {
            string SQL;
            // Highest per_id currently in the local table, read as an int.
            SQL = "SELECT MAX(per_id) AS per_id ";
            SQL = SQL + "FROM zzempleadosperfiles";

            return ClassConexion.LeerIntLocal(SQL);
        }
        public DataTable BuscarPerfiles(string Letra, bool limite, int inicio, int tamanio)
        {
            string SQL;
            SQL = "SELECT ";
            SQL = SQL + "per_id, ";
            SQL = SQL + "per_nombre ";
            SQL = SQL + "FROM zzempleadosperfiles ";

            SQL = SQL + "WHERE per_status = 1 ";
            // Letra is wrapped in % on both sides, so an matches any name containing an. A null or
            // empty Letra gives LIKE '%%', which matches every non-null name.
            SQL = SQL + " AND (per_nombre LIKE '%" + EscaparTexto(Letra) + "%') ";

            // SQL Server accepts OFFSET/FETCH only after an ORDER BY, so this clause must stay
            // before the paging block.
            SQL = SQL + " ORDER BY per_nombre ASC ";

            if (limite == true)
            {
                // Example: inicio 20 and tamanio 10 skip 20 sorted rows and return rows 21 to 30.
                SQL = SQL + " OFFSET " + inicio.ToString() + " ROWS ";
                SQL = SQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(SQL);
        }
        public DataTable ListaPerfiles()
        {
            string SQL;
            SQL = "SELECT * ";
            SQL = SQL + "FROM zzempleadosperfiles ";

            SQL = SQL + "WHERE per_status = 1 ";

            SQL = SQL + "ORDER BY per_nombre ASC";

            return ClassConexion.LeerTablaLocal(SQL);
        }
        public int ContarEmpleados(int IdPerfil)
        {
            string SQL;
            SQL = "SELECT ";
            SQL = SQL + "COUNT(empl_id) AS empl_totalempleados ";
            // Reads the table empleados, not a zz-prefixed table, even though this is the local
            // class.
            SQL = SQL + "FROM empleados ";

            SQL = SQL + "WHERE empl_status = 1 ";
            SQL = SQL + " AND empl_idperfil = " + IdPerfil.ToString();

            return ClassConexion.LeerIntLocal(SQL);
        }
        public string LeerUltimaImportacion()
        {
            string SQL;
            // Highest local per_consecutivo, returned as a string. That matches the string
            // parameter of LeerModoProtegido in the cloud classes.
            SQL = "SELECT ";
            SQL = SQL + "MAX(per_consecutivo) AS per_consecutivo ";
            SQL = SQL + "FROM zzempleadosperfiles ";

            return ClassConexion.LeerStringLocal(SQL, true);
        }
    }
    /// <summary>
    /// SQL Server back end for cloud profiles, on table empleadosperfiles through claseConexion's
    /// Nube methods.
    /// </summary>
    public class claseEmpleadosPerfilesNube
    {
        claseConexion ClassConexion = new claseConexion();
        public claseEmpleadosPerfilesNube()
        {
        }
        private static string EscaparTexto(string valor)
        {
            // Same quote doubling as the local class: it's becomes it''s, and null becomes empty.
            return valor == null ? string.Empty : valor.Replace("'", "''");
        }
        public bool InsertPerfil(long consecutivo, string Nombre, int Statuss)
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // per_id is left out of the column list here, unlike the local insert, which writes
            // it.
            cmd.CommandText = "INSERT empleadosperfiles "
                            + "(per_consecutivo, "
                            + "per_nombre, "
                            + "per_status) "
                            + "VALUES "
                            + "(@per_consecutivo, "
                            + "@per_nombre, "
                            + "@per_status)";

            cmd.Parameters.AddWithValue("@per_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@per_nombre", Nombre);
            cmd.Parameters.AddWithValue("@per_status", Statuss);
            return ClassConexion.EjecutarComandoNube(cmd);
        }
        public bool UpdatePerfil(int idperfil, long consecutivo, string nombre)
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // per_consecutivo is rewritten along with the name. A value from SiguienteConsecutivo
            // makes the edited row appear in later LeerModoProtegido reads.
            cmd.CommandText = "UPDATE empleadosperfiles SET "
                            + "per_consecutivo = @per_consecutivo, "
                            + "per_nombre = @per_nombre "
                            + "WHERE per_id = @per_id";

            cmd.Parameters.AddWithValue("@per_id", idperfil);
            cmd.Parameters.AddWithValue("@per_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@per_nombre", nombre);
            return ClassConexion.EjecutarComandoNube(cmd);
        }
        public bool DeletePerfil(int IdPerfil, long consecutivo)
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // Soft delete: the row is kept with per_status 0, which hides it from ExistePerfil,
            // BuscarPerfiles and ListaPerfiles. The new per_consecutivo still exposes it to
            // LeerModoProtegido.
            cmd.CommandText = "UPDATE empleadosperfiles SET "
                            + "per_consecutivo = @per_consecutivo, "
                            + "per_status = 0 "
                            + "WHERE per_id = @per_id";

            cmd.Parameters.AddWithValue("@per_id", IdPerfil);
            cmd.Parameters.AddWithValue("@per_consecutivo", consecutivo);
            return ClassConexion.EjecutarComandoNube(cmd);
        }
        public long SiguienteConsecutivo()
        {
            string SQL;
            SQL = "SELECT ";
            SQL = SQL + "MAX(per_consecutivo) AS per_consecutivo ";
            SQL = SQL + "FROM empleadosperfiles ";

            // Adding 1 to the maximum gives the next sequence value: a stored maximum of 56
            // returns 57.
            return ClassConexion.LeerLongNube(SQL) + 1;
        }
        public DataTable LeerPerfil(int IdPerfil)
        {
            string SQL;
            SQL = "SELECT * ";
            SQL = SQL + "FROM empleadosperfiles ";
            SQL = SQL + "WHERE per_id = " + IdPerfil.ToString();

            return ClassConexion.LeerTablaNube(SQL);
        }
        public int ContarEmpleados(int IdPerfil)
        {
            string SQL;
            SQL = "SELECT ";
            SQL = SQL + "COUNT(empl_id) AS empl_totalempleados ";
            SQL = SQL + "FROM empleados ";

            SQL = SQL + "WHERE empl_status = 1 ";
            SQL = SQL + "AND empl_idperfil = " + IdPerfil.ToString();

            return ClassConexion.LeerIntNube(SQL);
        }
        public int UltimoPerfilIngresado()
        {
            string SQL;
            SQL = "SELECT MAX(per_id) AS per_id FROM empleadosperfiles";

            return ClassConexion.LeerIntNube(SQL);
        }
        public bool ExistePerfil(string Perfil)
        {
            bool rslt = false;
            string SQL;
            SQL = "SELECT ";
            SQL = SQL + "per_nombre ";
            SQL = SQL + "FROM empleadosperfiles ";

            SQL = SQL + "WHERE per_status = 1 ";
            SQL = SQL + " AND per_nombre = '" + EscaparTexto(Perfil) + "'";

            DataTable dt = ClassConexion.LeerTablaNube(SQL);

            if (dt != null)
            {
                // Convert.ToBoolean on an int is true for any nonzero value, so one or more
                // matching rows give true and zero rows give false. A null table leaves the result
                // false.
                rslt = Convert.ToBoolean(dt.Rows.Count);
            }
            return rslt;
        }
        public DataTable BuscarPerfiles(string Letra, bool limite, int inicio, int tamanio)
        {
            string SQL;
            SQL = "SELECT ";
            SQL = SQL + "per_id, ";
            SQL = SQL + "per_nombre ";
            SQL = SQL + "FROM empleadosperfiles ";

            SQL = SQL + "WHERE per_status = 1 ";
            SQL = SQL + " AND (per_nombre LIKE '%" + EscaparTexto(Letra) + "%') ";

            SQL = SQL + " ORDER BY per_nombre ASC ";

            if (limite == true)
            {
                // Same OFFSET/FETCH paging as the local class, placed after the required ORDER BY.
                SQL = SQL + " OFFSET " + inicio.ToString() + " ROWS ";
                SQL = SQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaNube(SQL);
        }
        public DataTable ListaPerfiles()
        {
            string SQL;
            SQL = "SELECT * ";
            SQL = SQL + "FROM empleadosperfiles ";

            SQL = SQL + "WHERE per_status = 1 ";

            SQL = SQL + "ORDER BY per_nombre ASC";

            return ClassConexion.LeerTablaNube(SQL);
        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long numConsecutivo;
            // long.TryParse sets numConsecutivo to 0 when Consecutivo is null, empty or not a
            // whole number. The query then returns every row with per_consecutivo above 0.
            long.TryParse(Consecutivo, out numConsecutivo);

            string SQL;
            SQL = "SELECT * ";
            SQL = SQL + "FROM empleadosperfiles ";
            // There is no per_status filter, so soft-deleted rows are included. Example: "120"
            // returns rows stamped 121 and higher.
            SQL = SQL + "WHERE per_consecutivo > " + numConsecutivo.ToString();

            return ClassConexion.LeerTablaNube(SQL);
        }
    }
    /// <summary>
    /// MySQL back end with the same queries, sent through MySqlCommand and claseConexion's NubeMy
    /// methods.
    /// </summary>
    public class claseEmpleadosPerfilesNubeMy
    {
        claseConexion ClassConexion = new claseConexion();
        public claseEmpleadosPerfilesNubeMy()
        {
        }
        private static string EscaparTexto(string valor)
        {
            // Doubles backslashes as well as single quotes, because MySQL by default treats
            // backslash as an escape character inside string literals: a\b becomes a\\b, and it's
            // becomes it''s.
            return valor == null ? string.Empty : valor.Replace("\\", "\\\\").Replace("'", "''");
        }
        public bool InsertPerfil(long consecutivo, string Nombre, int Statuss)
        {
            // MySqlCommand takes the same @name parameters, so the statement text matches the SQL
            // Server version.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
            cmd.CommandText = "INSERT empleadosperfiles "
                            + "(per_consecutivo, "
                            + "per_nombre, "
                            + "per_status) "
                            + "VALUES "
                            + "(@per_consecutivo, "
                            + "@per_nombre, "
                            + "@per_status)";

            cmd.Parameters.AddWithValue("@per_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@per_nombre", Nombre);
            cmd.Parameters.AddWithValue("@per_status", Statuss);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }
        public bool UpdatePerfil(int idperfil, long consecutivo, string nombre)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
            cmd.CommandText = "UPDATE empleadosperfiles SET "
                            + "per_consecutivo = @per_consecutivo, "
                            + "per_nombre = @per_nombre "
                            + "WHERE per_id = @per_id";

            cmd.Parameters.AddWithValue("@per_id", idperfil);
            cmd.Parameters.AddWithValue("@per_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@per_nombre", nombre);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }
        public bool DeletePerfil(int IdPerfil, long consecutivo)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
            // Soft delete, as in the SQL Server class: per_status goes to 0 and per_consecutivo is
            // rewritten.
            cmd.CommandText = "UPDATE empleadosperfiles SET "
                            + "per_consecutivo = @per_consecutivo, "
                            + "per_status = 0 "
                            + "WHERE per_id = @per_id";

            cmd.Parameters.AddWithValue("@per_id", IdPerfil);
            cmd.Parameters.AddWithValue("@per_consecutivo", consecutivo);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }
        public long SiguienteConsecutivo()
        {
            string SQL;
            SQL = "SELECT ";
            SQL = SQL + "MAX(per_consecutivo) AS per_consecutivo ";
            SQL = SQL + "FROM empleadosperfiles ";

            // Maximum plus one, e.g. 56 gives 57.
            return ClassConexion.LeerLongNubeMy(SQL) + 1;
        }
        public DataTable LeerPerfil(int IdPerfil)
        {
            string SQL;
            SQL = "SELECT * ";
            SQL = SQL + "FROM empleadosperfiles ";
            SQL = SQL + "WHERE per_id = " + IdPerfil.ToString();

            return ClassConexion.LeerTablaNubeMy(SQL);
        }
        public int ContarEmpleados(int IdPerfil)
        {
            string SQL;
            SQL = "SELECT ";
            SQL = SQL + "COUNT(empl_id) AS empl_totalempleados ";
            SQL = SQL + "FROM empleados ";

            SQL = SQL + "WHERE empl_status = 1 ";
            SQL = SQL + "AND empl_idperfil = " + IdPerfil.ToString();

            return ClassConexion.LeerIntNubeMy(SQL);
        }
        public int UltimoPerfilIngresado()
        {
            string SQL;
            SQL = "SELECT MAX(per_id) AS per_id FROM empleadosperfiles";

            return ClassConexion.LeerIntNubeMy(SQL);
        }
        public bool ExistePerfil(string Perfil)
        {
            bool rslt = false;
            string SQL;
            SQL = "SELECT ";
            SQL = SQL + "per_nombre ";
            SQL = SQL + "FROM empleadosperfiles ";

            SQL = SQL + "WHERE per_status = 1 ";
            SQL = SQL + " AND per_nombre = '" + EscaparTexto(Perfil) + "'";

            DataTable dt = ClassConexion.LeerTablaNubeMy(SQL);

            if (dt != null)
            {
                // Any nonzero row count converts to true; zero rows or a null table give false.
                rslt = Convert.ToBoolean(dt.Rows.Count);
            }
            return rslt;
        }
        public DataTable BuscarPerfiles(string Letra, bool limite, int inicio, int tamanio)
        {
            string SQL;
            SQL = "SELECT ";
            SQL = SQL + "per_id, ";
            SQL = SQL + "per_nombre ";
            SQL = SQL + "FROM empleadosperfiles ";

            SQL = SQL + "WHERE per_status = 1 ";
            SQL = SQL + " AND (per_nombre LIKE '%" + EscaparTexto(Letra) + "%') ";

            if (limite == true)
            {
                // MySQL LIMIT offset,count form: inicio 20 and tamanio 10 produce LIMIT 20,10,
                // which skips 20 rows and returns up to 10.
                SQL = SQL + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassConexion.LeerTablaNubeMy(SQL);
        }
        public DataTable ListaPerfiles()
        {
            string SQL;
            SQL = "SELECT * ";
            SQL = SQL + "FROM empleadosperfiles ";

            SQL = SQL + "WHERE per_status = 1 ";

            SQL = SQL + "ORDER BY per_nombre ASC";

            return ClassConexion.LeerTablaNubeMy(SQL);
        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long numConsecutivo;
            // A null, empty or non-numeric value parses to 0, so every row above 0 is returned,
            // including inactive ones.
            long.TryParse(Consecutivo, out numConsecutivo);

            string SQL;
            SQL = "SELECT * ";
            SQL = SQL + "FROM empleadosperfiles ";
            SQL = SQL + "WHERE per_consecutivo > " + numConsecutivo.ToString();

            return ClassConexion.LeerTablaNubeMy(SQL);
        }
    }
}
