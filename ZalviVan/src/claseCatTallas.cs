/*
 * Produces SQL text for the catvtallas table and fills a size record from one of its rows.
 * Updates, reads and existence checks run immediately through claseConexion, while the insert and
 * delete builders return text that InsertTallas strings together as DELETE plus INSERT pairs for
 * every row of a table. LeerUltimaImportacion reads the top stored consecutive, and
 * LeerModoProtegido pages through rows above a consecutive, returning the columns InsertTallas
 * expects. All quoted text is first passed through TextoSql.
 */
using System;
using System.Text;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// A size record and the statements for its table; each instance makes its own claseConexion
    /// and claseAssortedBase, and ClassAb.Cnube is the connection for updates, existence checks and
    /// paging.
    /// </summary>
    public class claseCatTallas
    {
        // este objeto es para realizar la conexion se utiliza para todo el registro
        private claseConexion ClassC = new claseConexion();
        // este objeto nos sirve para trabajar con los archivos, tiene varios procedimientos y funciones utiles
        private claseAssortedBase ClassAb = new claseAssortedBase();

        //DECLARAMOS TODOS LOS FORMATOS EN PUBLICO PARA PODER SER MODIFICADO DESDE CUALQUIER LADO
        public int IdTalla { get; set; } = 0;
        public string Nombre { get; set; } = string.Empty;
        public string Clave { get; set; } = string.Empty;
        public string Comentarios { get; set; } = string.Empty;
        /// <summary>
        /// Statuss and StatussInt both come from catt_status when loading and are not synchronized
        /// afterwards.
        /// </summary>
        public bool Statuss { get; set; } = false;
        public int StatussInt { get; set; } = 0;

        /// <summary>
        /// Constructor a null para un nuevo registro
        /// </summary>
        public claseCatTallas() { }

        /// <summary>
        /// Constructor que lellena los campos con los datos de la base de datos
        /// </summary>
        /// <param name="idtalla"></param>
        /// <param name="conex"></param>
        public claseCatTallas(int idtalla, string conex)
        {
            //first, obtain the dttable
            DataTable dataT = LeerTalla(idtalla, conex);
            //second, set the properties
            if (ClassAb.DatatableWhithRows(dataT))
            {
                // Reached only when a row exists; with none, every property keeps its default, so
                // IdTalla stays 0. Only the first row is read.
                IdTalla = Convert.ToInt32(dataT.Rows[0]["catt_id"]);
                Nombre = dataT.Rows[0]["catt_nombre"].ToString();
                Clave = dataT.Rows[0]["catt_clave"].ToString();
                Comentarios = dataT.Rows[0]["catt_comentarios"].ToString();
                // Convert.ToBoolean gives false for a numeric 0 and true for any other number, so
                // a stored 3 loads true while StatussInt keeps 3.
                Statuss = Convert.ToBoolean(dataT.Rows[0]["catt_status"]);
                StatussInt = Convert.ToInt32(dataT.Rows[0]["catt_status"]);
            }
        }

        /// <summary>
        /// Realiza la insercion habilitante de datos completos
        /// </summary>
        /// <param name="dtTallas"></param>
        /// <returns></returns>
        public string InsertTallas(DataTable dtTallas)
        {
            // Builds the script only; an empty table yields an empty string.
            string stOk = string.Empty;
            foreach (DataRow dr in dtTallas.Rows)
            {
                // ToString keeps id and consecutive as the table holds them, because they are
                // written unquoted.
                string stIdTalla = dr["catt_id"].ToString();
                string stConsecutivo = dr["catt_consecutivo"].ToString();
                string stNombre = dr["catt_nombre"].ToString();
                string stClave = dr["catt_clave"].ToString();
                string stComentarios = dr["catt_comentarios"].ToString();
                // A DBNull status makes Convert.ToInt32 throw and the whole call fails.
                int inStatuss = Convert.ToInt32(dr["catt_status"]);
                // The DELETE for the same id precedes the INSERT so an existing row is replaced
                // rather than duplicated. Example: catt_id 7 gives "DELETE FROM catvtallas WHERE
                // catt_id = 7;" and then the INSERT for 7.
                stOk += DeleteTallas(stIdTalla);
                stOk += InsertTallasBase(stIdTalla, stConsecutivo, stNombre, stClave, stComentarios, inStatuss);
            }
            return stOk;
        }

        /// <summary>
        /// Realiza la insercion habilitante de datos completos
        /// </summary>
        /// <param name="idtalla"></param>
        /// <param name="consecutivo"></param>
        /// <param name="nombre"></param>
        /// <param name="clave"></param>
        /// <param name="comentarios"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public string InsertTallasBase(string idtalla, string consecutivo, string nombre, string clave, string comentarios, int statuss)
        {
            // Returns INSERT text without running it; the column list and VALUES list must stay in
            // the same order.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("INSERT catvtallas (");
            SbS.AppendLine("catt_id,");
            SbS.AppendLine("catt_consecutivo,");
            SbS.AppendLine("catt_nombre,");
            SbS.AppendLine("catt_clave,");
            SbS.AppendLine("catt_comentarios,");
            SbS.AppendLine("catt_status");
            SbS.AppendLine(") VALUES (");
            // Id and consecutive are unquoted, so they must be numeric text or a SQL variable name
            // like the one from SiguienteId.
            SbS.AppendFormat("{0},", idtalla);
            SbS.AppendFormat("{0},", consecutivo);
            // Text columns are quoted after TextoSql doubles their single quotes.
            SbS.AppendFormat("'{0}',", TextoSql(nombre));
            SbS.AppendFormat("'{0}',", TextoSql(clave));
            SbS.AppendFormat("'{0}',", TextoSql(comentarios));
            // The semicolon and line break let the statement join a longer script.
            SbS.AppendFormat("{0});", statuss).AppendLine();
            return SbS.ToString();
        }

        /// <summary>
        /// Updatea un registro con todos los campos de la base de datos
        /// </summary>
        /// <param name="idtalla"></param>
        /// <param name="consecutivo"></param>
        /// <param name="nombre"></param>
        /// <param name="clave"></param>
        /// <param name="comentarios"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public bool UpdateTallas(int idtalla, long consecutivo, string nombre, string clave, string comentarios, int statuss)
        {
            // Rewrites all columns except catt_id and runs at once on Cnube, returning the bool
            // from EjecutarNonQuery.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("UPDATE catvtallas SET ");
            // A value from SiguienteConsecutivo() lifts the row above the rest, so
            // LeerModoProtegido with an older consecutive includes it.
            SbS.AppendFormat("catt_consecutivo = {0},", consecutivo);
            SbS.AppendFormat("catt_nombre = '{0}',", TextoSql(nombre));
            SbS.AppendFormat("catt_clave = '{0}',", TextoSql(clave));
            SbS.AppendFormat("catt_comentarios = '{0}',", TextoSql(comentarios));
            SbS.AppendFormat("catt_status = {0} ", statuss);
            SbS.AppendLine("WHERE ");
            // If no row has this id, nothing changes.
            SbS.AppendFormat("catt_id = {0};", idtalla).AppendLine();
            string stStatement = ClassAb.Cnube;
            return ClassC.EjecutarNonQuery(SbS.ToString(), stStatement);
        }

        /// <summary>
        /// Updatea un registro de statuss y consecutivo de la base de datos
        /// </summary>
        /// <param name="idtalla"></param>
        /// <param name="consecutivo"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public bool UpdateTallas(int idtalla, long consecutivo, int statuss)
        {
            // Updates consecutive and status only; the other columns are left alone.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("UPDATE catvtallas SET ");
            SbS.AppendFormat("catt_consecutivo = {0},", consecutivo);
            SbS.AppendFormat("catt_status = {0} ", statuss);
            SbS.AppendLine("WHERE ");
            SbS.AppendFormat("catt_id = {0};", idtalla).AppendLine();
            string stStatement = ClassAb.Cnube;
            return ClassC.EjecutarNonQuery(SbS.ToString(), stStatement);
        }

        /// <summary>
        /// Elimina un registro definitivamente, se recomienda no usar
        /// </summary>
        /// <param name="idtalla"></param>
        /// <returns></returns>
        public string DeleteTallas(string idtalla)
        {
            // Returns text only; the id is unquoted and must be numeric text.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("DELETE FROM catvtallas ");
            SbS.AppendLine("WHERE ");
            SbS.AppendFormat("catt_id = {0};", idtalla).AppendLine();
            return SbS.ToString();
        }

        /// <summary>
        /// Lee todos los campos de un solo registro dependiendo del idtalla
        /// </summary>
        /// <param name="idtalla"></param>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public DataTable LeerTalla(int idtalla, string conexion)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT * ");
            SbS.AppendLine("FROM catvtallas ");
            // Runs on the connection the caller supplies rather than Cnube.
            SbS.AppendFormat("WHERE catt_id = {0};", idtalla).AppendLine();
            return ClassC.LeerDataTable(SbS.ToString(), conexion);
        }

        /// <summary>
        /// Lee todos los campos de todos los registros
        /// </summary>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public DataTable LeerTallas(string conexion)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT * ");
            SbS.AppendLine("FROM catvtallas ");
            // Returns rows of every status, sorted by name.
            SbS.AppendLine("ORDER BY catt_nombre ASC;");
            return ClassC.LeerDataTable(SbS.ToString(), conexion);
        }

        /// <summary>
        /// Leer todos los campos de todos los registros con el status en especifico
        /// </summary>
        /// <param name="statuss"></param>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public DataTable LeerTallas(int statuss, string conexion)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT * ");
            SbS.AppendLine("FROM catvtallas ");
            // Returns only rows whose status equals the given number.
            SbS.AppendFormat("WHERE catt_status = {0} ", statuss).AppendLine();
            SbS.AppendLine("ORDER BY catt_nombre ASC;");
            return ClassC.LeerDataTable(SbS.ToString(), conexion);
        }

        /// <summary>
        /// Existe talla regresa true or false si existe el nombre o no
        /// </summary>
        /// <param name="talla"></param>
        /// <returns></returns>
        public bool ExisteTalla(string talla)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT ");
            SbS.AppendLine("catt_nombre ");
            SbS.AppendLine("FROM catvtallas ");
            // Exact comparison with the quoted name; case and spaces follow the database rules.
            SbS.AppendFormat("WHERE catt_nombre = '{0}';", TextoSql(talla));
            string stStatement = ClassAb.Cnube;
            string stExiste = ClassC.LeerDataString(SbS.ToString(), stStatement);
            // A non-blank value back counts as found; an empty result counts as absent.
            return stExiste.Trim().Length > 0;
        }

        /// <summary>
        /// Existe talla regresa true or false si existe la clave o no
        /// </summary>
        /// <param name="tallaclave"></param>
        /// <returns></returns>
        public bool ExisteTallaClave(string tallaclave)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT ");
            SbS.AppendLine("catt_clave ");
            SbS.AppendLine("FROM catvtallas ");
            // Same test against catt_clave, letting a caller see whether a key is already used.
            SbS.AppendFormat("WHERE catt_clave = '{0}';", TextoSql(tallaclave));
            string stStatement = ClassAb.Cnube;
            string stExiste = ClassC.LeerDataString(SbS.ToString(), stStatement);
            return stExiste.Trim().Length > 0;
        }

        /// <summary>
        /// Regresa el siguiente Id para insertar
        /// </summary>
        /// <param name="idtalla"></param>
        /// <returns></returns>
        public string SiguienteId(string idtalla)
        {
            // Returns text that stores, in the SQL variable named by idtalla and written verbatim,
            // the CondicionIf function applied to MAX(catt_id) and 0, plus one. Example: with ids
            // 4 and 6 stored, MAX is 6, so the value is that function's result plus one.
            string stCondicion = ClassC.CondicionIf();
            return "SET " + idtalla + " = (SELECT " + stCondicion + "(MAX(catt_id), 0) + 1 AS catt_id FROM catvtallas);" + Environment.NewLine;
        }

        /// <summary>
        /// Regresa el siguiente consecutivo para insertar
        /// </summary>
        /// <param name="consecutivo"></param>
        /// <returns></returns>
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Same pattern for catt_consecutivo, for the same insert script.
            string stCondicion = ClassC.CondicionIf();
            return "SET " + consecutivo + " = (SELECT " + stCondicion + "(MAX(catt_consecutivo), 0) + 1 AS catt_consecutivo FROM catvtallas);" + Environment.NewLine;
        }

        /// <summary>
        /// Regresa el siguiente consecutivo para actualizar
        /// </summary>
        /// <returns></returns>
        public long SiguienteConsecutivo()
        {
            // Executes immediately on Cnube and returns the number; two calls made before either
            // update see the same maximum and get the same value.
            string stCnube = ClassAb.Cnube;
            string stCondicion = ClassC.CondicionIf();
            string stStatement = "SELECT " + stCondicion + "(MAX(catt_consecutivo), 0) + 1 AS catt_consecutivo FROM catvtallas;";
            return ClassC.LeerDataLong(stStatement, stCnube);
        }

        /// <summary>
        /// Leerme la ultima importacion
        /// </summary>
        /// <returns></returns>
        public string LeerUltimaImportacion()
        {
            // Reads the highest stored consecutive as text through LeerStringLocal, which receives
            // no connection name, so it can feed LeerModoProtegido.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT ");
            SbS.AppendLine("MAX(catt_consecutivo) AS catt_consecutivo ");
            SbS.AppendLine("FROM catvtallas;");
            return ClassC.LeerStringLocal(SbS.ToString(), true);
        }

        /// <summary>
        /// PARA USO MODO PROTEGIDO
        /// </summary>
        /// <param name="consecutivo"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns></returns>
        public DataTable LeerModoProtegido(string consecutivo, int inicio, int tamanio)
        {
            // The connection name also chooses the paging syntax.
            string stCnube = ClassAb.Cnube;

            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT * ");
            SbS.AppendLine("FROM catvtallas ");
            // Rows must have a consecutive strictly above the given one; the value is unquoted and
            // must be numeric text.
            SbS.AppendFormat("WHERE catt_consecutivo > {0} ", consecutivo).AppendLine();
            SbS.AppendLine("ORDER BY catt_consecutivo ASC ");
            // OFFSET/FETCH is SQL Server syntax and requires the ORDER BY; LIMIT offset,count is
            // MySQL syntax. Example: inicio 100 and tamanio 25 return the 101st to 125th matching
            // rows.
            switch (stCnube)
            {
                case "cnube":
                    SbS.AppendFormat("OFFSET {0} ROWS ", inicio).AppendLine();
                    SbS.AppendFormat("FETCH NEXT {0} ROWS ONLY ", tamanio).AppendLine();
                    break;

                case "cnubemy":
                    SbS.AppendFormat("LIMIT {0},{1} ", inicio, tamanio).AppendLine();
                    break;
            }
            // With any other connection name no paging clause is added and all matching rows are
            // returned.
            return ClassC.LeerDataTable(SbS.ToString(), stCnube);
        }

        /// <summary>
        /// Duplica las comillas simples para usar el texto dentro de una cadena SQL
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        private static string TextoSql(string valor)
        {
            // Turns null into an empty string and doubles each single quote so the text stays
            // inside its literal; other characters pass unchanged.
            return (valor ?? string.Empty).Replace("'", "''");
        }
    }
}
