/*
 * Reads, inserts, updates and deletes a child's address in the MySQL cloud table
 * niniosdirecciones, keyed by nind_idninio. The constructor that takes an id calls LeerDireccion
 * and copies the returned row into the public underscore fields, so a caller can build the object
 * and then read those fields directly. The write methods each build a parameterized MySqlCommand
 * and pass it to claseConexion.EjecutarComandoNubeMy, returning its bool. They take all their
 * values as arguments and neither read nor change the fields.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan {
    public class claseNiniosDireccionesNubeMy {

        //Campos de la tabla de direcciones
        #region Public Fields
        public Int32 _IdNinio;
        /// <summary>
        /// Strings start empty rather than null, so a caller reading a child with no stored address
        /// gets empty text instead of a null reference.
        /// </summary>
        public string _Calle = string.Empty;
        public string _Numext = string.Empty;
        public string _Numint = string.Empty;
        public string _Colonia = string.Empty;
        public string _Localidad = string.Empty;
        public string _Municipio = string.Empty;
        public string _Estado = string.Empty;
        public string _Pais = string.Empty;
        public string _CP = string.Empty;
        public string _Referencia = String.Empty;
        #endregion

        //Instancia de la Clase Versatil
        claseConexion ClassConexion = new claseConexion();  //Conector de BD

        //Metodo que se utiliza de manera automatica
        public claseNiniosDireccionesNubeMy() {

        }

        //Metodo de consulta por ID
        public claseNiniosDireccionesNubeMy(Int32 IdNinio) {
            // Ids of zero or below skip the query entirely, which leaves _IdNinio at 0 and every
            // string empty.
            if (IdNinio > 0) {
                DataTable listDatos = this.LeerDireccion(IdNinio);

                // A null table from the connector is treated like a missing address; an empty
                // table loops zero times and gives the same result.
                if (listDatos != null) {
                    // Every matching row is copied in turn, so if the table held two rows for one
                    // id the values of the last row would be the ones kept.
                    foreach (DataRow row in listDatos.Rows) {
                        //Asignacion de campos
                        this._IdNinio = Convert.ToInt32(row["nind_idninio"]);

                        // ToString on a DBNull column yields an empty string, so a NULL column
                        // reads the same as a blank one.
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

        #region Metodos de Actualizacion

        public bool InsertDireccion(
            Int32 IdNinio,
            string Calle,
            string NumExt,
            string NumInt,
            string Colonia,
            string Localidad,
            string Municipio,
            string Estado,
            string Pais,
            string CP,
            string Referencia) {

            //Construccion de la sentencia
            MySqlCommand comm = new MySqlCommand(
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
            // Parameters are matched to the placeholders by name, so these AddWithValue calls do
            // not have to follow the order of the column list.
            comm.Parameters.AddWithValue("@nind_idninio", IdNinio);

            comm.Parameters.AddWithValue("@nind_calle", Calle);
            comm.Parameters.AddWithValue("@nind_numext", NumExt);
            comm.Parameters.AddWithValue("@nind_numint", NumInt);
            comm.Parameters.AddWithValue("@nind_colonia", Colonia);
            comm.Parameters.AddWithValue("@nind_localidad", Localidad);
            comm.Parameters.AddWithValue("@nind_municipio", Municipio);
            comm.Parameters.AddWithValue("@nind_estado", Estado);
            comm.Parameters.AddWithValue("@nind_pais", Pais);
            comm.Parameters.AddWithValue("@nind_cp", CP);
            comm.Parameters.AddWithValue("@nind_referencia", Referencia);

            // The connector's bool is passed straight back; this method does no checks of its own
            // on the id or on empty strings.
            return ClassConexion.EjecutarComandoNubeMy(comm);
        }

        /// <summary>
        /// Overwrites every address column of the row whose nind_idninio matches, and no column can
        /// be left out. A caller wanting to keep a value must pass the current one back, for
        /// instance from the fields filled by the id constructor.
        /// </summary>
        public bool UpdateDireccion(
            Int32 IdNinio,
            string Calle,
            string NumExt,
            string NumInt,
            string Colonia,
            string Localidad,
            string Municipio,
            string Estado,
            string Pais,
            string CP,
            string Referencia) {

            //Construccion de la sentencia
            MySqlCommand comm = new MySqlCommand(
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
            //Ajuste de parametros
            comm.Parameters.AddWithValue("@nind_idninio", IdNinio);

            comm.Parameters.AddWithValue("@nind_calle", Calle);
            comm.Parameters.AddWithValue("@nind_numext", NumExt);
            comm.Parameters.AddWithValue("@nind_numint", NumInt);
            comm.Parameters.AddWithValue("@nind_colonia", Colonia);
            comm.Parameters.AddWithValue("@nind_localidad", Localidad);
            comm.Parameters.AddWithValue("@nind_municipio", Municipio);
            comm.Parameters.AddWithValue("@nind_estado", Estado);
            comm.Parameters.AddWithValue("@nind_pais", Pais);
            comm.Parameters.AddWithValue("@nind_cp", CP);
            comm.Parameters.AddWithValue("@nind_referencia", Referencia);

            //Actualizacion normal
            return ClassConexion.EjecutarComandoNubeMy(comm);
        }

        //Eliminacion del registro
        public bool DeleteDireccion(
                Int32 IdNinio) {
            //Construccion de la sentencia
            MySqlCommand comm = new MySqlCommand(
                "DELETE FROM niniosdirecciones " +
                    "WHERE nind_idninio = @nind_idninio");
            //Ajuste de parametros
            comm.Parameters.AddWithValue("@nind_idninio", IdNinio);

            // The row is removed outright rather than flagged, so a later LeerDireccion for this
            // id returns no rows unless an address is inserted again.
            return ClassConexion.EjecutarComandoNubeMy(comm);
        }

        //Comando de lectura
        public DataTable LeerDireccion(Int32 IdNinio) {
            string Query = "SELECT * ";
            Query += "FROM niniosdirecciones ";
            // IdNinio is an Int32, so the concatenation produces only digits and an optional minus
            // sign; for example, 42 gives WHERE nind_idninio = 42.
            Query += "WHERE nind_idninio = " + IdNinio;

            // The connector's table is returned as is, and the id constructor checks it for null
            // before reading rows.
            return ClassConexion.LeerTablaNubeMy(Query);
        }

        #endregion
    }
}
