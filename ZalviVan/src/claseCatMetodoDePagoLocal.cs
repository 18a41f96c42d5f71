using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Payment method catalog read from the local table zzcat33metododepago. Here status is read as
    /// a bool, unlike the other catalogs.
    /// </summary>
    public class claseCatMetodoDePagoLocal
    {
        /// <summary>
        /// Each instance creates its own connection helper, and every query in the class goes
        /// through its LeerTablaLocal.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        /// <summary>
        /// Parsed from cat_status only in the id constructor, while the list queries filter with
        /// cat_status = 1.
        /// </summary>
        public bool Statuss { get; set; }
        public claseCatMetodoDePagoLocal()
        {

        }
        /// <summary>
        /// No match leaves defaults; a status value that Convert.ToBoolean cannot read throws.
        /// </summary>
        public claseCatMetodoDePagoLocal(int idcat)
        {
            DataTable dt = LeerMetodoDePago(idcat);

            if(dt != null)
            {
                // If more than one row comes back, each overwrites the properties set by the row
                // before it, so the last row wins.
                foreach (DataRow row in dt.Rows)
                {
                    IdCat = Convert.ToInt32(row["cat_id"]);
                    Clave = row["cat_clave"].ToString();
                    Descripcion = row["cat_descripcion"].ToString();
                    Statuss = Convert.ToBoolean(row["cat_status"]);
                }
            }
        }
        public DataTable LeerMetodoDePago(int idcat)
        {
            string comando = "SELECT * ";
            comando += "FROM zzcat33metododepago ";
            // idcat is an int, so its text holds only digits and a sign and needs no quoting.
            comando += "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(comando);
        }
        /// <summary>
        /// Active rows whose key or description contains the text, optionally paged by inicio and
        /// tamanio.
        /// </summary>
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // A null filter becomes empty text, which matches every active row through LIKE '%%'.
            // Single quotes are doubled so the text stays inside the SQL literal. Percent and
            // underscore are not escaped, so they still act as LIKE wildcards.
            string filtro = (letra ?? string.Empty).Replace("'", "''");
            string comando = "SELECT * ";
            comando += "FROM zzcat33metododepago ";
            comando += "WHERE cat_status = 1 ";
            comando += " AND (cat_clave LIKE '%" + filtro + "%' ";
            comando += " OR cat_descripcion LIKE '%" + filtro + "%') ";
            comando += " ORDER BY cat_descripcion ASC";
            if (limite == true)
            {
                // OFFSET and FETCH depend on the ORDER BY above. For example, inicio 20 and
                // tamanio 10 return the 21st to 30th rows in description order.
                comando += " OFFSET " + inicio.ToString() + " ROWS ";
                comando += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(comando);
        }
        public DataTable ListaCatalogo()
        {
            string comando = "SELECT * ";
            comando += "FROM zzcat33metododepago ";
            comando += "WHERE cat_status = 1 ";
            comando += " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(comando);
        }
        /// <summary>
        /// Selector rows as "key | DESCRIPTION" with the int id.
        /// </summary>
        public DataTable LeerMetodoDePagoFormateados()
        {
            DataTable dt = ListaCatalogo();
            DataTable dtFormateada = new DataTable();
            dtFormateada.Columns.Add("cat_id",typeof(int));
            dtFormateada.Columns.Add("cat_descripcion", typeof(string));

            foreach(DataRow row in dt.Rows)
            {
                int Id = Convert.ToInt32(row["cat_id"]);
                string Clave = row["cat_clave"].ToString();
                string Descripcion = row["cat_descripcion"].ToString();
                // For example, key "01" with description "Efectivo" becomes "01 | EFECTIVO".
                string Cobranza = Clave + " | " + Descripcion.ToUpper();
                dtFormateada.Rows.Add(new object[]{ Id, Cobranza});
            }
            return dtFormateada;
        }

        public DataTable LeerMetodoDePagoFormateadosSeleccion()
        {
            DataTable dt = ListaCatalogo();
            DataTable dtFormateada = new DataTable();
            // This cat_id column is typed string, unlike the int column in the other formatter, so
            // 0 and each row id are stored as text.
            dtFormateada.Columns.Add("cat_id", typeof(string));
            dtFormateada.Columns.Add("cat_descripcion", typeof(string));
            dtFormateada.Rows.Add(new object[] { 0, "TODOS" });
            foreach (DataRow row in dt.Rows)
            {
                int Id = Convert.ToInt32(row["cat_id"]);
                string Clave = row["cat_clave"].ToString();
                string Descripcion = row["cat_descripcion"].ToString();
                string Cobranza = Clave + " | " + Descripcion.ToUpper();
                dtFormateada.Rows.Add(new object[] { Id, Cobranza });
            }
            return dtFormateada;
        }
        /// <summary>
        /// OBTENER EL METODO DE PAGO FAVORITO
        /// </summary>
        public int LeerMetodoFavoritoId()
        {
            // If several rows are flagged as favorite, the first row returned is used.
            int Id = 1;
            string comando = "SELECT ";
            comando += "cat_id ";
            comando += "FROM zzcat33metododepago ";
            comando += "WHERE cat_favorito = 1";

            DataTable dt = ClassConexion.LeerTablaLocal(comando);

            try
            {
                // An empty result throws on Rows[0], which is swallowed so the default of 1
                // stands.
                Id = Convert.ToInt32(dt.Rows[0]["cat_id"]);
            }
            catch(Exception) { }
                
            return Id;
        }
        /// <summary>
        /// OBTENER EL METODO DE PAGO XCLAVE
        /// </summary>
        public int LeerMetodoIdxClave(string clave)
        {
            int Id = 1;
            string comando = "SELECT ";
            comando += "cat_id ";
            comando += "FROM zzcat33metododepago ";
            // Quotes are doubled as in BuscarCatalogo. A null key becomes empty text, which
            // matches only a row whose key is empty.
            comando += "WHERE cat_clave = '" + (clave ?? string.Empty).Replace("'", "''") + "'";

            DataTable dt = ClassConexion.LeerTablaLocal(comando);

            try
            {
                // An unknown key, or any other failure reading the first row, is swallowed and
                // leaves Id at 1. Callers therefore cannot tell an unknown key apart from a real
                // id of 1.
                Id = Convert.ToInt32(dt.Rows[0]["cat_id"]);
            }
            catch (Exception) { }

            return Id;
        }
    }
}
