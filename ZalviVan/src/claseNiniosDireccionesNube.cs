/*
 * Reads one child's address into public fields through the id constructor, and writes addresses
 * with insert, update and delete methods that take every column as arguments. The constructor goes
 * through LeerDireccion, so it uses the same choice of database as the reads and writes.
 * claseTemporal.NubeAmazon is read on every call rather than once, so changing it redirects the
 * next call. The fields and the write methods are independent: changing _Calle and the rest stores
 * nothing until those values are passed to InsertDireccion or UpdateDireccion.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// A child's home address, kept in the niniosdirecciones table on the SQL Server connection,
    /// keyed by nind_idninio; with the cloud on MySQL (claseTemporal.NubeAmazon) the reads and
    /// writes hand on to claseNiniosDireccionesNubeMy.
    /// </summary>
    public class claseNiniosDireccionesNube
    {
        #region "Declaración de variables"
        /// <summary>
        /// Only the id constructor fills these fields. The string fields start empty, so a child
        /// with no address row yields empty strings rather than null.
        /// </summary>
        public int _IdNinio;
		public string _Calle = string.Empty;
		public string _Numext = string.Empty;
		public string _Numint = string.Empty;
		public string _Colonia = string.Empty;
		public string _Localidad = string.Empty;
		public string _Municipio = string.Empty;
		public string _Estado = string.Empty;
		public string _Pais = string.Empty;
		public string _CP = string.Empty;
		public string _Referencia = string.Empty;
        #endregion

        #region "Instancias (new)"
        /// <summary>
        /// Each instance makes its own claseConexion, and every SQL Server call in this class goes
        /// through it.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        #endregion

        #region "Constructores"
        public claseNiniosDireccionesNube()
        {
            
        }

        /// <summary>
        /// Ids of zero or below skip the query. If several address rows exist, the last one read is
        /// the one kept.
        /// </summary>
        public claseNiniosDireccionesNube(int IdNinio)
        {
            if (IdNinio > 0)
            {
                DataTable TbNinio = LeerDireccion(IdNinio);
                // A null table and a table with no rows both leave the fields at their starting
                // values: _IdNinio is 0 and every string is empty.
                if (TbNinio != null)
                {
                    foreach (DataRow row in TbNinio.Rows)
                    {
						// Convert.ToInt32 throws on a DBNull id, while ToString on a DBNull column
						// gives an empty string, so the id column is the only one that must be
						// filled.
						this._IdNinio = Convert.ToInt32(row["nind_idninio"]);
						this._Calle = row["nind_calle"].ToString();
						this._Numext = row["nind_numext"].ToString();
						this._Numint = row["nind_numint"].ToString();
						this._Colonia = row["nind_colonia"].ToString();
						this._Localidad = row["nind_localidad"].ToString();
						this._Municipio = row["nind_municipio"].ToString();
						this._Estado = row["nind_estado"].ToString();
						this._Pais = row["nind_pais"].ToString();
						this._CP = row["nind_cp"].ToString();
						this._Referencia = row["nind_referencia"].ToString();
                    }
                }
            }
        }
        #endregion

        #region "Metodos"
        public bool InsertDireccion(int IdNinio, string Calle, string NumExt, string NumInt, string Colonia, string Localidad, string Municipio, string Estado, string Pais, string CP, string Referencia)
        {
            // With NubeAmazon set, the MySQL class does the whole insert and its result is
            // returned as is; nothing below runs.
            if (claseTemporal.NubeAmazon) { return new claseNiniosDireccionesNubeMy().InsertDireccion(IdNinio, Calle, NumExt, NumInt, Colonia, Localidad, Municipio, Estado, Pais, CP, Referencia); }
            // No check for an existing row is made here, so whether a second insert for the same
            // child fails or adds a row depends on the table.
            SqlCommand cmd = new SqlCommand(
                "INSERT niniosdirecciones " +
                "(nind_idninio, " +
                "nind_calle, nind_numext, nind_numint, " +
                "nind_colonia, nind_localidad, nind_municipio, " +
                "nind_estado, nind_pais, nind_cp, nind_referencia) " +
                "VALUES " +
                "(@nind_idninio, " +
                "@nind_calle, @nind_numext, @nind_numint, " +
                "@nind_colonia, @nind_localidad, @nind_municipio, " +
                "@nind_estado, @nind_pais, @nind_cp, @nind_referencia)");

            // Every value goes in as a parameter, so quotes or other SQL characters in the address
            // text are stored as plain data.
            cmd.Parameters.AddWithValue("@nind_idninio", IdNinio);
            cmd.Parameters.AddWithValue("@nind_calle", Calle);
            cmd.Parameters.AddWithValue("@nind_numext", NumExt);
            cmd.Parameters.AddWithValue("@nind_numint", NumInt);
            cmd.Parameters.AddWithValue("@nind_colonia", Colonia);
            cmd.Parameters.AddWithValue("@nind_localidad", Localidad);
            cmd.Parameters.AddWithValue("@nind_municipio", Municipio);
            cmd.Parameters.AddWithValue("@nind_estado", Estado);
            cmd.Parameters.AddWithValue("@nind_pais", Pais);
            cmd.Parameters.AddWithValue("@nind_cp", CP);
            cmd.Parameters.AddWithValue("@nind_referencia", Referencia);

            // The boolean from EjecutarComandoNube is passed straight back.
            if (ClassConexion.EjecutarComandoNube(cmd) == true)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Every row for the child is overwritten. When no address row exists yet, nothing changes,
        /// and the return value comes from EjecutarComandoNube alone.
        /// </summary>
        public bool UpdateDireccion(int IdNinio, string Calle, string NumExt, string NumInt, string Colonia, string Localidad, string Municipio, string Estado, string Pais, string CP, string Referencia)
        {
            if (claseTemporal.NubeAmazon) { return new claseNiniosDireccionesNubeMy().UpdateDireccion(IdNinio, Calle, NumExt, NumInt, Colonia, Localidad, Municipio, Estado, Pais, CP, Referencia); }
            SqlCommand cmd = new SqlCommand(
                "UPDATE niniosdirecciones SET " +
                "nind_calle = @nind_calle, " +
                "nind_numext = @nind_numext, " +
                "nind_numint = @nind_numint, " +
                "nind_colonia = @nind_colonia, " +
                "nind_localidad = @nind_localidad, " +
                "nind_municipio = @nind_municipio, " +
                "nind_estado = @nind_estado, " +
                "nind_pais = @nind_pais, " +
                "nind_cp = @nind_cp, " +
                "nind_referencia = @nind_referencia " +
                "WHERE nind_idninio = @nind_idninio");

            // The id is used only in the WHERE clause, and the update never changes it.
            cmd.Parameters.AddWithValue("@nind_idninio", IdNinio);
            cmd.Parameters.AddWithValue("@nind_calle", Calle);
            cmd.Parameters.AddWithValue("@nind_numext", NumExt);
            cmd.Parameters.AddWithValue("@nind_numint", NumInt);
            cmd.Parameters.AddWithValue("@nind_colonia", Colonia);
            cmd.Parameters.AddWithValue("@nind_localidad", Localidad);
            cmd.Parameters.AddWithValue("@nind_municipio", Municipio);
            cmd.Parameters.AddWithValue("@nind_estado", Estado);
            cmd.Parameters.AddWithValue("@nind_pais", Pais);
            cmd.Parameters.AddWithValue("@nind_cp", CP);
            cmd.Parameters.AddWithValue("@nind_referencia", Referencia);

            if (ClassConexion.EjecutarComandoNube(cmd) == true)
                return true;
            else return false;
        }

        /// <summary>
        /// A hard delete of all address rows for the child.
        /// </summary>
        public bool DeleteDireccion(int IdNinio)
        {
            // This method has no NubeAmazon branch, so the delete always goes through
            // ClassConexion.EjecutarComandoNube, whatever the flag says.
            SqlCommand cmd = new SqlCommand(
                "DELETE FROM niniosdirecciones " +
                "WHERE nind_idninio = @nind_idninio");

            cmd.Parameters.AddWithValue("@nind_idninio", IdNinio);

            if (ClassConexion.EjecutarComandoNube(cmd) == true)
                return true;
            else return false;
        }

        public DataTable LeerDireccion(int IdNinio)
        {
            // When NubeAmazon is set, the MySQL class's table is returned directly.
            if (claseTemporal.NubeAmazon) { return new claseNiniosDireccionesNubeMy().LeerDireccion(IdNinio); }
            string SQL = "SELECT * ";
            SQL += "FROM niniosdirecciones ";
            // The id is written into the SQL text instead of being bound; as an int it adds only
            // digits and a possible minus sign. This call uses the LeerTablaNube overload that
            // takes a string, not the one that takes a SqlCommand.
            SQL += "WHERE nind_idninio = " + IdNinio.ToString();

            return ClassConexion.LeerTablaNube(SQL);
        }
        #endregion
    }
}
