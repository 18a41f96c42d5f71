/*
 * Builds SQL text for the catvmateriales table and loads one of its rows into a material record.
 * Updates, reads and existence checks execute at once through claseConexion; the insert and delete
 * methods only return text, which InsertMateriales joins as DELETE plus INSERT pairs for each row
 * of a table. LeerUltimaImportacion gives the highest stored consecutive, and LeerModoProtegido
 * fetches the rows above a consecutive in pages, with the same columns InsertMateriales reads.
 * Quoted text always goes through TextoSql first.
 */
using System;
using System.Text;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// One material record plus its table statements; each instance owns its own claseConexion and
    /// claseAssortedBase, and ClassAb.Cnube supplies the connection for updates, existence checks
    /// and paging.
    /// </summary>
    public class claseCatMateriales
    {
        // este objeto es para realizar la conexion se utiliza para todo el registro
        private claseConexion ClassC = new claseConexion();
        // este objeto nos sirve para trabajar con los archivos, tiene varios procedimientos y funciones utiles
        private claseAssortedBase ClassAb = new claseAssortedBase();

        //DECLARAMOS TODOS LOS FORMATOS EN PUBLICO PARA PODER SER MODIFICADO DESDE CUALQUIER LADO
        public int IdMaterial { get; set; } = 0;
        public string Nombre { get; set; } = string.Empty;
        public string Clave { get; set; } = string.Empty;
        public string Comentarios { get; set; } = string.Empty;
        /// <summary>
        /// Statuss and StatussInt are both read from catm_status by the loading constructor and are
        /// not kept in step afterwards.
        /// </summary>
        public bool Statuss { get; set; } = false;
        public int StatussInt { get; set; } = 0;

        /// <summary>
        /// Constructor a null para un nuevo registro
        /// </summary>
        public claseCatMateriales() { }

        /// <summary>
        /// Constructor que lellena los campos con los datos de la base de datos
        /// </summary>
        /// <param name="idmaterial"></param>
        /// <param name="conex"></param>
        public claseCatMateriales(int idmaterial, string conex)
        {
            //first, obtain the dttable
            DataTable dataT = LeerMaterial(idmaterial, conex);
            //second, set the properties
            if (ClassAb.DatatableWhithRows(dataT))
            {
                // Runs only when a row came back; otherwise every property keeps its initializer,
                // so IdMaterial stays 0. Only the first row is used.
                IdMaterial = Convert.ToInt32(dataT.Rows[0]["catm_id"]);
                Nombre = dataT.Rows[0]["catm_nombre"].ToString();
                Clave = dataT.Rows[0]["catm_clave"].ToString();
                Comentarios = dataT.Rows[0]["catm_comentarios"].ToString();
                // Convert.ToBoolean maps a numeric 0 to false and any other number to true, so a
                // status of 2 reads true while StatussInt keeps 2.
                Statuss = Convert.ToBoolean(dataT.Rows[0]["catm_status"]);
                StatussInt = Convert.ToInt32(dataT.Rows[0]["catm_status"]);
            }
        }

        /// <summary>
        /// Realiza la insercion habilitante de datos completos
        /// </summary>
        /// <param name="dtMateriales"></param>
        /// <returns></returns>
        public string InsertMateriales(DataTable dtMateriales)
        {
            // Collects the script text; an empty table returns an empty string and nothing is
            // executed here.
            string stOk = string.Empty;
            foreach (DataRow dr in dtMateriales.Rows)
            {
                // ToString keeps id and consecutive exactly as the table holds them, since they
                // are written unquoted into the statements.
                string stIdMaterial = dr["catm_id"].ToString();
                string stConsecutivo = dr["catm_consecutivo"].ToString();
                string stNombre = dr["catm_nombre"].ToString();
                string stClave = dr["catm_clave"].ToString();
                string stComentarios = dr["catm_comentarios"].ToString();
                // A DBNull status makes Convert.ToInt32 throw and no script is returned.
                int inStatuss = Convert.ToInt32(dr["catm_status"]);
                // Deleting the same id first lets the INSERT replace an existing row, so the
                // script can run more than once and leaves one row per id. Example: catm_id 12
                // gives "DELETE FROM catvmateriales WHERE catm_id = 12;" followed by the INSERT
                // for 12.
                stOk += DeleteMateriales(stIdMaterial);
                stOk += InsertMaterialesBase(stIdMaterial, stConsecutivo, stNombre, stClave, stComentarios, inStatuss);
            }
            return stOk;
        }

        /// <summary>
        /// Realiza la insercion habilitante de datos completos
        /// </summary>
        /// <param name="idmaterial"></param>
        /// <param name="consecutivo"></param>
        /// <param name="nombre"></param>
        /// <param name="clave"></param>
        /// <param name="comentarios"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public string InsertMaterialesBase(string idmaterial, string consecutivo, string nombre, string clave, string comentarios, int statuss)
        {
            // Returns the INSERT as text only; the column list must stay in the same order as the
            // VALUES list.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("INSERT catvmateriales (");
            SbS.AppendLine("catm_id,");
            SbS.AppendLine("catm_consecutivo,");
            SbS.AppendLine("catm_nombre,");
            SbS.AppendLine("catm_clave,");
            SbS.AppendLine("catm_comentarios,");
            SbS.AppendLine("catm_status");
            SbS.AppendLine(") VALUES (");
            // Id and consecutive go in unquoted, so they must be numeric text or a SQL variable
            // name such as the one set by SiguienteId.
            SbS.AppendFormat("{0},", idmaterial);
            SbS.AppendFormat("{0},", consecutivo);
            // Text columns are quoted after TextoSql doubles any single quote.
            SbS.AppendFormat("'{0}',", TextoSql(nombre));
            SbS.AppendFormat("'{0}',", TextoSql(clave));
            SbS.AppendFormat("'{0}',", TextoSql(comentarios));
            // The semicolon and line break let several statements be joined into one script.
            SbS.AppendFormat("{0});", statuss).AppendLine();
            return SbS.ToString();
        }

        /// <summary>
        /// Updatea un registro con todos los campos de la base de datos
        /// </summary>
        /// <param name="idmaterial"></param>
        /// <param name="consecutivo"></param>
        /// <param name="nombre"></param>
        /// <param name="clave"></param>
        /// <param name="comentarios"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public bool UpdateMateriales(int idmaterial, long consecutivo, string nombre, string clave, string comentarios, int statuss)
        {
            // Rewrites every column but catm_id and executes immediately on Cnube, returning the
            // bool from EjecutarNonQuery.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("UPDATE catvmateriales SET ");
            // Using SiguienteConsecutivo() here moves the row above all others, so a
            // LeerModoProtegido call with an older consecutive returns it.
            SbS.AppendFormat("catm_consecutivo = {0},", consecutivo);
            SbS.AppendFormat("catm_nombre = '{0}',", TextoSql(nombre));
            SbS.AppendFormat("catm_clave = '{0}',", TextoSql(clave));
            SbS.AppendFormat("catm_comentarios = '{0}',", TextoSql(comentarios));
            SbS.AppendFormat("catm_status = {0} ", statuss);
            SbS.AppendLine("WHERE ");
            // An id with no row makes the update change nothing.
            SbS.AppendFormat("catm_id = {0};", idmaterial).AppendLine();
            string stStatement = ClassAb.Cnube;
            return ClassC.EjecutarNonQuery(SbS.ToString(), stStatement);
        }

        /// <summary>
        /// Updatea un registro de statuss y consecutivo de la base de datos
        /// </summary>
        /// <param name="idmaterial"></param>
        /// <param name="consecutivo"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public bool UpdateMateriales(int idmaterial, long consecutivo, int statuss)
        {
            // Changes only consecutive and status; the other columns stay as stored.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("UPDATE catvmateriales SET ");
            SbS.AppendFormat("catm_consecutivo = {0},", consecutivo);
            SbS.AppendFormat("catm_status = {0} ", statuss);
            SbS.AppendLine("WHERE ");
            SbS.AppendFormat("catm_id = {0};", idmaterial).AppendLine();
            string stStatement = ClassAb.Cnube;
            return ClassC.EjecutarNonQuery(SbS.ToString(), stStatement);
        }

        /// <summary>
        /// Elimina un registro definitivamente, se recomienda no usar
        /// </summary>
        /// <param name="idmaterial"></param>
        /// <returns></returns>
        public string DeleteMateriales(string idmaterial)
        {
            // Returns text for a script; the id is unquoted and must be numeric text.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("DELETE FROM catvmateriales ");
            SbS.AppendLine("WHERE ");
            SbS.AppendFormat("catm_id = {0};", idmaterial).AppendLine();
            return SbS.ToString();
        }

        /// <summary>
        /// Lee todos los campos de un solo registro dependiendo del idmaterial
        /// </summary>
        /// <param name="idmaterial"></param>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public DataTable LeerMaterial(int idmaterial, string conexion)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT * ");
            SbS.AppendLine("FROM catvmateriales ");
            // Uses the connection the caller passes, not Cnube.
            SbS.AppendFormat("WHERE catm_id = {0};", idmaterial).AppendLine();
            return ClassC.LeerDataTable(SbS.ToString(), conexion);
        }

        /// <summary>
        /// Lee todos los campos de todos los registros
        /// </summary>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public DataTable LeerMateriales(string conexion)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT * ");
            SbS.AppendLine("FROM catvmateriales ");
            // Every status is returned, ordered by name.
            SbS.AppendLine("ORDER BY catm_nombre ASC;");
            return ClassC.LeerDataTable(SbS.ToString(), conexion);
        }

        /// <summary>
        /// Leer todos los campos de todos los registros con el status en especifico
        /// </summary>
        /// <param name="statuss"></param>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public DataTable LeerMateriales(int statuss, string conexion)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT * ");
            SbS.AppendLine("FROM catvmateriales ");
            // Keeps only rows whose status equals the given number.
            SbS.AppendFormat("WHERE catm_status = {0} ", statuss).AppendLine();
            SbS.AppendLine("ORDER BY catm_nombre ASC;");
            return ClassC.LeerDataTable(SbS.ToString(), conexion);
        }

        /// <summary>
        /// Existe material regresa true or false si existe el nombre o no
        /// </summary>
        /// <param name="material"></param>
        /// <returns></returns>
        public bool ExisteMaterial(string material)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT ");
            SbS.AppendLine("catm_nombre ");
            SbS.AppendLine("FROM catvmateriales ");
            // Exact match on the quoted name; case and space handling follow the database.
            SbS.AppendFormat("WHERE catm_nombre = '{0}';", TextoSql(material));
            string stStatement = ClassAb.Cnube;
            string stExiste = ClassC.LeerDataString(SbS.ToString(), stStatement);
            // A non-blank value back means a match; an empty result means none.
            return stExiste.Trim().Length > 0;
        }

        /// <summary>
        /// Existe material regresa true or false si existe la clave o no
        /// </summary>
        /// <param name="materialclave"></param>
        /// <returns></returns>
        public bool ExisteMaterialClave(string materialclave)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT ");
            SbS.AppendLine("catm_clave ");
            SbS.AppendLine("FROM catvmateriales ");
            // Same test on catm_clave, so a caller can spot a key already in use.
            SbS.AppendFormat("WHERE catm_clave = '{0}';", TextoSql(materialclave));
            string stStatement = ClassAb.Cnube;
            string stExiste = ClassC.LeerDataString(SbS.ToString(), stStatement);
            return stExiste.Trim().Length > 0;
        }

        /// <summary>
        /// Regresa el siguiente Id para insertar
        /// </summary>
        /// <param name="idmaterial"></param>
        /// <returns></returns>
        public string SiguienteId(string idmaterial)
        {
            // Returns text assigning MAX(catm_id) passed with 0 through the function named by
            // CondicionIf, plus one, to the SQL variable named by idmaterial, written verbatim.
            // Example: with ids 1, 2 and 9 stored, MAX is 9, so the value is that function's
            // result plus one.
            string stCondicion = ClassC.CondicionIf();
            return "SET " + idmaterial + " = (SELECT " + stCondicion + "(MAX(catm_id), 0) + 1 AS catm_id FROM catvmateriales);" + Environment.NewLine;
        }

        /// <summary>
        /// Regresa el siguiente consecutivo para insertar
        /// </summary>
        /// <param name="consecutivo"></param>
        /// <returns></returns>
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Same pattern for catm_consecutivo, meant for the same insert script.
            string stCondicion = ClassC.CondicionIf();
            return "SET " + consecutivo + " = (SELECT " + stCondicion + "(MAX(catm_consecutivo), 0) + 1 AS catm_consecutivo FROM catvmateriales);" + Environment.NewLine;
        }

        /// <summary>
        /// Regresa el siguiente consecutivo para actualizar
        /// </summary>
        /// <returns></returns>
        public long SiguienteConsecutivo()
        {
            // Executes at once on Cnube and returns the number; it reads the current maximum, so
            // two calls made before either update get the same value.
            string stCnube = ClassAb.Cnube;
            string stCondicion = ClassC.CondicionIf();
            string stStatement = "SELECT " + stCondicion + "(MAX(catm_consecutivo), 0) + 1 AS catm_consecutivo FROM catvmateriales;";
            return ClassC.LeerDataLong(stStatement, stCnube);
        }

        /// <summary>
        /// Leerme la ultima importacion
        /// </summary>
        /// <returns></returns>
        public string LeerUltimaImportacion()
        {
            // Fetches the largest stored consecutive as text through LeerStringLocal with no
            // connection name, ready to pass to LeerModoProtegido.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT ");
            SbS.AppendLine("MAX(catm_consecutivo) AS catm_consecutivo ");
            SbS.AppendLine("FROM catvmateriales;");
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
            // This connection name also decides the paging syntax below.
            string stCnube = ClassAb.Cnube;

            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT * ");
            SbS.AppendLine("FROM catvmateriales ");
            // Only rows strictly above the given consecutive are returned; the value is unquoted
            // and must be numeric text.
            SbS.AppendFormat("WHERE catm_consecutivo > {0} ", consecutivo).AppendLine();
            SbS.AppendLine("ORDER BY catm_consecutivo ASC ");
            // OFFSET/FETCH is SQL Server syntax and needs the ORDER BY; LIMIT offset,count is
            // MySQL syntax. Example: inicio 0 and tamanio 50 return the first 50 matching rows.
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
            // Any other connection name gets no paging clause, so all matching rows come back at
            // once.
            return ClassC.LeerDataTable(SbS.ToString(), stCnube);
        }

        /// <summary>
        /// Duplica las comillas simples para usar el texto dentro de una cadena SQL
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        private static string TextoSql(string valor)
        {
            // Null becomes empty and each single quote is doubled, keeping the text inside its
            // quoted literal; nothing else is changed.
            return (valor ?? string.Empty).Replace("'", "''");
        }
    }
}
