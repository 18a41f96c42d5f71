/*
 * Reads, inserts and deletes the medical record of a child in the niniosdatosmedicos table, keyed
 * by ninm_idninio. Two classes with the same members do this: one builds SqlClient commands and
 * runs them with claseConexion's Nube methods, the other builds MySqlClient commands and runs them
 * with the NubeMy methods. In each class the id constructor calls LeerDatoMedico and copies the
 * returned row into the public fields. InsertDatosMedicos and DeleteDatoMedico take their values
 * as arguments and leave those fields untouched. Each instance creates and holds its own
 * claseConexion.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// SqlClient variant; its public fields mirror the columns of one niniosdatosmedicos row, and
    /// only the id constructor fills them.
    /// </summary>
    public class claseNiniosDatosMedicos
    {
		#region "Declaración de variables"
		/// <summary>
		/// Set from ninm_idninio; stays 0 when no row is loaded.
		/// </summary>
		public int _IdNinio;
		/// <summary>
		/// Read back through Convert.ToBoolean, while InsertDatosMedicos takes the same value as an
		/// int. Callers pass 1 or 0 going in, and when the column comes back as a number any
		/// non-zero value reads as true.
		/// </summary>
		public bool _Tratamiento;
		/// <summary>
		/// String fields start empty rather than null, so a record that was never loaded can still
		/// be read without null checks.
		/// </summary>
		public string _EstadoSalud = string.Empty;
		public string _TratamientoDescripcion = string.Empty;
		public string _PediatraNombre = string.Empty;
		public string _PediatraTelefono = string.Empty;
		public string _PediatraCelular = string.Empty;
		public string _Observaciones = string.Empty;
        #endregion

        #region "Instancias (new)"
        /// <summary>
        /// Connection helper created per instance; every query and command of this class goes
        /// through it.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        #endregion

        #region "Constructores"
        public claseNiniosDatosMedicos() 
        {
            
        }

        /// <summary>
        /// Loads the record for IdNinio. An id of 0 or below skips the query entirely, leaving
        /// every field at its default.
        /// </summary>
        public claseNiniosDatosMedicos(int IdNinio)
        {
            if (IdNinio > 0) 
            {
                DataTable TbNinio = LeerDatoMedico(IdNinio);
                // A null table and a table with no rows both leave the defaults in place.
                if (TbNinio != null)
                {
                    // If several rows share the id, each pass overwrites the fields, so the last
                    // row read wins.
                    foreach (DataRow row in TbNinio.Rows)
                    {
				        this._IdNinio = Convert.ToInt32(row["ninm_idninio"]);
				        this._EstadoSalud = row["ninm_salud"].ToString();
                        // A DBNull in ninm_tratamiento makes Convert.ToBoolean throw, and the
                        // exception leaves the constructor.
                        this._Tratamiento = Convert.ToBoolean(row["ninm_tratamiento"]);
				        this._TratamientoDescripcion = row["ninm_tratamientodescripcion"].ToString();
				        this._PediatraNombre = row["ninm_pediatranombre"].ToString();
				        this._PediatraTelefono = row["ninm_pediatratelefono"].ToString();
				        this._PediatraCelular = row["ninm_pediatracelular"].ToString();
				        this._Observaciones = row["ninm_observaciones"].ToString();
                    }
                }
            }
        }
        #endregion

        #region "Metodos"
        /// <summary>
        /// Adds one medical record for IdNinio and returns what EjecutarComandoNube reports.
        /// Nothing here checks whether a record for that child already exists.
        /// </summary>
        public bool InsertDatosMedicos(int IdNinio, string EstadoSalud, int Tratamiento, string TratamientoDescripcion, string PediatraNombre, string PediatraTelefono, string PediatraCelular, string Observaciones)
        {
            SqlCommand cmd = new SqlCommand(
                "INSERT niniosdatosmedicos " +
                "(ninm_idninio, " +
                "ninm_salud, " +
                "ninm_tratamiento, " +
                "ninm_tratamientodescripcion, " +
                "ninm_pediatranombre, " +
                "ninm_pediatratelefono, " +
                "ninm_pediatracelular, " +
                "ninm_observaciones) " +
                "VALUES " +
                "(@ninm_idninio, " +
                "@ninm_salud, " +
                "@ninm_tratamiento, " +
                "@ninm_tratamientodescripcion, " +
                "@ninm_pediatranombre, " +
                "@ninm_pediatratelefono, " +
                "@ninm_pediatracelular, " +
                "@ninm_observaciones)");

            // Parameter names match the placeholders above one for one. AddWithValue infers each
            // type from the C# value, so Tratamiento is sent as an integer.
            cmd.Parameters.AddWithValue("@ninm_idninio", IdNinio);
            cmd.Parameters.AddWithValue("@ninm_salud", EstadoSalud);
            cmd.Parameters.AddWithValue("@ninm_tratamiento", Tratamiento);
            cmd.Parameters.AddWithValue("@ninm_tratamientodescripcion", TratamientoDescripcion);
            cmd.Parameters.AddWithValue("@ninm_pediatranombre", PediatraNombre);
            cmd.Parameters.AddWithValue("@ninm_pediatratelefono", PediatraTelefono);
            cmd.Parameters.AddWithValue("@ninm_pediatracelular", PediatraCelular);
            cmd.Parameters.AddWithValue("@ninm_observaciones", Observaciones);

            if (ClassConexion.EjecutarComandoNube(cmd) == true)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Removes the record outright, together with every other row that has this ninm_idninio;
        /// returns the helper's result.
        /// </summary>
        public bool DeleteDatoMedico(int IdNinio)
        {
            SqlCommand cmd = new SqlCommand(
                "DELETE FROM niniosdatosmedicos " +
                "WHERE ninm_idninio = @ninm_idninio");

            cmd.Parameters.AddWithValue("@ninm_idninio", IdNinio);

            if (ClassConexion.EjecutarComandoNube(cmd) == true)
                return true;
            else return false;
        }

        /// <summary>
        /// IdNinio is an int, so the text appended to WHERE can only be digits and a minus sign;
        /// for example, 42 yields WHERE ninm_idninio = 42.
        /// </summary>
        public DataTable LeerDatoMedico(int IdNinio)
        {
            string SQL = "SELECT * ";
            SQL += "FROM niniosdatosmedicos ";
            SQL += "WHERE ninm_idninio = " + IdNinio.ToString();

            return ClassConexion.LeerTablaNube(SQL);
        }
        #endregion
    }

    /// <summary>
    /// MySqlClient counterpart of the class above: same table, columns and members, with commands
    /// run by the NubeMy methods of claseConexion.
    /// </summary>
    public class claseNiniosDatosMedicosMy
    {
        #region "Declaración de variables"
        public int _IdNinio;
        public bool _Tratamiento;
        public string _EstadoSalud = string.Empty;
        public string _TratamientoDescripcion = string.Empty;
        public string _PediatraNombre = string.Empty;
        public string _PediatraTelefono = string.Empty;
        public string _PediatraCelular = string.Empty;
        public string _Observaciones = string.Empty;
        #endregion

        #region "Instancias (new)"
        claseConexion ClassConexion = new claseConexion();
        #endregion

        #region "Constructores"
        public claseNiniosDatosMedicosMy()
        {

        }

        /// <summary>
        /// Same loading rules as the SqlClient constructor: ids of 0 or below skip the query, a
        /// null or empty table keeps the defaults, and the last matching row wins.
        /// </summary>
        public claseNiniosDatosMedicosMy(int IdNinio)
        {
            if (IdNinio > 0)
            {
                DataTable TbNinio = LeerDatoMedico(IdNinio);
                if (TbNinio != null)
                {
                    foreach (DataRow row in TbNinio.Rows)
                    {
                        this._IdNinio = Convert.ToInt32(row["ninm_idninio"]);
                        this._EstadoSalud = row["ninm_salud"].ToString();
                        this._Tratamiento = Convert.ToBoolean(row["ninm_tratamiento"]);
                        this._TratamientoDescripcion = row["ninm_tratamientodescripcion"].ToString();
                        this._PediatraNombre = row["ninm_pediatranombre"].ToString();
                        this._PediatraTelefono = row["ninm_pediatratelefono"].ToString();
                        this._PediatraCelular = row["ninm_pediatracelular"].ToString();
                        this._Observaciones = row["ninm_observaciones"].ToString();
                    }
                }
            }
        }
        #endregion

        #region "Metodos"
        /// <summary>
        /// Builds the same INSERT as a MySqlCommand, where the @ placeholders are the MySqlClient
        /// parameter markers; returns the result of EjecutarComandoNubeMy.
        /// </summary>
        public bool InsertDatosMedicos(int IdNinio, string EstadoSalud, int Tratamiento, string TratamientoDescripcion, string PediatraNombre, string PediatraTelefono, string PediatraCelular, string Observaciones)
        {
            MySqlCommand cmd = new MySqlCommand(
                "INSERT niniosdatosmedicos " +
                "(ninm_idninio, " +
                "ninm_salud, " +
                "ninm_tratamiento, " +
                "ninm_tratamientodescripcion, " +
                "ninm_pediatranombre, " +
                "ninm_pediatratelefono, " +
                "ninm_pediatracelular, " +
                "ninm_observaciones) " +
                "VALUES " +
                "(@ninm_idninio, " +
                "@ninm_salud, " +
                "@ninm_tratamiento, " +
                "@ninm_tratamientodescripcion, " +
                "@ninm_pediatranombre, " +
                "@ninm_pediatratelefono, " +
                "@ninm_pediatracelular, " +
                "@ninm_observaciones)");

            cmd.Parameters.AddWithValue("@ninm_idninio", IdNinio);
            cmd.Parameters.AddWithValue("@ninm_salud", EstadoSalud);
            cmd.Parameters.AddWithValue("@ninm_tratamiento", Tratamiento);
            cmd.Parameters.AddWithValue("@ninm_tratamientodescripcion", TratamientoDescripcion);
            cmd.Parameters.AddWithValue("@ninm_pediatranombre", PediatraNombre);
            cmd.Parameters.AddWithValue("@ninm_pediatratelefono", PediatraTelefono);
            cmd.Parameters.AddWithValue("@ninm_pediatracelular", PediatraCelular);
            cmd.Parameters.AddWithValue("@ninm_observaciones", Observaciones);

            if (ClassConexion.EjecutarComandoNubeMy(cmd) == true)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Hard delete by child id, unlike DeleteNinio in claseNiniosaMy, which only marks a row
        /// inactive and keeps it.
        /// </summary>
        public bool DeleteDatoMedico(int IdNinio)
        {
            MySqlCommand cmd = new MySqlCommand(
                "DELETE FROM niniosdatosmedicos " +
                "WHERE ninm_idninio = @ninm_idninio");

            cmd.Parameters.AddWithValue("@ninm_idninio", IdNinio);

            if (ClassConexion.EjecutarComandoNubeMy(cmd) == true)
                return true;
            else return false;
        }

        /// <summary>
        /// Returns the LeerTablaNubeMy result as is; the constructor above tolerates a null table
        /// from it.
        /// </summary>
        public DataTable LeerDatoMedico(int IdNinio)
        {
            string SQL = "SELECT * ";
            SQL += "FROM niniosdatosmedicos ";
            SQL += "WHERE ninm_idninio = " + IdNinio.ToString();

            return ClassConexion.LeerTablaNubeMy(SQL);
        }
        #endregion
    }
}
