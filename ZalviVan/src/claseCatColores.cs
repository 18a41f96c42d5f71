/*
 * Builds SQL text for the catvcolores table and maps one of its rows onto a color record. Reads,
 * full and partial updates and existence checks run at once through claseConexion, while inserts
 * and deletes only return statement text, so a caller collects them into a script and runs it. The
 * second constructor loads a row through LeerColor and copies its columns onto the public
 * properties, rebuilding a Color from the four channels. LeerUltimaImportacion returns the highest
 * stored consecutive, LeerModoProtegido pages through rows above a given consecutive, and
 * InsertColores turns a table with those same columns into DELETE plus INSERT pairs. Every text
 * value passes through TextoSql before it is placed between quotes.
 */
using System;
using System.Drawing;
using System.Text;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Holds one color record together with the statements for its table; each instance creates its
    /// own claseConexion and claseAssortedBase, and ClassAb.Cnube names the connection used by the
    /// updates, the existence checks and the paging read.
    /// </summary>
    public class claseCatColores
    {
        // este objeto es para realizar la conexion se utiliza para todo el registro
        private claseConexion ClassC = new claseConexion();
        // este objeto nos sirve para trabajar con los archivos, tiene varios procedimientos y funciones utiles
        private claseAssortedBase ClassAb = new claseAssortedBase();

        //DECLARAMOS TODOS LOS FORMATOS EN PUBLICO PARA PODER SER MODIFICADO DESDE CUALQUIER LADO
        public int IdColor { get; set; } = 0;
        public string Nombre { get; set; } = string.Empty;
        public string Clave { get; set; } = string.Empty;
        /// <summary>
        /// The four channel values as stored in catc_a, catc_r, catc_g and catc_b; the loading
        /// constructor builds ColorBase from them, so each must lie between 0 and 255.
        /// </summary>
        public int ColorA { get; set; } = 0;
        public int ColorR { get; set; } = 0;
        public int ColorG { get; set; } = 0;
        public int ColorB { get; set; } = 0;
        /// <summary>
        /// Stays white for a new record or an id with no row, because the constructor returns
        /// before it reaches the FromArgb call.
        /// </summary>
        public Color ColorBase { get; set; } = Color.White;
        public string Comentarios { get; set; } = string.Empty;
        /// <summary>
        /// Statuss and StatussInt hold the same catc_status column in two forms; the constructor
        /// fills both from one read, and nothing here keeps them in step after that.
        /// </summary>
        public bool Statuss { get; set; } = false;
        public int StatussInt { get; set; } = 0;

        /// <summary>
        /// Constructor a null para un nuevo registro
        /// </summary>
        public claseCatColores() { }

        /// <summary>
        /// Constructor que lellena los campos con los datos de la base de datos
        /// </summary>
        /// <param name="idcolor"></param>
        /// <param name="conex"></param>
        public claseCatColores(int idcolor, string conex)
        {
            //first, obtain the dttable
            DataTable dataT = LeerColor(idcolor, conex);
            //second, set the properties
            if (ClassAb.DatatableWhithRows(dataT) == false)
            {
                // No row for that id: every property keeps its initializer, so IdColor stays 0,
                // which a caller can test to tell a missing record.
                return;
            }
            // Only the first row is read; the query filters on catc_id, so any further rows with
            // the same id are ignored.
            IdColor = Convert.ToInt32(dataT.Rows[0]["catc_id"]);
            Nombre = dataT.Rows[0]["catc_nombre"].ToString();
            Clave = dataT.Rows[0]["catc_clave"].ToString();
            ColorA = Convert.ToInt32(dataT.Rows[0]["catc_a"]);
            ColorR = Convert.ToInt32(dataT.Rows[0]["catc_r"]);
            ColorG = Convert.ToInt32(dataT.Rows[0]["catc_g"]);
            ColorB = Convert.ToInt32(dataT.Rows[0]["catc_b"]);
            // FromArgb takes alpha first; for example A 255, R 255, G 0, B 0 gives opaque red,
            // while A 0 gives a fully transparent color whatever the other channels hold. A
            // channel outside 0 to 255 makes FromArgb throw, and the constructor fails.
            ColorBase = Color.FromArgb(ColorA, ColorR, ColorG, ColorB);
            Comentarios = dataT.Rows[0]["catc_comentarios"].ToString();
            // Convert.ToBoolean turns a numeric status into false for 0 and true for any other
            // value, so a stored 2 loads as true here while StatussInt keeps 2.
            Statuss = Convert.ToBoolean(dataT.Rows[0]["catc_status"]);
            StatussInt = Convert.ToInt32(dataT.Rows[0]["catc_status"]);
        }

        /// <summary>
        /// Realiza la insercion habilitante de datos completos
        /// </summary>
        /// <param name="dtColores"></param>
        /// <returns></returns>
        public string InsertColores(DataTable dtColores)
        {
            // Accumulates the script; an empty table gives an empty string, and nothing is
            // executed in this method.
            string stOk = string.Empty;
            foreach (DataRow dr in dtColores.Rows)
            {
                string stIdColor = dr["catc_id"].ToString();
                string stConsecutivo = dr["catc_consecutivo"].ToString();
                string stNombre = dr["catc_nombre"].ToString();
                string stClave = dr["catc_clave"].ToString();
                // A DBNull in any numeric column makes Convert.ToInt32 throw, which ends the loop
                // with no partial script returned.
                int inColorA = Convert.ToInt32(dr["catc_a"]);
                int inColorR = Convert.ToInt32(dr["catc_r"]);
                int inColorG = Convert.ToInt32(dr["catc_g"]);
                int inColorB = Convert.ToInt32(dr["catc_b"]);
                string stComentarios = dr["catc_comentarios"].ToString();
                int inStatuss = Convert.ToInt32(dr["catc_status"]);
                // The DELETE for the same id comes first so the INSERT replaces an existing row
                // instead of clashing with it, and running the script twice still leaves one row
                // per id. Example: a row with catc_id 4 yields "DELETE FROM catvcolores WHERE
                // catc_id = 4;" followed by the INSERT carrying 4.
                stOk += DeleteColores(stIdColor);
                stOk += InsertColoresBase(stIdColor, stConsecutivo, stNombre, stClave, inColorA, inColorR, inColorG, inColorB, stComentarios, inStatuss);
            }
            return stOk;
        }

        /// <summary>
        /// Realiza la insercion habilitante de datos completos
        /// </summary>
        /// <param name="idcolor"></param>
        /// <param name="consecutivo"></param>
        /// <param name="nombre"></param>
        /// <param name="clave"></param>
        /// <param name="colora"></param>
        /// <param name="colorr"></param>
        /// <param name="colorg"></param>
        /// <param name="colorb"></param>
        /// <param name="comentarios"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public string InsertColoresBase(string idcolor, string consecutivo, string nombre, string clave, int colora, int colorr, int colorg, int colorb, string comentarios, int statuss)
        {
            // Returns the INSERT as text only; the caller runs it, alone or inside the script from
            // InsertColores. The column list below must stay in the same order as the VALUES list.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("INSERT catvcolores (");
            SbS.AppendLine("catc_id,");
            SbS.AppendLine("catc_consecutivo,");
            SbS.AppendLine("catc_nombre,");
            SbS.AppendLine("catc_clave,");
            SbS.AppendLine("catc_a,");
            SbS.AppendLine("catc_r,");
            SbS.AppendLine("catc_g,");
            SbS.AppendLine("catc_b,");
            SbS.AppendLine("catc_comentarios,");
            SbS.AppendLine("catc_status");
            SbS.AppendLine(") VALUES (");
            // Id and consecutive are written unquoted exactly as given, so they must already be
            // numeric text, or a SQL variable name such as the one assigned by SiguienteId.
            SbS.AppendFormat("{0},", idcolor);
            SbS.AppendFormat("{0},", consecutivo);
            // Text fields are wrapped in single quotes after TextoSql doubles any quote inside
            // them.
            SbS.AppendFormat("'{0}',", TextoSql(nombre));
            SbS.AppendFormat("'{0}',", TextoSql(clave));
            SbS.AppendFormat("{0},", colora);
            SbS.AppendFormat("{0},", colorr);
            SbS.AppendFormat("{0},", colorg);
            SbS.AppendFormat("{0},", colorb);
            SbS.AppendFormat("'{0}',", TextoSql(comentarios));
            // The closing parenthesis, semicolon and line break end the statement so several can
            // be concatenated into one script.
            SbS.AppendFormat("{0});", statuss).AppendLine();
            return SbS.ToString();
        }

        /// <summary>
        /// Updatea un registro con todos los campos de la base de datos
        /// </summary>
        /// <param name="idcolor"></param>
        /// <param name="consecutivo"></param>
        /// <param name="nombre"></param>
        /// <param name="clave"></param>
        /// <param name="colora"></param>
        /// <param name="colorr"></param>
        /// <param name="colorg"></param>
        /// <param name="colorb"></param>
        /// <param name="comentarios"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public bool UpdateColores(int idcolor, long consecutivo, string nombre, string clave, int colora, int colorr, int colorg, int colorb, string comentarios, int statuss)
        {
            // Unlike the insert, this rewrites every column except catc_id and runs at once on the
            // Cnube connection, returning the bool from EjecutarNonQuery.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("UPDATE catvcolores SET ");
            // Passing the value from SiguienteConsecutivo() gives the row the highest consecutive,
            // so a later LeerModoProtegido call with an older consecutive includes this change.
            SbS.AppendFormat("catc_consecutivo = {0},", consecutivo);
            SbS.AppendFormat("catc_nombre = '{0}',", TextoSql(nombre));
            SbS.AppendFormat("catc_clave = '{0}',", TextoSql(clave));
            SbS.AppendFormat("catc_a = {0},", colora);
            SbS.AppendFormat("catc_r = {0},", colorr);
            SbS.AppendFormat("catc_g = {0},", colorg);
            SbS.AppendFormat("catc_b = {0},", colorb);
            SbS.AppendFormat("catc_comentarios = '{0}',", TextoSql(comentarios));
            SbS.AppendFormat("catc_status = {0} ", statuss);
            SbS.AppendLine("WHERE ");
            // The WHERE on catc_id limits the change to one record; an id with no row changes
            // nothing.
            SbS.AppendFormat("catc_id = {0};", idcolor).AppendLine();
            string stStatement = ClassAb.Cnube;
            return ClassC.EjecutarNonQuery(SbS.ToString(), stStatement);
        }

        /// <summary>
        /// Updatea un registro de statuss y consecutivo de la base de datos
        /// </summary>
        /// <param name="idcolor"></param>
        /// <param name="consecutivo"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public bool UpdateColores(int idcolor, long consecutivo, int statuss)
        {
            // Touches only consecutive and status, leaving name, key, channels and comments as
            // they are.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("UPDATE catvcolores SET ");
            SbS.AppendFormat("catc_consecutivo = {0},", consecutivo);
            SbS.AppendFormat("catc_status = {0} ", statuss);
            SbS.AppendLine("WHERE ");
            SbS.AppendFormat("catc_id = {0};", idcolor).AppendLine();
            string stStatement = ClassAb.Cnube;
            return ClassC.EjecutarNonQuery(SbS.ToString(), stStatement);
        }

        /// <summary>
        /// Elimina un registro definitivamente, se recomienda no usar
        /// </summary>
        /// <param name="idcolor"></param>
        /// <returns></returns>
        public string DeleteColores(string idcolor)
        {
            // Returns text only, like InsertColoresBase; the id goes in unquoted, so it must be
            // numeric text.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("DELETE FROM catvcolores ");
            SbS.AppendLine("WHERE ");
            SbS.AppendFormat("catc_id = {0};", idcolor).AppendLine();
            return SbS.ToString();
        }

        /// <summary>
        /// Lee todos los campos de un solo registro dependiendo del idcolor
        /// </summary>
        /// <param name="idcolor"></param>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public DataTable LeerColor(int idcolor, string conexion)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT * ");
            SbS.AppendLine("FROM catvcolores ");
            // Runs on whatever connection the caller passes, unlike the updates and existence
            // checks, which always use Cnube.
            SbS.AppendFormat("WHERE catc_id = {0};", idcolor).AppendLine();
            return ClassC.LeerDataTable(SbS.ToString(), conexion);
        }

        /// <summary>
        /// Lee todos los campos de todos los registros
        /// </summary>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public DataTable LeerColores(string conexion)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT * ");
            SbS.AppendLine("FROM catvcolores ");
            // Sorted by name; this overload returns rows of every status.
            SbS.AppendLine("ORDER BY catc_nombre ASC;");
            return ClassC.LeerDataTable(SbS.ToString(), conexion);
        }

        /// <summary>
        /// Leer todos los campos de todos los registros con el status en especifico
        /// </summary>
        /// <param name="statuss"></param>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public DataTable LeerColores(int statuss, string conexion)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT * ");
            SbS.AppendLine("FROM catvcolores ");
            // Filters on the exact status number, so each value selects its own set.
            SbS.AppendFormat("WHERE catc_status = {0} ", statuss).AppendLine();
            SbS.AppendLine("ORDER BY catc_nombre ASC;");
            return ClassC.LeerDataTable(SbS.ToString(), conexion);
        }

        /// <summary>
        /// Existe color regresa true or false si existe el nombre o no
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public bool ExisteColor(string color)
        {
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT ");
            SbS.AppendLine("catc_nombre ");
            SbS.AppendLine("FROM catvcolores ");
            // The name is compared as a quoted literal; whether case or trailing spaces count is
            // up to the database.
            SbS.AppendFormat("WHERE catc_nombre = '{0}';", TextoSql(color));
            string stStatement = ClassAb.Cnube;
            string stExiste = ClassC.LeerDataString(SbS.ToString(), stStatement);
            // True only when the query hands back a non-blank value; an empty result reads as not
            // found.
            return stExiste.Trim().Length > 0;
        }

        /// <summary>
        /// Existe color regresa true or false si existe la clave o no
        /// </summary>
        /// <param name="colorclave"></param>
        /// <returns></returns>
        public bool ExisteColorClave(string colorclave)
        {
            // Same check as ExisteColor but on catc_clave, so a caller can detect a key that is
            // already taken.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT ");
            SbS.AppendLine("catc_clave ");
            SbS.AppendLine("FROM catvcolores ");
            SbS.AppendFormat("WHERE catc_clave = '{0}';", TextoSql(colorclave));
            string stStatement = ClassAb.Cnube;
            string stExiste = ClassC.LeerDataString(SbS.ToString(), stStatement);
            return stExiste.Trim().Length > 0;
        }

        /// <summary>
        /// Regresa el siguiente Id para insertar
        /// </summary>
        /// <param name="idcolor"></param>
        /// <returns></returns>
        public string SiguienteId(string idcolor)
        {
            // Returns statement text that assigns the next id to the SQL variable named by
            // idcolor, written verbatim. Example: "@id" gives "SET @id = (SELECT ...(MAX(catc_id),
            // 0) + 1 AS catc_id FROM catvcolores);", and with ids 3 and 7 stored MAX is 7, so the
            // value is that function's result plus one. The function name comes from CondicionIf
            // and is applied to MAX and 0.
            string stCondicion = ClassC.CondicionIf();
            return "SET " + idcolor + " = (SELECT " + stCondicion + "(MAX(catc_id), 0) + 1 AS catc_id FROM catvcolores);" + Environment.NewLine;
        }

        /// <summary>
        /// Regresa el siguiente consecutivo para insertar
        /// </summary>
        /// <param name="consecutivo"></param>
        /// <returns></returns>
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Same pattern on catc_consecutivo, for use in an insert script beside SiguienteId.
            string stCondicion = ClassC.CondicionIf();
            return "SET " + consecutivo + " = (SELECT " + stCondicion + "(MAX(catc_consecutivo), 0) + 1 AS catc_consecutivo FROM catvcolores);" + Environment.NewLine;
        }

        /// <summary>
        /// Regresa el siguiente consecutivo para actualizar
        /// </summary>
        /// <returns></returns>
        public long SiguienteConsecutivo()
        {
            // Runs the query at once on Cnube and returns the number; it reads the current
            // maximum, so two callers asking before either one updates get the same value.
            string stCondicion = ClassC.CondicionIf();
            string stCnube = ClassAb.Cnube;
            string stStatement = "SELECT " + stCondicion + "(MAX(catc_consecutivo), 0) + 1 AS catc_consecutivo FROM catvcolores;";
            return ClassC.LeerDataLong(stStatement, stCnube);
        }

        /// <summary>
        /// Leerme la ultima importacion
        /// </summary>
        /// <returns></returns>
        public string LeerUltimaImportacion()
        {
            // Asks for the largest consecutive already stored; it passes no connection name, so
            // LeerStringLocal with true chooses the source, and the text result can go straight
            // into LeerModoProtegido.
            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT ");
            SbS.AppendLine("MAX(catc_consecutivo) AS catc_consecutivo ");
            SbS.AppendLine("FROM catvcolores;");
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
            // The connection name also selects the paging syntax below.
            string stCnube = ClassAb.Cnube;

            StringBuilder SbS = new StringBuilder();
            SbS.AppendLine("SELECT * ");
            SbS.AppendLine("FROM catvcolores ");
            // consecutivo is written unquoted, so it must be numeric text; only rows strictly
            // above it come back, which leaves out the row holding that value.
            SbS.AppendFormat("WHERE catc_consecutivo > {0} ", consecutivo).AppendLine();
            SbS.AppendLine("ORDER BY catc_consecutivo ASC ");
            // OFFSET/FETCH is SQL Server syntax and needs the ORDER BY above; LIMIT offset,count
            // is MySQL syntax. Example: inicio 200 and tamanio 100 return the 201st to 300th
            // matching rows in consecutive order.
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
            // Any other connection name adds no paging clause, so every matching row comes back in
            // one table.
            return ClassC.LeerDataTable(SbS.ToString(), stCnube);
        }

        /// <summary>
        /// Duplica las comillas simples para usar el texto dentro de una cadena SQL
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        private static string TextoSql(string valor)
        {
            // A null becomes an empty string and each single quote is doubled, so it's turns into
            // it''s and stays inside the quoted literal; no other character is changed.
            return (valor ?? string.Empty).Replace("'", "''");
        }
    }
}
