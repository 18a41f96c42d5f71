/*
 * Holds one supplier's fields in properties and reads and writes the local zzproveedores table
 * through claseConexion's Local methods. The constructor that takes an id loads the row with
 * LeerProveedor, copies its columns into the properties, and turns the stored bytes into an Image
 * with claseAssortedBase. Writes use parameterized SqlCommand objects. Reads build SQL text with
 * integer values concatenated in and the search text escaped. Unlike the cloud class, inserts here
 * carry an explicit prov_id and deletes physically remove the row. The list and search queries
 * return only rows with prov_status = 1. LeerUltimaImportacion reports the highest
 * prov_consecutivo held locally.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Data;

namespace ZalviVan
{
    public class claseProveedoresLocal
    {
        /// <summary>
        /// Used only by the loading constructor to convert prov_foto bytes into an Image.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Every query in this class goes through this connection helper's Local methods, never its
        /// Nube methods.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();
        public int IdProveedor { get; set; }
        /// <summary>
        /// Text properties start as empty strings, so an unmatched id leaves them empty rather than
        /// null.
        /// </summary>
        public string Nombre { get; set; } = string.Empty;
        public string RFC { get; set; } = string.Empty;
        public string RazonSocial { get; set; } = string.Empty;
        public string Direccion { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Celular { get; set; } = string.Empty;
        public string Correo { get; set; } = string.Empty;
        public string Web { get; set; } = string.Empty;
        public string Contacto { get; set; } = string.Empty;
        public string Calle { get; set; } = string.Empty;
        public string Numext { get; set; } = string.Empty;
        public string Numint { get; set; } = string.Empty;
        public string Colonia { get; set; } = string.Empty;
        public string Localidad { get; set; } = string.Empty;
        public string Municipio { get; set; } = string.Empty;
        public string Estado { get; set; } = string.Empty;
        public string Pais { get; set; } = string.Empty;
        public string Cp { get; set; } = string.Empty;
        public string Referencia { get; set; } = string.Empty;
        public string Observaciones { get; set; } = string.Empty;
        /// <summary>
        /// Foto and FotoByte stay null when the supplier has no stored photo or its bytes cannot be
        /// converted.
        /// </summary>
        public Image Foto { get; set; }
        public byte[] FotoByte { get; set; }
        public claseProveedoresLocal() {}

        /// <summary>
        /// If no row matches idproveedor, the table has no rows and every property keeps its
        /// default, including IdProveedor = 0.
        /// </summary>
        public claseProveedoresLocal(int idproveedor)
        {
            DataTable tabladatos = LeerProveedor(idproveedor);
            if (tabladatos != null)
            {
                // prov_id is expected to match one row. If several rows came back, the last one's
                // values would be the ones kept.
                foreach (DataRow row in tabladatos.Rows)
                {
                    // Convert.ToInt32 is used without a guard, so a NULL prov_id would throw out
                    // of the constructor.
                    IdProveedor = Convert.ToInt32(row["prov_id"]);
                    Nombre = (row["prov_nombre"].ToString());
                    RFC = row["prov_rfc"].ToString();
                    RazonSocial = (row["prov_razonsocial"].ToString());
                    Direccion = (row["prov_direccion"].ToString());
                    Telefono = (row["prov_telefono"].ToString());
                    Celular = (row["prov_celular"].ToString());
                    Correo = (row["prov_correo"].ToString());
                    Web = (row["prov_web"].ToString());
                    Contacto = (row["prov_contacto"].ToString());
                    Calle = (row["prov_calle"].ToString());
                    Numext = (row["prov_numext"].ToString());
                    Numint = (row["prov_numint"].ToString());
                    Colonia = (row["prov_colonia"].ToString());
                    Localidad = (row["prov_localidad"].ToString());
                    Municipio = (row["prov_municipio"].ToString());
                    Estado = (row["prov_estado"].ToString());
                    Pais = (row["prov_pais"].ToString());
                    Cp = (row["prov_cp"].ToString());
                    Referencia = (row["prov_referencia"].ToString());
                    Observaciones = (row["prov_observaciones"].ToString());
                    // The bytes are cleared before each attempt, so a failed cast leaves FotoByte
                    // null instead of holding a previous value.
                    FotoByte = null;
                    try
                    {
                        // A NULL prov_foto arrives as DBNull. The byte[] cast then throws, the
                        // empty catch swallows it, and both photo properties are left without a
                        // value. If ByteArrayToImage throws, FotoByte keeps the bytes but Foto is
                        // not set.
                        FotoByte = (byte[])row["prov_foto"];
                        Foto = ClassAb.ByteArrayToImage(FotoByte);
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// The caller supplies prov_id and prov_status directly, so the local table mirrors ids
        /// assigned elsewhere instead of generating its own.
        /// </summary>
        public bool InsertProveedor(long Consecutivo, int IdProveedor, string Nombre, string RFC, string RazonSocial, string Direccion, string Telefono, string Celular, string Correo, string Web, string Contacto, string calle, string numext, string numint, string colonia, string localidad, string municipio, string estado, string pais, string cp, string referencia, string Observaciones, byte[] Foto, int Statuss)
        {
            SqlCommand sqlcom = new SqlCommand
            (
                "INSERT zzproveedores " +
                "(prov_consecutivo, " +
                "prov_id, " +
                "prov_nombre, " +
                "prov_rfc, " +
                "prov_razonsocial, " +
                "prov_direccion, " +
                "prov_telefono, " +
                "prov_celular, " +
                "prov_correo, " +
                "prov_web, " +
                "prov_contacto, " +
                "prov_calle, " +
                "prov_numext, " +
                "prov_numint, " +
                "prov_colonia, " +
                "prov_localidad, " +
                "prov_municipio, " +
                "prov_estado, " +
                "prov_pais, " +
                "prov_cp, " +
                "prov_referencia, " +
                "prov_observaciones, " +
                "prov_foto, " +
                "prov_status) " +
                "VALUES " +
                "(@prov_consecutivo, " +
                "@prov_id, " +
                "@prov_nombre, " +
                "@prov_rfc, " +
                "@prov_razonsocial, " +
                "@prov_direccion, " +
                "@prov_telefono, " +
                "@prov_celular, " +
                "@prov_correo, " +
                "@prov_web, " +
                "@prov_contacto, " +
                "@prov_calle, " +
                "@prov_numext, " +
                "@prov_numint, " +
                "@prov_colonia, " +
                "@prov_localidad, " +
                "@prov_municipio, " +
                "@prov_estado, " +
                "@prov_pais, " +
                "@prov_cp, " +
                "@prov_referencia, " +
                "@prov_observaciones, " +
                "@prov_foto, " +
                "@prov_status)"
            );
            sqlcom.Parameters.AddWithValue("@prov_consecutivo", Consecutivo);
            sqlcom.Parameters.AddWithValue("@prov_id", IdProveedor);
            sqlcom.Parameters.AddWithValue("@prov_nombre", Nombre);
            sqlcom.Parameters.AddWithValue("@prov_rfc", RFC);
            sqlcom.Parameters.AddWithValue("@prov_razonsocial", RazonSocial);
            sqlcom.Parameters.AddWithValue("@prov_direccion", Direccion);
            sqlcom.Parameters.AddWithValue("@prov_telefono", Telefono);
            sqlcom.Parameters.AddWithValue("@prov_celular", Celular);
            sqlcom.Parameters.AddWithValue("@prov_correo", Correo);
            sqlcom.Parameters.AddWithValue("@prov_web", Web);
            sqlcom.Parameters.AddWithValue("@prov_contacto", Contacto);
            sqlcom.Parameters.AddWithValue("@prov_calle", calle);
            sqlcom.Parameters.AddWithValue("@prov_numext", numext);
            sqlcom.Parameters.AddWithValue("@prov_numint", numint);
            sqlcom.Parameters.AddWithValue("@prov_colonia", colonia);
            sqlcom.Parameters.AddWithValue("@prov_localidad", localidad);
            sqlcom.Parameters.AddWithValue("@prov_municipio", municipio);
            sqlcom.Parameters.AddWithValue("@prov_estado", estado);
            sqlcom.Parameters.AddWithValue("@prov_pais", pais);
            sqlcom.Parameters.AddWithValue("@prov_cp", cp);
            sqlcom.Parameters.AddWithValue("@prov_referencia", referencia);
            sqlcom.Parameters.AddWithValue("@prov_observaciones", Observaciones);
            // A null Foto is stored as NULL in prov_foto.
            sqlcom.Parameters.Add("@prov_foto", SqlDbType.VarBinary).Value = (object)Foto ?? DBNull.Value;
            sqlcom.Parameters.AddWithValue("@prov_status", Statuss);
            // Returns whatever bool EjecutarComandoLocal reports for executing the command.
            return ClassConexion.EjecutarComandoLocal(sqlcom);
        }

        /// <summary>
        /// Physical delete: the row is gone, unlike the cloud version, which only sets prov_status
        /// to 0.
        /// </summary>
        public bool DeleteProveedor(int IdProveedor)
        {
            SqlCommand sqlcom = new SqlCommand
            (
                "DELETE FROM zzproveedores " +
                "WHERE prov_id = @prov_id"
            );
            sqlcom.Parameters.AddWithValue("@prov_id", IdProveedor);
            return ClassConexion.EjecutarComandoLocal(sqlcom);
        }

        public DataTable LeerProveedor(int IdProveedor)
        {
            string a = "SELECT ";
            a += "prov_id, ";
            a += "prov_nombre, ";
            a += "prov_rfc, ";
            a += "prov_razonsocial, ";
            a += "prov_direccion, ";
            a += "prov_telefono, ";
            a += "prov_celular, ";
            a += "prov_correo, ";
            a += "prov_web, ";
            a += "prov_contacto, ";
            a += "prov_calle, ";
            a += "prov_numext, ";
            a += "prov_numint, ";
            a += "prov_colonia, ";
            a += "prov_localidad, ";
            a += "prov_municipio, ";
            a += "prov_estado, ";
            a += "prov_pais, ";
            a += "prov_cp, ";
            a += "prov_referencia, ";
            a += "prov_observaciones, ";
            a += "prov_foto ";
            a += "FROM zzproveedores ";
            // IdProveedor is an int, so its text is digits with an optional minus sign and needs
            // no quoting. This query does not filter on prov_status, so inactive suppliers still
            // load.
            a += "WHERE prov_id = " + IdProveedor.ToString();
            return ClassConexion.LeerTablaLocal(a);
        }

        public DataTable ListaProveedores()
        {
            string a = "SELECT ";
            a += "prov_id, ";
            a += "prov_nombre, ";
            a += "prov_rfc, ";
            a += "prov_razonsocial, ";
            a += "prov_direccion, ";
            a += "prov_telefono, ";
            a += "prov_celular, ";
            a += "prov_correo, ";
            a += "prov_web, ";
            a += "prov_contacto, ";
            a += "prov_calle, ";
            a += "prov_numext, ";
            a += "prov_numint, ";
            a += "prov_colonia, ";
            a += "prov_localidad, ";
            a += "prov_municipio, ";
            a += "prov_estado, ";
            a += "prov_pais, ";
            a += "prov_cp, ";
            a += "prov_referencia, ";
            a += "prov_observaciones, ";
            a += "prov_foto ";
            a += "FROM zzproveedores ";
            // Only active suppliers, sorted by name.
            a += "WHERE prov_status = 1 ";
            a += " ORDER BY prov_nombre ASC ";
            return ClassConexion.LeerTablaLocal(a);
        }

        public DataTable BuscarProveedores(string Letra, bool limite, int inicio, int tamanio)
        {
            int idproveedor = 0;
            // If Letra is not an integer, idproveedor stays 0 and the id clause matches only
            // prov_id = 0. For example, Letra "12" matches id 12 or any name containing "12",
            // while "ab" matches by name only.
            try { idproveedor = Convert.ToInt32(Letra); } catch (Exception) { }
            string a = "SELECT ";
            a += "prov_id, ";
            a += "prov_nombre, ";
            a += "prov_rfc, ";
            a += "prov_razonsocial, ";
            a += "prov_direccion, ";
            a += "prov_telefono, ";
            a += "prov_celular, ";
            a += "prov_correo, ";
            a += "prov_web, ";
            a += "prov_contacto, ";
            a += "prov_calle, ";
            a += "prov_numext, ";
            a += "prov_numint, ";
            a += "prov_colonia, ";
            a += "prov_localidad, ";
            a += "prov_municipio, ";
            a += "prov_estado, ";
            a += "prov_pais, ";
            a += "prov_cp, ";
            a += "prov_referencia, ";
            a += "prov_observaciones, ";
            a += "prov_foto ";
            a += "FROM zzproveedores ";
            a += "WHERE prov_status = 1 ";
            a += " AND (prov_id = " + idproveedor.ToString();
            // Single quotes are doubled so the search text stays inside the SQL literal. A null
            // Letra becomes an empty pattern, LIKE '%%', which matches every non-null name.
            a += " OR prov_nombre LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%') ";
            a += " ORDER BY prov_nombre ASC ";
            // OFFSET/FETCH in SQL Server requires the ORDER BY above. For example, inicio = 20 and
            // tamanio = 10 returns the 21st through 30th matches by name.
            if (limite)
            {
                a += " OFFSET " + inicio.ToString() + " ROWS ";
                a += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaLocal(a);
        }

        /// <summary>
        /// A lighter active-supplier list with only the id and name columns, for example for
        /// selection lists.
        /// </summary>
        public DataTable ListaProveedorIdNombre()
        {
            string a = "SELECT ";
            a += "prov_id, ";
            a += "prov_nombre ";
            a += "FROM zzproveedores ";
            a += "WHERE prov_status = 1 ";
            a += "ORDER BY prov_nombre ASC";
            return ClassConexion.LeerTablaLocal(a);
        }

        /// <summary>
        /// Counts active articles linked to the supplier through zzarticulosproveedores. Links to
        /// articles whose art_status is not 1 are not counted.
        /// </summary>
        public int ContarArticulos(int IdProveedor)
        {
            int total = 0;
            string a = "SELECT ";
            a += "COUNT(artp_idarticulo) AS art_totalarticulos ";
            a += "FROM zzarticulosproveedores ";
            a += "INNER JOIN zzarticulos ";
            a += "ON artp_idarticulo = art_id ";
            a += "WHERE art_status = 1 ";
            a += "AND artp_idproveedor = " + IdProveedor.ToString();
            try
            {
                // COUNT always yields one row, so Rows[0] exists when the query succeeds. Any
                // failure, such as a null table, is swallowed and 0 is returned.
                total = Convert.ToInt32(ClassConexion.LeerTablaLocal(a).Rows[0]["art_totalarticulos"]);
            }
            catch (Exception) { }
            return total;
        }

        /// <summary>
        /// Returns MAX(prov_consecutivo) as text. On an empty table the maximum is NULL. What that
        /// becomes depends on LeerStringLocal and its second argument.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string a = "SELECT ";
            a += "MAX(prov_consecutivo) AS prov_consecutivo ";
            a += "FROM zzproveedores ";
            return ClassConexion.LeerStringLocal(a, true);
        }
    }
}
