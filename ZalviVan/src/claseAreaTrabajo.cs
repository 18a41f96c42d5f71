/*
 * Builds SQL text for work areas and reads area rows. The insert, update, delete and next-number
 * methods return statement strings without running them, so a caller can join several and execute
 * them together. The DataTable overloads loop over the rows and append one statement per row.
 * Reads go through LeerTablaLocal, except ExisteArea and LeerModoProtegido, which pass
 * ClassAb.Cnube to LeerDataTable. The int constructor loads one area through LeerArea and fills
 * the three properties only when a row comes back.
 */
using System;
using System.Data;
using System.Text;
using System.Runtime.CompilerServices;

namespace ZalviVan
{
    public class claseAreaTrabajo
    {
        public string Nombre { get; set; } = string.Empty;
        public bool Agenda { get; set; } = false;
        /// <summary>
        /// Holds the same aret_agenda value as Agenda, as an integer; it stays 0 when the
        /// constructor finds no row.
        /// </summary>
        public int AgendaInt { get; set; } = 0;

        /// <summary>
        /// Gives the row check used after each read and the Cnube argument passed to LeerDataTable.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseConexion ClassC = new claseConexion();

        // Constructor base
        public claseAreaTrabajo()
        {
        }

        // Constructor con parámetros
        public claseAreaTrabajo(int idarea)
        {
            DataTable dt = LeerArea(idarea);
            // Without a row, the properties keep their defaults: an empty name, false and 0.
            if(ClassAb.DatatableWhithRows(dt)) 
            {
                Nombre = dt.Rows[0]["aret_nombre"].ToString();
                // Convert.ToBoolean maps a numeric 0 to false and any other number to true, so an
                // agenda of 1 gives Agenda true and AgendaInt 1.
                Agenda = Convert.ToBoolean(dt.Rows[0]["aret_agenda"]);
                AgendaInt = Convert.ToInt32(dt.Rows[0]["aret_agenda"]);
            }
        }

        /// <summary>
        /// Returns one INSERT ending in a semicolon. idarea, consecutivo, agenda and statuss go in
        /// unquoted, so they must already be numeric text. Only nombre is quoted, with each single
        /// quote doubled, so Bar's becomes 'Bar''s', and a null nombre becomes ''.
        /// </summary>
        public string InsertArea(string idarea, string consecutivo, string nombre, int agenda, int statuss) 
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("INSERT areasdetrabajo (");
            sql.AppendLine("aret_id, ");
            sql.AppendLine("aret_consecutivo, ");
            sql.AppendLine("aret_nombre, ");
            sql.AppendLine("aret_agenda, ");
            sql.AppendLine("aret_status ");
            sql.AppendLine(") VALUES (");
            sql.AppendFormat("{0}, ", idarea).AppendLine();
            sql.AppendFormat("{0}, ", consecutivo).AppendLine();
            sql.AppendFormat("'{0}', ", (nombre ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("{0}, ", agenda).AppendLine();
            sql.AppendFormat("{0}", statuss).AppendLine();
            sql.AppendLine(");");
            return sql.ToString();
        }

        /// <summary>
        /// Needs the columns aret_id, aret_consecutivo, aret_nombre, aret_agenda and aret_status.
        /// Three rows yield three INSERT statements separated by line breaks; an empty table yields
        /// an empty string.
        /// </summary>
        public string InsertArea(DataTable dt)
        {
            StringBuilder sql = new StringBuilder();
            foreach (DataRow r in dt.Rows)
            {
                string idarea = r["aret_id"].ToString();
                string consecutivo = r["aret_consecutivo"].ToString();
                string nombre = r["aret_nombre"].ToString();
                int agenda = Convert.ToInt32(r["aret_agenda"]);
                int statuss = Convert.ToInt32(r["aret_status"]);
                sql.AppendLine(InsertArea(idarea, consecutivo, nombre, agenda, statuss));
            }
            return sql.ToString(); ;
        }

        /// <summary>
        /// Leaves aret_status untouched. The other overload changes the status but not the name or
        /// agenda, and both write a new consecutivo.
        /// </summary>
        public string UpdateArea(int idarea, string consecutivo, string nombre, int agenda) 
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE areasdetrabajo SET ");
            sql.AppendFormat("aret_consecutivo = {0}, ", consecutivo).AppendLine();
            sql.AppendFormat("aret_nombre = '{0}', ", (nombre ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("aret_agenda = {0} ", agenda).AppendLine();
            sql.AppendFormat("WHERE aret_id = {0};", idarea).AppendLine();
            return sql.ToString();
        }

        public string UpdateArea(int idarea, string consecutivo, int statuss)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE areasdetrabajo SET ");
            sql.AppendFormat("aret_consecutivo = {0}, ", consecutivo).AppendLine();
            sql.AppendFormat("aret_status = {0} ", statuss).AppendLine();
            sql.AppendFormat("WHERE aret_id = {0};", idarea).AppendLine();
            return sql.ToString();
        }

        /// <summary>
        /// Reads aret_id from each row; an empty table yields an empty string.
        /// </summary>
        public string DeleteArea(DataTable dt) 
        {
            StringBuilder sql = new StringBuilder();
            foreach (DataRow r in dt.Rows)
            {
                int idArea = Convert.ToInt32(r["aret_id"]);
                sql.AppendLine(DeleteArea(idArea));
            }
            return sql.ToString();
        }

        public string DeleteArea(int idarea) 
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DELETE FROM areasdetrabajo ");
            sql.AppendFormat("WHERE aret_id = {0};", idarea).AppendLine();
            return sql.ToString(); 
        }

        /// <summary>
        /// Matches the exact name in the table read through ClassAb.Cnube, not LeerTablaLocal, and
        /// returns what DatatableWhithRows reports for the result.
        /// </summary>
        public bool ExisteArea(string areat)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("aret_nombre ");
            sql.AppendLine("FROM areasdetrabajo ");
            sql.AppendFormat("WHERE aret_nombre = '{0}';", (areat ?? string.Empty).Replace("'", "''")).AppendLine();
            DataTable dt = ClassC.LeerDataTable(sql.ToString(), ClassAb.Cnube);
            return ClassAb.DatatableWhithRows(dt);
        }

        public DataTable LeerArea(int idarea) 
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT * ");
            sql.AppendLine("FROM areasdetrabajo ");
            sql.AppendFormat("WHERE aret_id = {0};", idarea).AppendLine();
            return ClassC.LeerTablaLocal(sql.ToString());
        }

        /// <summary>
        /// Matches names containing letra anywhere, so an empty letra matches every name.
        /// </summary>
        public DataTable BuscarAreas(string letra, bool limite, int inicio, int tamanio)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT * ");
            sql.AppendLine("FROM areasdetrabajo ");
            sql.AppendFormat("WHERE aret_nombre LIKE '%{0}%' ", (letra ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendLine("ORDER BY aret_nombre ASC ");
            // With limite, OFFSET/FETCH returns one page in name order: inicio 20 and tamanio 10
            // give rows 21 to 30. OFFSET needs the ORDER BY above it.
            if(limite) 
            { 
                sql.AppendFormat("OFFSET {0} ROWS ", inicio).AppendLine();
                sql.AppendFormat("FETCH NEXT {0} ROWS ONLY ", tamanio).AppendLine();
            }
            return ClassC.LeerTablaLocal(sql.ToString());
        }

        /// <summary>
        /// Returns only rows whose aret_status is 1, sorted by name.
        /// </summary>
        public DataTable ListaAreas() 
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT * ");
            sql.AppendLine("FROM areasdetrabajo ");
            sql.AppendLine("WHERE aret_status = 1 ");
            sql.AppendLine("ORDER BY aret_nombre ASC;");
            return ClassC.LeerTablaLocal(sql.ToString());
        }

        /// <summary>
        /// Uses the same filter and order as ListaAreas, but returns only the id and name columns.
        /// </summary>
        public DataTable ListaAreasSeleccionar()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("aret_id, ");
            sql.AppendLine("aret_nombre ");
            sql.AppendLine("FROM areasdetrabajo ");
            sql.AppendLine("WHERE aret_status = 1 ");
            sql.AppendLine("ORDER BY aret_nombre ASC;");
            return ClassC.LeerTablaLocal(sql.ToString());
        }

        // Sentencia para obtener el siguiente id aviable
        public string SiguienteId(string idarea)
        {
            // Returns a SET that assigns to the variable named by idarea. The function named by
            // CondicionIf replaces the NULL MAX of an empty table with 0, so the first id is 1,
            // and a highest id of 7 gives 8.
            string condIfnull = ClassC.CondicionIf();
            return "SET " + idarea + " = (SELECT " + condIfnull + "(MAX(aret_id), 0) + 1 AS aret_id FROM areasdetrabajo);" + Environment.NewLine;
        }

        // Sentencia para obtener el siguiente consecutivo aviable
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Uses the same pattern over aret_consecutivo: a highest value of 12 gives 13, and an
            // empty table gives 1.
            string condIfnull = ClassC.CondicionIf();
            return "SET " + consecutivo + " = (SELECT " + condIfnull + "(MAX(aret_consecutivo), 0) + 1 AS aret_consecutivo FROM areasdetrabajo);" + Environment.NewLine;
        }

        // Sentencia para obtener el ultimo importado
        public string LeerUltimaImportacion()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("MAX(aret_consecutivo) AS aret_consecutivo ");
            sql.AppendLine("FROM areasdetrabajo;");
            // Returns the highest aret_consecutivo as the string LeerStringLocal produces. On an
            // empty table, MAX is NULL.
            return ClassC.LeerStringLocal(sql.ToString(), true);
        }

        // Sentencia para obtener los registros con consecutivo mayor a
        public DataTable LeerModoProtegido(string consecutivo)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT * ");
            sql.AppendLine("FROM areasdetrabajo ");
            // consecutivo goes in unquoted, so it must be numeric text. Passing 15 returns the
            // rows numbered 16 and up from the database reached through Cnube.
            sql.AppendFormat("WHERE aret_consecutivo > {0};", consecutivo).AppendLine();
            return ClassC.LeerDataTable(sql.ToString(), ClassAb.Cnube);
        }

    }
}
