/*
 * Loads and scripts the local per-branch warehouse settings kept in ambientealmacenes. The int
 * constructor reads the branch's row and copies three columns into the properties; with no row,
 * the properties keep their defaults of false, 2 and 2. InsertAmbientestr and DeleteAmbientestr
 * run nothing: they return statement text with the values written inline, each ending in a
 * semicolon and a line break, so several can be joined into one batch. LeerUltimaImportacion
 * reports the highest consecutivo stored locally.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public class claseAmbAlmacenLocal
    {
        public bool PiValidarExistenciaDestino { get; set; }
        public int TePreguntarInventariar { get; set; } = 2;
        public int TsPreguntarInventariar { get; set; } = 2;

        claseAssortedBase ClassAb = new claseAssortedBase();
        claseConexion ClassC = new claseConexion();

        public claseAmbAlmacenLocal()
        {
        }

        public claseAmbAlmacenLocal(int idsucursal)
        {
            DataTable dt = LeerAmbienteDeSucursal(idsucursal);

            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }

            // Only the first row counts. Convert.ToBoolean turns a numeric 0 into false and any
            // other number into true, and a DBNull in any of these three columns throws out of the
            // constructor.
            PiValidarExistenciaDestino = Convert.ToBoolean(dt.Rows[0]["amb_pivalidarexistenciaendestino"]);
            TePreguntarInventariar = Convert.ToInt32(dt.Rows[0]["amb_tepreguntarinventariar"]);
            TsPreguntarInventariar = Convert.ToInt32(dt.Rows[0]["amb_tspreguntarinventariar"]);
        }

        public string InsertAmbientestr(long consecutivo, int idsucursal, int pivalidarexistenciaendestino, int tepreguntarinventariar, int tspreguntarinventariar)
        {
            StringBuilder queryStr = new StringBuilder();
            queryStr.AppendLine("INSERT ambientealmacenes (");
            queryStr.AppendLine("amb_consecutivo, ");
            queryStr.AppendLine("amb_idsucursal, ");
            queryStr.AppendLine("amb_pivalidarexistenciaendestino, ");
            queryStr.AppendLine("amb_tepreguntarinventariar, ");
            queryStr.AppendLine("amb_tspreguntarinventariar");
            queryStr.AppendLine(") VALUES (");
            // Each value is followed by a comma except the last, so with consecutivo 15 and
            // idsucursal 3 these lines read "15," and "3,".
            queryStr.AppendFormat("{0},", consecutivo).AppendLine();
            queryStr.AppendFormat("{0},", idsucursal).AppendLine();
            queryStr.AppendFormat("{0},", pivalidarexistenciaendestino).AppendLine();
            queryStr.AppendFormat("{0},", tepreguntarinventariar).AppendLine();
            queryStr.AppendFormat("{0}", tspreguntarinventariar).AppendLine();
            queryStr.AppendLine(");");

            return queryStr.ToString();
        }

        public string DeleteAmbientestr(int idsucursal)
        {
            StringBuilder queryStr = new StringBuilder();
            queryStr.AppendLine("DELETE FROM ambientealmacenes ");
            queryStr.AppendFormat("WHERE amb_idsucursal = {0};", idsucursal).AppendLine();

            return queryStr.ToString();
        }

        public DataTable LeerAmbienteDeSucursal(int idsucursal)
        {
            StringBuilder queryStr = new StringBuilder();
            queryStr.AppendLine("SELECT * ");
            queryStr.AppendLine("FROM ambientealmacenes ");
            queryStr.AppendFormat("WHERE amb_idsucursal = {0};", idsucursal).AppendLine();

            // The constructor reads this table's columns by name, so the column names in
            // ambientealmacenes must match the ones it uses.
            return ClassC.LeerTablaLocal(queryStr.ToString());
        }

        public string LeerUltimaImportacion()
        {
            StringBuilder queryStr = new StringBuilder();
            queryStr.AppendLine("SELECT ");
            // ISNULL turns the NULL maximum of an empty table into 0, so the query returns 0
            // rather than NULL.
            queryStr.AppendLine("ISNULL(MAX(amb_consecutivo),0) AS amb_consecutivo ");
            queryStr.AppendLine("FROM ambientealmacenes;");

            return ClassC.LeerStringLocal(queryStr.ToString(), true);
        }
    }
}
