/*
 * Reads and writes distributor rows of the zzdistribuidores table through ClassC's local helpers.
 * The int constructor loads one row by dis_id into the properties. The insert and delete methods
 * run nothing: each returns one SQL statement ending in a newline, so callers can join several
 * into a batch. Text values pass through EscaparTexto before being placed inside quoted literals.
 * LeerUltimaImportacion returns the largest dis_consecutivo, the same column that
 * claseDistribuidoresNubeMy.LeerModoProtegidoPelbeLix filters with '>'.
 */
using System;
using System.Data;

namespace ZalviVan {
    public class claseDistribuidoresLocal {
        #region declaraciones
        public int IdDistribuidor { get; set; }
        /// <summary>
        /// Filled from dis_status; BuscarDistribuidor and ListaDistribuidores only return rows
        /// where this column is 1.
        /// </summary>
        public int Statuss { get; set; }

        claseConexion ClassC = new claseConexion();
        claseAssortedBase ClassAb = new claseAssortedBase();

        public string Nombre { get; set; } = string.Empty;
        public string NombreNegocio { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Correo { get; set; } = string.Empty;
        public string Estado { get; set; } = string.Empty;
        public string Municipio { get; set; } = string.Empty;
        #endregion

        #region construccion y destruccion
        public claseDistribuidoresLocal() { }

        /// <summary>
        /// Only row 0 of the result is read. When DatatableWhithRows reports no rows, the object
        /// keeps its defaults: IdDistribuidor and Statuss stay 0 and the strings stay empty. A NULL
        /// dis_id or dis_status makes Convert.ToInt32 throw, because it cannot convert DBNull.
        /// </summary>
        public claseDistribuidoresLocal(int iddistribuidor) {
            DataTable ldt = this.LeerDistribuidor(iddistribuidor);
            if (ClassAb.DatatableWhithRows(ldt)) {
                this.IdDistribuidor = Convert.ToInt32(ldt.Rows[0]["dis_id"]);
                this.Nombre = ldt.Rows[0]["dis_nombre"].ToString();
                this.NombreNegocio = ldt.Rows[0]["dis_nombrenegocio"].ToString();
                this.Telefono = ldt.Rows[0]["dis_telefono"].ToString();
                this.Correo = ldt.Rows[0]["dis_correoelectronico"].ToString();
                this.Estado = ldt.Rows[0]["dis_estado"].ToString();
                this.Municipio = ldt.Rows[0]["dis_municipio"].ToString();
                this.Statuss = Convert.ToInt32(ldt.Rows[0]["dis_status"]);
            }

        }
        #endregion

        #region insercciones y actualizaciones
        /// <summary>
        /// The two ids and statuss are written unquoted as numbers, and the six texts are quoted.
        /// For example, nombre O'Neil becomes 'O''Neil'. A null text makes EscaparTexto return
        /// null, which string.Format writes as nothing, so the column receives ''.
        /// </summary>
        public string InsertDistribuidorStr(long consecutivo, int iddistribuidor, string nombre, string nombrenegocio, string telefono, string correo, string estado, string municipio, int statuss) {
            return string.Format(
                "INSERT zzdistribuidores " +
                "(dis_consecutivo, " +
                "dis_id, " +
                "dis_nombre, " +
                "dis_nombrenegocio, " +
                "dis_telefono, " +
                "dis_correoelectronico, " +
                "dis_estado, " +
                "dis_municipio, " +
                "dis_status) " +
                "VALUES " +
                "(" +
                "{0}, " + //0 
                "{1}, " + //1
                "'{2}', " + //2
                "'{3}', " + //3
                "'{4}', " + //4
                "'{5}', " + //5 
                "'{6}', " + //6
                "'{7}', " + //7
                "{8} " + //8
                ");" + Environment.NewLine,
                consecutivo,
                iddistribuidor,
                EscaparTexto(nombre),
                EscaparTexto(nombrenegocio),
                EscaparTexto(telefono),
                EscaparTexto(correo),
                EscaparTexto(estado),
                EscaparTexto(municipio),
                statuss);
        }

        /// <summary>
        /// Returns text only; when run, it removes every row carrying that dis_id, not just one.
        /// </summary>
        public string DeleteDistribuidorStr(int iddistribuidor) {
            return string.Format(
                "DELETE FROM zzdistribuidores " +
                "WHERE dis_id = {0};" + Environment.NewLine,
                iddistribuidor);
        }

        #endregion

        #region lecturas y busquedas
        /// <summary>
        /// The id is an int, so its ToString can only add digits and a minus sign to the statement;
        /// the constructor reads just the first row returned.
        /// </summary>
        public DataTable LeerDistribuidor(int iddistribuidor) {
            string lcmd = "SELECT * ";
            lcmd += "FROM zzdistribuidores ";
            lcmd += "WHERE dis_id = " + iddistribuidor.ToString();

            return ClassC.LeerTablaLocal(lcmd);
        }

        /// <summary>
        /// Letra may appear anywhere in dis_nombrenegocio, and a null Letra yields LIKE '%%'.
        /// OFFSET/FETCH needs the ORDER BY above to be present. For example, inicio 20 and tamanio
        /// 10 returns rows 21 to 30 of the sorted list.
        /// </summary>
        public DataTable BuscarDistribuidor(string Letra, bool limite, int inicio, int tamanio) {
            string lcmd = "SELECT * ";
            lcmd += "FROM zzdistribuidores ";
            lcmd += "WHERE dis_status = 1 ";
            lcmd += " AND (dis_nombrenegocio LIKE '%" + EscaparTexto(Letra) + "%') ";
            lcmd += " ORDER BY dis_nombrenegocio ASC ";
            if (limite) {
                lcmd += " OFFSET " + inicio.ToString() + " ROWS ";
                lcmd += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(lcmd);
        }

        /// <summary>
        /// Same filter and order as BuscarDistribuidor, but with no name match and no paging.
        /// </summary>
        public DataTable ListaDistribuidores() {
            string lcmd = "SELECT * ";
            lcmd += "FROM zzdistribuidores ";
            lcmd += "WHERE dis_status = 1 ";
            lcmd += "ORDER BY dis_nombrenegocio ASC";
            return ClassC.LeerTablaLocal(lcmd);
        }

        /// <summary>
        /// On an empty table MAX gives NULL; the string returned in that case depends on
        /// ClassC.LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion() {
            string lcmd = "SELECT ";
            lcmd += "MAX(dis_consecutivo) AS dis_consecutivo ";
            lcmd += "FROM zzdistribuidores ";
            return ClassC.LeerStringLocal(lcmd, true);
        }

        #endregion

        /// <summary>
        /// Doubles each single quote so a quote inside the value cannot end the SQL literal; null
        /// in gives null out.
        /// </summary>
        static string EscaparTexto(string valor) {
            return valor?.Replace("'", "''");
        }
    }
}
