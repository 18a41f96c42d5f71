/*
 * The id constructor fills the public fields from LeerFamiliar and decodes the two photo columns
 * into Image objects through claseAssortedBase. A record is built in steps: InsertFamiliares
 * creates the row with only the child's id, then UpdateFamiliares writes the text columns and
 * UpdateFotoPapa and UpdateFotoMama each store one photo as bytes. The insert must therefore run
 * first, so that the updates find a row. Only InsertFamiliares consults claseTemporal.NubeAmazon;
 * the other methods here always go through EjecutarComandoNube or LeerTablaNube.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace ZalviVan {
    /// <summary>
    /// Parents' details and photos for one child on the SQL Server cloud database, one row of
    /// niniosdatosfamiliares per child; with the cloud on MySQL (claseTemporal.NubeAmazon) the
    /// insert hands on to claseNiniosFamiliaresMy.
    /// </summary>
    public class claseNiniosFamiliares {
        //Campos de la tabla
        #region Public Fields

        public Int32 _IdNinio;
        /// <summary>
        /// Photos are held as decoded Image objects, while the writers take raw byte arrays. A
        /// photo stays null when its column is NULL or its bytes can't be decoded.
        /// </summary>
        public Image _PadreFoto;
        public Image _MadreFoto;
        /// <summary>
        /// Text fields start empty rather than null, so they read as blank when no row was found.
        /// </summary>
        public string _PadreNombre = string.Empty;
        public string _PadreEstadodoCivil = string.Empty;
        public string _PadreOcupacion = string.Empty;
        public string _PadreOcupacionDireccion = string.Empty;
        public string _PadreOcupacionTelefono = string.Empty;
        public string _PadreTelefono = string.Empty;
        public string _PadreCelular = string.Empty;
        public string _PadreCorreo = string.Empty;
        public string _MadreNombre = string.Empty;
        public string _MadreEstadodoCivil = string.Empty;
        public string _MadreOcupacion = string.Empty;
        public string _MadreOcupacionDireccion = string.Empty;
        public string _MadreOcupacionTelefono = string.Empty;
        public string _MadreTelefono = string.Empty;
        public string _MadreCelular = string.Empty;
        public string _MadreCorreo = string.Empty;
        #endregion

        //Instancia de la Clase Versatil
        claseConexion ClassConexion = new claseConexion();  //Conector de BD
        /// <summary>
        /// Used only for ByteArrayToImage, when the id constructor turns the stored photo bytes
        /// into images.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();    //Clase cas

        //Metodo que se utiliza de manera automatica
        public claseNiniosFamiliares() {

        }

        //Metodo de consulta por ID
        public claseNiniosFamiliares(Int32 IdNinio) {
            // Ids of zero or below skip the query, leaving every string empty and both photos
            // null.
            if (IdNinio > 0) {
                DataTable listDatos = this.LeerFamiliar(IdNinio);

                // A null table is handled like a child with no family row; an empty table simply
                // loops zero times.
                if (listDatos != null) {
                    // Each matching row overwrites the fields in turn, so with several rows for
                    // one id the values of the last one are kept.
                    foreach (DataRow row in listDatos.Rows) {
                        //Asignacion de campos
                        this._IdNinio = Convert.ToInt32(row["ninf_idninio"]);
                        this._PadreNombre = row["ninf_padrenombre"].ToString();
                        this._PadreEstadodoCivil = row["ninf_padreestadodocivil"].ToString();
                        this._PadreOcupacion = row["ninf_padreocupacion"].ToString();
                        this._PadreOcupacionDireccion = row["ninf_padreocupaciondireccion"].ToString();
                        this._PadreOcupacionTelefono = row["ninf_padreocupaciontelefono"].ToString();
                        this._PadreTelefono = row["ninf_padretelefono"].ToString();
                        this._PadreCelular = row["ninf_padrecelular"].ToString();
                        this._PadreCorreo = row["ninf_padrecorreo"].ToString();
                        // A NULL photo column comes back as DBNull, and the cast to byte[] then
                        // throws InvalidCastException. The empty catch lets the rest of the row
                        // load with _PadreFoto left null, and an exception from ByteArrayToImage
                        // is swallowed in the same way.
                        try {
                            byte[] imgFotoPapa = (byte[])row["ninf_padrefoto"];
                            this._PadreFoto = ClassAb.ByteArrayToImage(imgFotoPapa);
                        } catch (Exception) {

                        }
                        // The mother's fields are read after the father's photo block, so a bad
                        // father photo does not stop them from loading.
                        this._MadreNombre = row["ninf_madrenombre"].ToString();
                        this._MadreEstadodoCivil = row["ninf_madreestadodocivil"].ToString();
                        this._MadreOcupacion = row["ninf_madreocupacion"].ToString();
                        this._MadreOcupacionDireccion = row["ninf_madreocupaciondireccion"].ToString();
                        this._MadreOcupacionTelefono = row["ninf_madreocupaciontelefono"].ToString();
                        this._MadreTelefono = row["ninf_madretelefono"].ToString();
                        this._MadreCelular = row["ninf_madrecelular"].ToString();
                        this._MadreCorreo = row["ninf_madrecorreo"].ToString();
                        // Same handling as the father's photo: a NULL column or undecodable bytes
                        // leave _MadreFoto null without interrupting the load.
                        try {
                            byte[] imgFotoMadre = (byte[])row["ninf_madrefoto"];
                            this._MadreFoto = ClassAb.ByteArrayToImage(imgFotoMadre);
                        } catch (Exception) {

                        }
                    }
                }
            }
        }

        #region Metodos de Actualizacion
        /// <summary>
        /// When the flag is set, the row goes to the MySQL table through a fresh
        /// claseNiniosFamiliaresMy and nothing is sent to SQL Server. Its bool is returned
        /// unchanged.
        /// </summary>
        public bool InsertFamiliares(Int32 IdNinio) {
            if (claseTemporal.NubeAmazon) { return new claseNiniosFamiliaresMy().InsertFamiliares(IdNinio); }
            //Construccion de la sentencia
            SqlCommand comm = new SqlCommand(
                "INSERT niniosdatosfamiliares " +
                    "(ninf_idninio) " +
                    "VALUES " +
                    "(@ninf_idninio)");
            // Only the id column is written; the parent columns and photos keep whatever the table
            // gives a new row until UpdateFamiliares and the photo updates run.
            comm.Parameters.AddWithValue("@ninf_idninio", IdNinio);

            return ClassConexion.EjecutarComandoNube(comm);
        }

        /// <summary>
        /// Writes all sixteen text columns, eight for each parent, in one statement on the row
        /// created by InsertFamiliares. The photos are left untouched because UpdateFotoPapa and
        /// UpdateFotoMama store them separately.
        /// </summary>
        public bool UpdateFamiliares(
            Int32 IdNinio,
            string PadreNombre,
            string PadreEstadodoCivil,
            string PadreOcupacion,
            string PadreOcupacionDireccion,
            string PadreOcupacionTelefono,
            string PadreTelefono,
            string PadreCelular,
            string PadreCorreo,
            string MadreNombre,
            string MadreEstadodoCivil,
            string MadreOcupacion,
            string MadreOcupacionDireccion,
            string MadreOcupacionTelefono,
            string MadreTelefono,
            string MadreCelular,
            string MadreCorreo) {
            //Construccion de la sentencia
            SqlCommand comm = new SqlCommand(
                "UPDATE niniosdatosfamiliares SET " +
                    "ninf_padrenombre = @ninf_padrenombre, " +
                    "ninf_padreestadodocivil = @ninf_padreestadodocivil, " +
                    "ninf_padreocupacion = @ninf_padreocupacion, " +
                    "ninf_padreocupaciondireccion = @ninf_padreocupaciondireccion, " +
                    "ninf_padreocupaciontelefono = @ninf_padreocupaciontelefono, " +
                    "ninf_padretelefono = @ninf_padretelefono, " +
                    "ninf_padrecelular = @ninf_padrecelular, " +
                    "ninf_padrecorreo = @ninf_padrecorreo, " +
                    "ninf_madrenombre = @ninf_madrenombre, " +
                    "ninf_madreestadodocivil = @ninf_madreestadodocivil, " +
                    "ninf_madreocupacion = @ninf_madreocupacion, " +
                    "ninf_madreocupaciondireccion = @ninf_madreocupaciondireccion, " +
                    "ninf_madreocupaciontelefono = @ninf_madreocupaciontelefono, " +
                    "ninf_madretelefono = @ninf_madretelefono, " +
                    "ninf_madrecelular = @ninf_madrecelular, " +
                    "ninf_madrecorreo = @ninf_madrecorreo " +
                    "WHERE ninf_idninio = @ninf_idninio");
            // Placeholders are bound by name, so the id can be added first even though it appears
            // last in the statement.
            comm.Parameters.AddWithValue("@ninf_idninio", IdNinio);
            comm.Parameters.AddWithValue("@ninf_padrenombre", PadreNombre);
            comm.Parameters.AddWithValue("@ninf_padreestadodocivil", PadreEstadodoCivil);
            comm.Parameters.AddWithValue("@ninf_padreocupacion", PadreOcupacion);
            comm.Parameters.AddWithValue("@ninf_padreocupaciondireccion", PadreOcupacionDireccion);
            comm.Parameters.AddWithValue("@ninf_padreocupaciontelefono", PadreOcupacionTelefono);
            comm.Parameters.AddWithValue("@ninf_padretelefono", PadreTelefono);
            comm.Parameters.AddWithValue("@ninf_padrecelular", PadreCelular);
            comm.Parameters.AddWithValue("@ninf_padrecorreo", PadreCorreo);
            comm.Parameters.AddWithValue("@ninf_madrenombre", MadreNombre);
            comm.Parameters.AddWithValue("@ninf_madreestadodocivil", MadreEstadodoCivil);
            comm.Parameters.AddWithValue("@ninf_madreocupacion", MadreOcupacion);
            comm.Parameters.AddWithValue("@ninf_madreocupaciondireccion", MadreOcupacionDireccion);
            comm.Parameters.AddWithValue("@ninf_madreocupaciontelefono", MadreOcupacionTelefono);
            comm.Parameters.AddWithValue("@ninf_madretelefono", MadreTelefono);
            comm.Parameters.AddWithValue("@ninf_madrecelular", MadreCelular);
            comm.Parameters.AddWithValue("@ninf_madrecorreo", MadreCorreo);

            // Returns the connector's bool as is; callers decide what a false result means.
            return ClassConexion.EjecutarComandoNube(comm);
        }

        /// <summary>
        /// Replaces only the father's photo column. The image arrives already as bytes, which is
        /// the form the id constructor later decodes with ByteArrayToImage.
        /// </summary>
        public bool UpdateFotoPapa(
            Int32 IdNinio,
            byte[] PadreFoto) {
            //Construccion de la sentencia
            SqlCommand comm = new SqlCommand(
                "UPDATE niniosdatosfamiliares SET " +
                    "ninf_padrefoto = @ninf_padrefoto " +
                    "WHERE ninf_idninio = @ninf_idninio ");
            comm.Parameters.AddWithValue("@ninf_idninio", IdNinio);
            comm.Parameters.AddWithValue("@ninf_padrefoto", PadreFoto);

            return ClassConexion.EjecutarComandoNube(comm);
        }

        /// <summary>
        /// Mirror of UpdateFotoPapa for the mother's photo column; the father's photo and the text
        /// columns are not touched.
        /// </summary>
        public bool UpdateFotoMama(
            Int32 IdNinio,
            byte[] MadreFoto) {
            //Construccion de la sentencia
            SqlCommand comm = new SqlCommand(
                "UPDATE niniosdatosfamiliares SET " +
                    "ninf_madrefoto = @ninf_madrefoto " +
                    "WHERE ninf_idninio = @ninf_idninio ");
            comm.Parameters.AddWithValue("@ninf_idninio", IdNinio);
            comm.Parameters.AddWithValue("@ninf_madrefoto", MadreFoto);

            return ClassConexion.EjecutarComandoNube(comm);
        }

        //Eliminacion del registro
        public bool DeleteFamiliar(
                Int32 IdNinio) {
            //Construccion de la sentencia
            SqlCommand comm = new SqlCommand(
                "DELETE FROM niniosdatosfamiliares " +
                    "WHERE ninf_idninio = @ninf_idninio");
            // Deleting by child id removes the whole family row, text and both photos together.
            comm.Parameters.AddWithValue("@ninf_idninio", IdNinio);

            return ClassConexion.EjecutarComandoNube(comm);
        }

        //Comando de lectura
        public DataTable LeerFamiliar(Int32 IdNinio) {
            string Query = "SELECT * ";
            Query += "FROM niniosdatosfamiliares ";
            // IdNinio is an Int32, so only digits and a possible minus sign reach the SQL text;
            // for example, 7 gives WHERE ninf_idninio = 7.
            Query += "WHERE ninf_idninio = " + IdNinio;

            // Reads from SQL Server even when claseTemporal.NubeAmazon is set, so the id
            // constructor always loads from there.
            return ClassConexion.LeerTablaNube(Query);
        }

        #endregion
    }
}
