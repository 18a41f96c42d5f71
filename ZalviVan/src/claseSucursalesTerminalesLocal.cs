/*
 * Keeps a local copy of branch terminals in zzsucursalesterminales and shapes it for display.
 * Reads run through ClassConexion.LeerTablaLocal and LeerStringLocal. Inserts and deletes are only
 * returned as SQL text, each ending in a semicolon and a newline, so they can be joined into a
 * script. Each row keeps its cloud suct_id and suct_consecutivo. LeerUltimaImportacion returns the
 * highest stored consecutivo as a string, the form the cloud LeerModoProtegido methods take to
 * fetch only rows with a larger consecutivo.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseSucursalesTerminalesLocal
    {
        /// <summary>
        /// These properties are filled by the idterminal constructor. If nothing is loaded, they
        /// keep 0 and empty strings.
        /// </summary>
        public int IdTerminal { get; set; }
        public int IdSucursal { get; set; }
        public int Numero { get; set; }
        public string Letra { get; set; } = string.Empty;
        public string Observaciones { get; set; } = string.Empty;

        claseConexion ClassConexion = new claseConexion();

        public claseSucursalesTerminalesLocal()
        { }

        /// <summary>
        /// Loads one terminal by id. If no row matches, the properties keep their defaults, and if
        /// several match, the last row's values win.
        /// </summary>
        public claseSucursalesTerminalesLocal(int idterminal)
        {
            DataTable dtterminal = LeerTerminal(idterminal);

            if (dtterminal != null)
            {
                foreach (DataRow dr in dtterminal.Rows)
                {
                    IdTerminal = Convert.ToInt32(dr["suct_id"]);
                    IdSucursal = Convert.ToInt32(dr["suct_idsucursal"]);
                    Numero = Convert.ToInt32(dr["suct_numero"]);
                    Letra = dr["suct_letra"].ToString();
                    Observaciones = dr["suct_observaciones"].ToString();
                }
            }
        }

        /// <summary>
        /// Unlike the cloud insert, suct_id is written explicitly, so the local row keeps the same
        /// id as the cloud row. Text values have quotes doubled and null turned to empty text.
        /// </summary>
        public string InsertTerminalStr(long consecutivo, int idterminal, int idsucursal, int numero, string letra, string observaciones)
        {
            string sql = string.Empty;
            sql += "INSERT zzsucursalesterminales ";
            sql += "(suct_consecutivo, ";
            sql += "suct_id, ";
            sql += "suct_idsucursal, ";
            sql += "suct_numero, ";
            sql += "suct_letra, ";
            sql += "suct_observaciones) ";
            sql += "VALUES ";
            sql += "(" + "{0}," + "{1}," + "{2}," +  "{3}," + "'{4}'," + "'{5}'" + ");" + Environment.NewLine;

            return string.Format(sql, consecutivo, idterminal, idsucursal, numero, (letra ?? string.Empty).Replace("'", "''"), (observaciones ?? string.Empty).Replace("'", "''"));
        }

        /// <summary>
        /// Removes by suct_id only, so with DeleteTerminalStr followed by InsertTerminalStr for the
        /// same id a script can replace a local row.
        /// </summary>
        public string DeleteTerminalStr(int idterminal)
        {
            string sql = string.Empty;
            sql += "DELETE FROM zzsucursalesterminales ";
            sql += "WHERE suct_id = {0};" + Environment.NewLine;

            return string.Format(sql, idterminal);
        }

        public DataTable LeerTerminal(int idterminal)
        {
            string sql = "SELECT * ";
            sql += "FROM zzsucursalesterminales ";
            sql += "WHERE suct_id = " + idterminal.ToString();

            return ClassConexion.LeerTablaLocal(sql);
        }

        public DataTable LeerTerminales(int idsucursal)
        {
            string sql = "SELECT * ";
            sql += "FROM zzsucursalesterminales ";
            sql += "WHERE suct_idsucursal = " + idsucursal.ToString();
            // Sorting by suct_numero makes LeerTerminalesFormateadas list terminals in numeric
            // order.
            sql += " ORDER BY suct_numero ASC";

            return ClassConexion.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Produces a two-column table of id and label. Each label joins the number and the letter,
        /// so terminal number 2 with letter "B" shows as "2B".
        /// </summary>
        public DataTable LeerTerminalesFormateadas(int idsucursal, bool agregaridcero)
        {
            DataTable dtsucursalesterminales = LeerTerminales(idsucursal);
            DataTable dtTerminales = new DataTable();
            dtTerminales.Columns.Add("suct_id", typeof(UInt32));
            dtTerminales.Columns.Add("suct_descripcion", typeof(string));

            // The optional first row, with id 0 and "TODAS", sits above all real terminals, for
            // example as a select-all choice.
            if (agregaridcero)
                dtTerminales.Rows.Add(new object[] { 0, "TODAS" });

            foreach (DataRow dr in dtsucursalesterminales.Rows)
            {
                int idterminal = Convert.ToInt32(dr["suct_id"]);
                int numero = Convert.ToInt32(dr["suct_numero"]);
                string letra = dr["suct_letra"].ToString();

                dtTerminales.Rows.Add(new object[] { idterminal, numero + letra });
            }

            return dtTerminales;
        }

        /// <summary>
        /// Maps 1 to 26 onto "A" to "Z", then 27 to "AA" and 28 to "AB", so 3 gives "C". Any other
        /// number, including 0 and negatives, returns an empty string.
        /// </summary>
        public string LeerSiguienteTerminalLetra(int numero)
        {
            string letra = string.Empty;
            switch (numero)
            {
                case 1:
                    letra = "A";
                    break;
                case 2:
                    letra = "B";
                    break;
                case 3:
                    letra = "C";
                    break;
                case 4:
                    letra = "D";
                    break;
                case 5:
                    letra = "E";
                    break;
                case 6:
                    letra = "F";
                    break;
                case 7:
                    letra = "G";
                    break;
                case 8:
                    letra = "H";
                    break;
                case 9:
                    letra = "I";
                    break;
                case 10:
                    letra = "J";
                    break;
                case 11:
                    letra = "K";
                    break;
                case 12:
                    letra = "L";
                    break;
                case 13:
                    letra = "M";
                    break;
                case 14:
                    letra = "N";
                    break;
                case 15:
                    letra = "O";
                    break;
                case 16:
                    letra = "P";
                    break;
                case 17:
                    letra = "Q";
                    break;
                case 18:
                    letra = "R";
                    break;
                case 19:
                    letra = "S";
                    break;
                case 20:
                    letra = "T";
                    break;
                case 21:
                    letra = "U";
                    break;
                case 22:
                    letra = "V";
                    break;
                case 23:
                    letra = "W";
                    break;
                case 24:
                    letra = "X";
                    break;
                case 25:
                    letra = "Y";
                    break;
                case 26:
                    letra = "Z";
                    break;
                case 27:
                    letra = "AA";
                    break;
                case 28:
                    letra = "AB";
                    break;
            }

            return letra;
        }

        /// <summary>
        /// Returns the largest suct_consecutivo held locally. The meaning of the second argument to
        /// LeerStringLocal is defined by claseConexion.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string sql = "SELECT ";
            sql += "MAX(suct_consecutivo) AS suct_consecutivo ";
            sql += "FROM zzsucursalesterminales ";
            
            return ClassConexion.LeerStringLocal(sql, true);
        }
    }
}
