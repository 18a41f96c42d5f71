/*
 * Inserts, deletes and reads rows of the local table zzarticulosclasificacion1. Insert and delete
 * build parameterized SqlCommand objects and return the bool from
 * claseConexion.EjecutarComandoLocal. The two readers send plain SELECT text to LeerStringLocal
 * and return its string. LeerUltimaImportacion yields the highest fil_consecutivo held locally.
 * That is the same kind of string the cloud LeerModoProtegido methods parse as the lower bound of
 * the rows to fetch.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosCla1Local
    {
        claseConexion ClassCon = new claseConexion();

        public claseArticulosCla1Local() {
        }

        #region INSERTS_LOCALES
        /// <summary>
        /// The column list and the VALUES list each hold twenty entries in the same order, and
        /// every value travels as a parameter, so names and texts need no quote escaping.
        /// ComisionVenta is sent as a string. The ARGB colour parts and the bold, white-text and
        /// show-name flags are sent as ints.
        /// </summary>
        public bool InsertFiltro1(long Consecutivo, int IdCla1, string Nombre, string ComisionVenta, int ComisionTipo, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, byte[] Imagen, int ImgStretch, int Posicion, int ActivoEnVenta, int desistema, int desistematipo, int Statuss) {
            string Sql = "INSERT zzarticulosclasificacion1 ";
                  Sql += "(fil_consecutivo, ";
                  Sql += "fil_id, ";
                  Sql += "fil_nombre, ";
                  Sql += "fil_comisionventa, ";
                  Sql += "fil_comisiontipo, ";
                  Sql += "fil_nombrecorto, ";
                  Sql += "fil_a, ";
                  Sql += "fil_r, ";
                  Sql += "fil_g, ";
                  Sql += "fil_b, ";
                  Sql += "fil_bold, ";
                  Sql += "fil_white, ";
                  Sql += "fil_vernombre, ";
                  Sql += "fil_imagen, ";
                  Sql += "fil_imagenstretch, ";
                  Sql += "fil_posicion, ";
                  Sql += "fil_activoenventa, ";
                  Sql += "c1_desistema, ";
                  Sql += "c1_desistematipo, ";
                  Sql += "fil_status) ";
                  Sql += "VALUES ";
                  Sql += "(@fil_consecutivo, ";
                  Sql += "@fil_id, ";
                  Sql += "@fil_nombre, ";
                  Sql += "@fil_comisionventa, ";
                  Sql += "@fil_comisiontipo, ";
                  Sql += "@fil_nombrecorto, ";
                  Sql += "@fil_a, ";
                  Sql += "@fil_r, ";
                  Sql += "@fil_g, ";
                  Sql += "@fil_b, ";
                  Sql += "@fil_bold, ";
                  Sql += "@fil_white, ";
                  Sql += "@fil_vernombre, ";
                  Sql += "@fil_imagen, ";
                  Sql += "@fil_imagenstretch, ";
                  Sql += "@fil_posicion, ";
                  Sql += "@fil_activoenventa, ";
                  Sql += "@c1_desistema, ";
                  Sql += "@c1_desistematipo, ";
                  Sql += "@fil_status)";
            System.Data.SqlClient.SqlCommand Comm = new System.Data.SqlClient.SqlCommand(Sql);
            Comm.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            Comm.Parameters.AddWithValue("@fil_id", IdCla1);
            Comm.Parameters.AddWithValue("@fil_nombre", Nombre);
            Comm.Parameters.AddWithValue("@fil_comisionventa", ComisionVenta);
            Comm.Parameters.AddWithValue("@fil_comisiontipo", ComisionTipo);
            Comm.Parameters.AddWithValue("@fil_nombrecorto", NombreCorto);
            Comm.Parameters.AddWithValue("@fil_a", ColorA);
            Comm.Parameters.AddWithValue("@fil_r", ColorR);
            Comm.Parameters.AddWithValue("@fil_g", ColorG);
            Comm.Parameters.AddWithValue("@fil_b", ColorB);
            Comm.Parameters.AddWithValue("@fil_bold", LetraBold);
            Comm.Parameters.AddWithValue("@fil_white", LetraBlanca);
            Comm.Parameters.AddWithValue("@fil_vernombre", MostrarNombre);
            // The image parameter is typed as binary explicitly, so a missing image is stored as NULL.
            Comm.Parameters.Add("@fil_imagen", System.Data.SqlDbType.VarBinary, -1).Value = (object)Imagen ?? System.DBNull.Value;
            Comm.Parameters.AddWithValue("@fil_imagenstretch", ImgStretch);
            Comm.Parameters.AddWithValue("@fil_posicion", Posicion);
            Comm.Parameters.AddWithValue("@fil_activoenventa", ActivoEnVenta);
            // The c1_ columns share the row with the fil_ columns; each parameter name here must
            // match its @ name in the VALUES list exactly, or the value is not bound.
            Comm.Parameters.AddWithValue("@c1_desistema", desistema);            
            Comm.Parameters.AddWithValue("@c1_desistematipo", desistematipo);
            Comm.Parameters.AddWithValue("@fil_status", Statuss);
            return ClassCon.EjecutarComandoLocal(Comm);
        }

        #endregion

        #region DELETES_LOCALES
        /// <summary>
        /// Matches on fil_id only, so every row carrying that id is removed, whatever its
        /// fil_consecutivo.
        /// </summary>
        public bool DeleteFiltro(int IdFiltro) {
            string Sql = "DELETE FROM zzarticulosclasificacion1 WHERE fil_id = @fil_id";
            System.Data.SqlClient.SqlCommand Comm = new System.Data.SqlClient.SqlCommand(Sql);
            Comm.Parameters.AddWithValue("@fil_id", IdFiltro);
            return ClassCon.EjecutarComandoLocal(Comm);
        }
        #endregion

        #region LEER_LOCALES
        /// <summary>
        /// The SELECT has no WHERE or ORDER BY. When the table holds several rows, which fil_nombre
        /// comes back is up to LeerStringLocal and the order the database returns.
        /// </summary>
        public string LeerNombre() {
            string Sql = "SELECT ";
                  Sql += "fil_nombre ";
                  Sql += "FROM zzarticulosclasificacion1 ";
            return ClassCon.LeerStringLocal(Sql, true);
        }

        /// <summary>
        /// With rows 3, 7 and 12 this returns 12; passed to LeerModoProtegido, that makes the cloud
        /// query ask only for fil_consecutivo &gt; 12. On an empty table MAX yields NULL, and the
        /// string returned is up to LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion() {
            string Sql = "SELECT ";
                  Sql += "MAX(fil_consecutivo) AS fil_consecutivo ";
                  Sql += "FROM zzarticulosclasificacion1 ";
            return ClassCon.LeerStringLocal(Sql, true);
        }
        #endregion
    }
}
