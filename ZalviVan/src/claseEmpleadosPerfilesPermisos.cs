/*
 * Stores the permissions of each employee profile as rows of profile id, section and permission
 * text. claseEmpleadosPerfilesPermisos reads claseTemporal.NubeAmazon on every call. When it is
 * true, the call goes to the MySQL class claseEmpleadosPerfilesPermisosNubeMy; otherwise it goes
 * to the SQL Server class claseEmpleadosPerfilesPermisosNube; both use table
 * empleadosperfilespermisos. claseEmpleadosPerfilesPermisosLocal uses the local table
 * zzempleadosperfilespermisos and can load one profile's rows into two string lists when
 * constructed. Permission rows are removed outright, every row of a profile at once, rather than
 * marked inactive as profiles are.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Front class; the flag is read on each call, so a change takes effect on the next call.
    /// </summary>
    public class claseEmpleadosPerfilesPermisos
    {
        private claseEmpleadosPerfilesPermisosNube ClassEmplPerfPer = new claseEmpleadosPerfilesPermisosNube();
        private claseEmpleadosPerfilesPermisosNubeMy ClassEmplPerfPerMy = new claseEmpleadosPerfilesPermisosNubeMy();
        public claseEmpleadosPerfilesPermisos()
        {
        }
        // Metodos para la Nube
        public bool InsertPermisos(int IdPerfil, string Seccion, string Permiso)
        {
            // Each call adds one row for one section and permission pair. None of these insert
            // queries looks for an existing identical row first, so inserting the same pair twice
            // stores it twice.
            bool rslt = false;
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerfPerMy.InsertPermisos(IdPerfil, Seccion, Permiso);
            }
            else
            {
                rslt = ClassEmplPerfPer.InsertPermisos(IdPerfil, Seccion, Permiso);
            }
            return rslt;
        }
        public bool DeletePermisos(int IdPerfil)
        {
            // Deletes every permission row of the profile in the selected back end, not just a
            // single permission.
            bool rslt = false;
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerfPerMy.DeletePermisos(IdPerfil);
            }
            else
            {
                rslt = ClassEmplPerfPer.DeletePermisos(IdPerfil);
            }
            return rslt;
        }
        public DataTable LeerPermisos(int IdPerfil)
        {
            // Returns all permission rows of the profile from the selected back end.
            DataTable rslt = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerfPerMy.LeerPermisos(IdPerfil);
            }
            else
            {
                rslt = ClassEmplPerfPer.LeerPermisos(IdPerfil);
            }
            return rslt;
        }
    }
    /// <summary>
    /// Local copy of profile permissions, accessed through claseConexion's Local methods.
    /// </summary>
    public class claseEmpleadosPerfilesPermisosLocal
    {
        claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Distinct section names, in the order they first appear in the rows.
        /// </summary>
        public List<string> ListaSecciones { get; set; } = new List<string>();
        /// <summary>
        /// Every permission value, one per row, duplicates included.
        /// </summary>
        public List<string> ListaPermisos { get; set; } = new List<string>();

        public claseEmpleadosPerfilesPermisosLocal()
        {
        }
        public claseEmpleadosPerfilesPermisosLocal(int idperfil)
        {
            // Rows are read in whatever order LeerPermisos returns them. Both lists stay empty if
            // the result is null or has no rows.
            DataTable dt = LeerPermisos(idperfil);
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string Seccion = dr["perp_seccion"].ToString();
                    string Permiso = dr["perp_permiso"].ToString();

                    // Sections are kept unique but permissions are not, so the two lists do not
                    // line up by index. Rows (A,x), (A,y), (B,z) give ListaSecciones [A,B] and
                    // ListaPermisos [x,y,z].
                    if (ListaSecciones.Contains(Seccion) == false)
                    {
                        ListaSecciones.Add(Seccion);
                    }
                    ListaPermisos.Add(Permiso);
                }
            }
        }
        public bool InsertPermisos(int IdPerfil, string Seccion, string Permiso)
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandText = "INSERT zzempleadosperfilespermisos "
                            + "(perp_idperfil, "
                            + "perp_seccion, "
                            + "perp_permiso) "
                            + "VALUES "
                            + "(@perp_idperfil, "
                            + "@perp_seccion, "
                            + "@perp_permiso)";

            cmd.Parameters.AddWithValue("@perp_idperfil", IdPerfil);
            cmd.Parameters.AddWithValue("@perp_seccion", Seccion);
            cmd.Parameters.AddWithValue("@perp_permiso", Permiso);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        public bool DeletePermisos(int IdPerfil)
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // Removes all local permission rows of the profile.
            cmd.CommandText = "DELETE FROM zzempleadosperfilespermisos "
                            + "WHERE perp_idperfil = " + IdPerfil.ToString();
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        public DataTable LeerPermisos(int IdPerfil)
        {
            string SQL;
            SQL = "SELECT * ";
            SQL = SQL + "FROM zzempleadosperfilespermisos ";
            SQL = SQL + "WHERE perp_idperfil = " + IdPerfil.ToString();

            return ClassConexion.LeerTablaLocal(SQL);
        }
        private void ListaBorradorPermisos()
        {
        }
    }
    /// <summary>
    /// SQL Server back end for permission rows, through claseConexion's Nube methods.
    /// </summary>
    public class claseEmpleadosPerfilesPermisosNube
    {
        claseConexion ClassConexion = new claseConexion();
        public claseEmpleadosPerfilesPermisosNube()
        {
        }
        public bool InsertPermisos(int IdPerfil, string Seccion, string Permiso)
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandText = "INSERT empleadosperfilespermisos "
                            + "(perp_idperfil, "
                            + "perp_seccion, "
                            + "perp_permiso) "
                            + "VALUES "
                            + "(@perp_idperfil, "
                            + "@perp_seccion, "
                            + "@perp_permiso)";

            cmd.Parameters.AddWithValue("@perp_idperfil", IdPerfil);
            cmd.Parameters.AddWithValue("@perp_seccion", Seccion);
            cmd.Parameters.AddWithValue("@perp_permiso", Permiso);
            return ClassConexion.EjecutarComandoNube(cmd);
        }
        public bool DeletePermisos(int IdPerfil)
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // Hard delete of every row for the profile in the cloud table.
            cmd.CommandText = "DELETE FROM empleadosperfilespermisos "
                            + "WHERE perp_idperfil = " + IdPerfil.ToString();
            return ClassConexion.EjecutarComandoNube(cmd);
        }
        public DataTable LeerPermisos(int IdPerfil)
        {
            string SQL;
            SQL = "SELECT * ";
            SQL = SQL + "FROM empleadosperfilespermisos ";
            SQL = SQL + "WHERE perp_idperfil = " + IdPerfil.ToString();

            return ClassConexion.LeerTablaNube(SQL);
        }
    }
    /// <summary>
    /// MySQL back end with the same three statements, through claseConexion's NubeMy methods.
    /// </summary>
    public class claseEmpleadosPerfilesPermisosNubeMy
    {
        claseConexion ClassConexion = new claseConexion();
        public claseEmpleadosPerfilesPermisosNubeMy()
        {
        }
        public bool InsertPermisos(int IdPerfil, string Seccion, string Permiso)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
            cmd.CommandText = "INSERT empleadosperfilespermisos "
                            + "(perp_idperfil, "
                            + "perp_seccion, "
                            + "perp_permiso) "
                            + "VALUES "
                            + "(@perp_idperfil, "
                            + "@perp_seccion, "
                            + "@perp_permiso)";

            cmd.Parameters.AddWithValue("@perp_idperfil", IdPerfil);
            cmd.Parameters.AddWithValue("@perp_seccion", Seccion);
            cmd.Parameters.AddWithValue("@perp_permiso", Permiso);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }
        public bool DeletePermisos(int IdPerfil)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
            // Hard delete of every row for the profile, as in the SQL Server class.
            cmd.CommandText = "DELETE FROM empleadosperfilespermisos "
                            + "WHERE perp_idperfil = " + IdPerfil.ToString();
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }
        public DataTable LeerPermisos(int IdPerfil)
        {
            string SQL;
            SQL = "SELECT * ";
            SQL = SQL + "FROM empleadosperfilespermisos ";
            SQL = SQL + "WHERE perp_idperfil = " + IdPerfil.ToString();

            return ClassConexion.LeerTablaNubeMy(SQL);
        }
    }
}
