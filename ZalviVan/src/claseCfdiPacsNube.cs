/*
 * Loads, lists and writes rows of the cfdispacs table through the claseConexion field, using its
 * SQL Server methods whose names end in Nube. Writes build SqlCommand objects with named
 * parameters and return the bool from EjecutarComandoNube. Reads build SELECT text by appending an
 * integer id and pass it to LeerTablaNube or LeerIntNube. The id constructor reuses LeerPacs(int)
 * to fill the properties, and LeerPacsFormateados reuses LeerPacs() to build an id/description
 * table. Rows are matched by pac_id everywhere except LeerSaldoTimbres, which matches pac_idpac.
 */
namespace ZalviVan
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class claseCfdiPacsNube
    {
        // Propiedades.
        // Propiedades públicas.
        public int IdP { get; set; }
        /// <summary>
        /// IdPac is filled from pac_idpac, a column separate from pac_id in IdP; LeerSaldoTimbres
        /// filters on this column.
        /// </summary>
        public int IdPac { get; set; }
        public string Rfc { get; set; } = string.Empty;
        public string Razon { get; set; } = string.Empty;
        public string Pac { get; set; } = string.Empty;
        public string Usuario { get; set; } = string.Empty;
        public string Contrasenia { get; set; } = string.Empty;
        public string Contrato { get; set; } = string.Empty;
        /// <summary>
        /// SaldoTimbres is an int here, while InsertPac and UpdateSaldo take the balance as a
        /// string.
        /// </summary>
        public int SaldoTimbres { get; set; }

        // Variables globales.
        private readonly claseConexion ClassConexion = new();

        // Constructor sin parámetros.
        public claseCfdiPacsNube()
        {
            
        }

        // Constructor con parámetros.
        public claseCfdiPacsNube(int idp)
        {
            // If the read returns null or no rows, the properties keep their defaults: 0 for the
            // ints and empty strings for the text.
            DataTable? dt = LeerPacs(idp);
            if (dt != null)
            {
                // Each row overwrites every property, so if the filter ever matched several rows
                // the last one read would win.
                foreach (DataRow registro in dt.Rows)
                {
                    // Lee los datos desde el SELECT.
                    IdP = Convert.ToInt32(registro["pac_id"]);
                    // A DBNull text column becomes an empty string through ToString, whereas a
                    // DBNull in an int column makes Convert.ToInt32 throw InvalidCastException.
                    Rfc = registro["pac_rfc"].ToString();
                    Razon = registro["pac_razon"].ToString();
                    IdPac = Convert.ToInt32(registro["pac_idpac"]);
                    Pac = registro["pac_pac"].ToString();
                    Usuario = registro["pac_usuario"].ToString();
                    Contrasenia = registro["pac_contrasenia"].ToString();
                    Contrato = registro["pac_contrato"].ToString();
                    SaldoTimbres = Convert.ToInt32(registro["pac_saldotimbres"]);
                }
            }
        }

        // Inserta un PAC.
        public bool InsertPac(string rfc, string razon, int idpac, string pac, string usuario, string contrasenia, string contrato, string saldotimbres)
        {
            // pac_id is not in the column list, so its value is left to the database, and the new
            // row is not read back here.
            SqlCommand cmd = new("INSERT cfdispacs " +
                                "(pac_rfc, " +
                                "pac_razon, " +
                                "pac_idpac, " +
                                "pac_pac, " +
                                "pac_usuario, " +
                                "pac_contrasenia, " +
                                "pac_contrato, " +
                                "pac_saldotimbres) " +
                                "VALUES " +
                                "(@pac_rfc, " +
                                "@pac_razon, " +
                                "@pac_idpac, " +
                                "@pac_pac, " +
                                "@pac_usuario, " +
                                "@pac_contrasenia, " +
                                "@pac_contrato, " +
                                "@pac_saldotimbres)");
            _ = cmd.Parameters.AddWithValue("@pac_rfc", rfc);
            _ = cmd.Parameters.AddWithValue("@pac_razon", razon);
            _ = cmd.Parameters.AddWithValue("@pac_idpac", idpac);
            _ = cmd.Parameters.AddWithValue("@pac_pac", pac);
            _ = cmd.Parameters.AddWithValue("@pac_usuario", usuario);
            _ = cmd.Parameters.AddWithValue("@pac_contrasenia", contrasenia);
            _ = cmd.Parameters.AddWithValue("@pac_contrato", contrato);
            // The balance goes in as a string, so AddWithValue types this parameter as text rather
            // than as an integer.
            _ = cmd.Parameters.AddWithValue("@pac_saldotimbres", saldotimbres);
            return (ClassConexion.EjecutarComandoNube(cmd));
        }
        // Actualiza un PAC.
        public bool UpdatePac(int idp, string rfc, string razon, int idpac, string pac, string usuario, string contrasenia, string contrato)
        {
            // Rewrites every column except pac_saldotimbres, which only UpdateSaldo changes, so
            // editing a PAC leaves its balance as it was.
            SqlCommand cmd = new("UPDATE cfdispacs SET " +
                                "pac_rfc = @pac_rfc, " +
                                "pac_razon = @pac_razon, " +
                                "pac_idpac = @pac_idpac, " +
                                "pac_pac = @pac_pac, " +
                                "pac_usuario = @pac_usuario, " +
                                "pac_contrasenia = @pac_contrasenia, " +
                                "pac_contrato = @pac_contrato " +
                                "WHERE pac_id = @pac_id");
            // SqlClient binds parameters by name, so adding @pac_id before the others does not
            // change the statement.
            _ = cmd.Parameters.AddWithValue("@pac_id", idp);
            _ = cmd.Parameters.AddWithValue("@pac_rfc", rfc);
            _ = cmd.Parameters.AddWithValue("@pac_razon", razon);
            _ = cmd.Parameters.AddWithValue("@pac_idpac", idpac);
            _ = cmd.Parameters.AddWithValue("@pac_pac", pac);
            _ = cmd.Parameters.AddWithValue("@pac_usuario", usuario);
            _ = cmd.Parameters.AddWithValue("@pac_contrasenia", contrasenia);
            _ = cmd.Parameters.AddWithValue("@pac_contrato", contrato);
            return (ClassConexion.EjecutarComandoNube(cmd));
        }
        // Actualiza el saldo.
        public bool UpdateSaldo(int idp, string saldotimbres)
        {
            // Matches on pac_id, while LeerSaldoTimbres reads the balance by pac_idpac, so each
            // needs its own key.
            SqlCommand cmd = new("UPDATE cfdispacs SET " +
                                "pac_saldotimbres = @pac_saldotimbres " +
                                "WHERE pac_id = @pac_id");
            _ = cmd.Parameters.AddWithValue("@pac_id", idp);
            _ = cmd.Parameters.AddWithValue("@pac_saldotimbres", saldotimbres);
            return (ClassConexion.EjecutarComandoNube(cmd));
        }
        // Lee todos los PACs.
        public DataTable? LeerPacs()
        {
            string cmd = "SELECT * ";
            cmd += "FROM cfdispacs ";
            // This ordering by pac_pac also sets the row order of LeerPacsFormateados.
            cmd += "ORDER BY pac_pac ASC";
            return (ClassConexion.LeerTablaNube(cmd));
        }
        // Lee el PAC.
        public DataTable? LeerPacs(int idp)
        {
            string cmd = "SELECT * ";
            cmd += "FROM cfdispacs ";
            // The id is an int, so only digits and a possible minus sign enter the text; idp = 5
            // gives "SELECT * FROM cfdispacs WHERE pac_id = 5".
            cmd += "WHERE pac_id = " + idp;
            return (ClassConexion.LeerTablaNube(cmd));
        }
        // Lee los pacs para formatearlo como id descripción.
        public DataTable LeerPacsFormateados()
        {
            // Lee todos los pacs.
            DataTable? dt = LeerPacs();
            // Crea la tabla formato como columna id, descripción.
            DataTable dtformato = new();
            // Both columns are typed string, so the int id passed to Rows.Add is stored as text: 7
            // becomes "7".
            dtformato.Columns.Add("pac_id", typeof(string));
            dtformato.Columns.Add("pac_descripcion", typeof(string));
            // A null read still yields the two-column table with no rows, so callers never receive
            // null.
            if (dt == null) return (dtformato);
            foreach (DataRow registro in dt.Rows)
            {
                // Lee datos de la tabla original.
                int idpacs = Convert.ToInt32(registro["pac_id"]);
                string pac = registro["pac_pac"].ToString();
                string rfc = registro["pac_rfc"].ToString();
                // With pac "A", rfc "B" and razon "C" the description becomes "A | B | C"; an
                // empty field keeps its separators, as in " | B | C".
                string razon = registro["pac_razon"].ToString();
                // Arma lo que será la descripción.
                string descripcion = pac + " | " + rfc + " | " + razon;
                // Almacena en la tabla formato la columna id y la descripción.
                dtformato.Rows.Add(idpacs, descripcion);
            }
            return (dtformato);
        }
        // Lee el saldo restante del PAC.
        public int LeerSaldoTimbres(int idp)
        {
            string cmd = "SELECT ";
            cmd += "pac_saldotimbres ";
            cmd += "FROM cfdispacs ";
            // Filters on pac_idpac rather than pac_id, so idp here is the value held in IdPac, not
            // in IdP.
            cmd += "WHERE pac_idpac = " + idp;
            int saldoactual = ClassConexion.LeerIntNube(cmd);
            return (saldoactual);
        }
    }
}
