/*
 * Builds and runs SQL for the cla records that variants reference through avd_idcla. As in the
 * variant code, string-returning methods only build statements and DataTable methods run reads
 * through ClassC on the Clocal or Cnube connection. InsertClas turns rows read elsewhere, such as
 * those from LeerModoProtegido, into delete-then-insert pairs. Each write sets avdc_consecutivo so
 * that later consecutivo-based reads pick the row up.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan {
    public class claseArticulosVariantesDinamicasClas {
        private claseAssortedBase ClassAb = new claseAssortedBase();
        private claseConexion ClassC = new claseConexion();

        public int IdClas { get; set; }
        public string Nombre { get; set; } = string.Empty;

        public claseArticulosVariantesDinamicasClas() {

        }

        /// <summary>
        /// Loads one cla by id, whatever its status. When no row comes back, IdClas stays 0 and
        /// Nombre stays empty.
        /// </summary>
        public claseArticulosVariantesDinamicasClas(int idclas) {
            DataTable dt = LeerClas(idclas);
            if (!ClassAb.DatatableWhithRows(dt)) {
                return;
            }
            IdClas = Convert.ToInt32(dt.Rows[0]["avdc_id"]);
            Nombre = dt.Rows[0]["avdc_nombre"].ToString() ?? string.Empty;
        }

        /// <summary>
        /// Doubles apostrophes so names stay inside their single-quoted literal. A null input
        /// returns null, which formatting writes as an empty literal.
        /// </summary>
        private static string Escapar(string texto) {
            return texto?.Replace("'", "''");
        }

        /// <summary>
        /// For each row it emits a DELETE by id followed by an INSERT with the same values. A cla
        /// that already exists is replaced rather than duplicated, and a new one is simply added.
        /// The delete must come first, or the insert would meet the existing id. An empty table
        /// gives an empty string.
        /// </summary>
        public string InsertClas(DataTable dt) {
            StringBuilder stb = new StringBuilder();
            foreach (DataRow row in dt.Rows) {
                int idcla = Convert.ToInt32(row["avdc_id"]);
                string id = Convert.ToString(row["avdc_id"]);
                string consecutivo = Convert.ToString(row["avdc_consecutivo"]);
                string nombre = Convert.ToString(row["avdc_nombre"]);
                int statuss = Convert.ToInt32(row["avdc_status"]);

                stb.AppendLine(DeleteClas(idcla));
                stb.AppendLine(InsertClasBase(id, consecutivo, nombre, statuss));
            }
            return stb.ToString();
        }

        /// <summary>
        /// id and consecutivo are strings written unquoted, so they may be literal numbers or
        /// variables set by SiguienteId and SiguienteConsecutivo.
        /// </summary>
        public string InsertClasBase(string idcla, string consecutivo, string nombre, int statuss) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("INSERT articulosvariantesdinamicasclas (");
            stb.AppendLine("avdc_id, ");
            stb.AppendLine("avdc_consecutivo, ");
            stb.AppendLine("avdc_nombre, ");
            stb.AppendLine("avdc_status");
            stb.AppendLine(") VALUES (");
            stb.AppendFormat("{0}, ", idcla).AppendLine();
            stb.AppendFormat("{0}, ", consecutivo).AppendLine();
            stb.AppendFormat("'{0}', ", Escapar(nombre)).AppendLine();
            stb.AppendFormat("{0}", statuss).AppendLine();
            stb.AppendLine(");");
            return stb.ToString();
        }

        /// <summary>
        /// Renames a cla and sets its consecutivo. Its status is left unchanged.
        /// </summary>
        public string UpdateClas(int idcla, string consecutivo, string nombre) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("UPDATE articulosvariantesdinamicasclas SET ");
            stb.AppendFormat("avdc_consecutivo = {0}, ", consecutivo).AppendLine();
            stb.AppendFormat("avdc_nombre = '{0}' ", Escapar(nombre)).AppendLine();
            stb.AppendFormat("WHERE avdc_id = {0};", idcla).AppendLine();
            return stb.ToString();
        }

        /// <summary>
        /// Changes only the status and the consecutivo. Reads that filter on avdc_status = 1 stop
        /// showing the cla when the status is set to any other value.
        /// </summary>
        public string UpdateClas(int idcla, string consecutivo, int statuss) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("UPDATE articulosvariantesdinamicasclas SET ");
            stb.AppendFormat("avdc_consecutivo = {0}, ", consecutivo).AppendLine();
            stb.AppendFormat("avdc_status = {0} ", statuss).AppendLine();
            stb.AppendFormat("WHERE avdc_id = {0};", idcla).AppendLine();
            return stb.ToString();
        }

        public string DeleteClas(int idcla) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("DELETE FROM articulosvariantesdinamicasclas ");
            stb.AppendFormat("WHERE avdc_id = {0};", idcla).AppendLine();
            return stb.ToString();
        }

        /// <summary>
        /// Emits a SET of the named variable to MAX(avdc_id) + 1, with MAX wrapped by the function
        /// CondicionIf names and a second argument of 0. A highest id of 7 gives 8.
        /// </summary>
        public string SiguienteId(string idcla) {
            string condicion = ClassC.CondicionIf();
            return $"SET {idcla} = (SELECT {condicion}(MAX(avdc_id), 0) + 1 AS avdc_id FROM articulosvariantesdinamicasclas);" + Environment.NewLine;
        }

        public string SiguienteConsecutivo(string consecutivo) {
            string condicion = ClassC.CondicionIf();
            return $"SET {consecutivo} = (SELECT {condicion}(MAX(avdc_consecutivo), 0) + 1 AS avdc_consecutivo FROM articulosvariantesdinamicasclas);" + Environment.NewLine;
        }

        /// <summary>
        /// Reads with SELECT *, so the constructor only relies on the avdc_id and avdc_nombre
        /// columns being present.
        /// </summary>
        public DataTable LeerClas(int idcla) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT * ");
            stb.AppendLine("FROM articulosvariantesdinamicasclas ");
            stb.AppendFormat("WHERE avdc_id = {0};", idcla).AppendLine();
            return ClassC.LeerDataTable(stb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Lists active clas whose name contains letra, optionally paged after name ordering. An
        /// empty letra gives '%%' and lists every active cla.
        /// </summary>
        public DataTable BuscarClas(string letra, bool limite, int inicio, int tamanio) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT ");
            stb.AppendLine("avdc_id, ");
            stb.AppendLine("avdc_consecutivo, ");
            stb.AppendLine("avdc_nombre, ");
            stb.AppendLine("avdc_status ");
            stb.AppendLine("FROM articulosvariantesdinamicasclas ");
            stb.AppendLine("WHERE avdc_status = 1 ");
            stb.AppendFormat("AND (avdc_nombre LIKE '%{0}%') ", Escapar(letra)).AppendLine();
            stb.AppendLine("ORDER BY avdc_nombre ASC ");
            if (limite) {
                stb.AppendLine(ClassC.QueryLimite(inicio, tamanio, Dbs.Sql));
            }
            return ClassC.LeerDataTable(stb.ToString(), ClassAb.Clocal);
        }

        public DataTable ListaClas() {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT ");
            stb.AppendLine("avdc_id, ");
            stb.AppendLine("avdc_consecutivo, ");
            stb.AppendLine("avdc_nombre, ");
            stb.AppendLine("avdc_status ");
            stb.AppendLine("FROM articulosvariantesdinamicasclas ");
            stb.AppendLine("WHERE avdc_status = 1 ");
            stb.AppendLine("ORDER BY avdc_nombre ASC;");
            return ClassC.LeerTablaLocal(stb.ToString());
        }

        /// <summary>
        /// The query text depends on which value ClassAb.Cnube holds, and the MySQL-style branch
        /// adds COLLATE so both sides of the UNION share one collation. A marker row with x_x = -1
        /// carries ver_db. Ids from the real table come before it under x_x DESC, so a result
        /// holding only the marker row means no active cla has exactly that name.
        /// </summary>
        public DataTable ExisteCla(string cla) {
            StringBuilder stb = new StringBuilder();
            switch (ClassAb.Cnube) {
                case "cnube":
                    stb.AppendLine("SELECT ver_db, -1 AS x_x FROM versatile WHERE ver_id = 1 ");
                    stb.AppendLine("UNION ");
                    stb.AppendFormat("SELECT avdc_nombre, avdc_id FROM articulosvariantesdinamicasclas WHERE avdc_status = 1 AND avdc_nombre = '{0}' ", Escapar(cla)).AppendLine();
                    stb.AppendLine("ORDER BY x_x DESC;");
                    break;
                case "cnubemy":
                    stb.AppendLine("SELECT ver_db COLLATE utf8_general_ci, -1 AS x_x FROM versatile WHERE ver_id = 1 ");
                    stb.AppendLine("UNION ");
                    stb.AppendFormat("SELECT avdc_nombre COLLATE utf8_general_ci, avdc_id FROM articulosvariantesdinamicasclas WHERE avdc_status = 1 AND avdc_nombre = '{0}' ", Escapar(cla)).AppendLine();
                    stb.AppendLine("ORDER BY x_x DESC;");
                    break;
            }
            return ClassC.LeerDataTable(stb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Returns the highest local avdc_consecutivo as text, the starting point for
        /// LeerModoProtegido.
        /// </summary>
        public string LeerUltimaImportacion() {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT ");
            stb.AppendLine("MAX(avdc_consecutivo) AS avdc_consecutivo ");
            stb.AppendLine("FROM articulosvariantesdinamicasclas;");
            return ClassC.LeerStringLocal(stb.ToString(), true);
        }

        /// <summary>
        /// Reads every cla row above the given consecutivo on the Cnube connection. The result can
        /// be passed straight to InsertClas, since it carries the four columns InsertClas reads.
        /// </summary>
        public DataTable LeerModoProtegido(string consecutivo) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT * ");
            stb.AppendLine("FROM articulosvariantesdinamicasclas ");
            stb.AppendFormat("WHERE avdc_consecutivo > {0};", consecutivo).AppendLine();
            return ClassC.LeerDataTable(stb.ToString(), ClassAb.Cnube);
        }
    }
}
