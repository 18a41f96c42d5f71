/*
 * Keeps terminal rows in zzsucursalesterminales. A constructor loads one terminal by suct_id into
 * the properties, and two builders return INSERT and DELETE statement text without running them.
 * LeerUltimaImportacion returns the highest suct_consecutivo stored, as text. The builders do not
 * use ClassConexion; only the two reads do.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Local copy of terminal records in zzsucursalesterminales, read through LeerTablaLocal and
    /// LeerStringLocal rather than the JalmeniaLocal connection.
    /// </summary>
    internal class claseSucursalesTerminalesLocal
    {
        claseConexion ClassConexion = new claseConexion();
        
        //variables locales de la clase
        public int IdTerminal { get; set; } = 0;
        public int IdSucursal { get; set; } = 0;
        public int Numero { get; set; } = 0;
        public string Letra { get; set; } = string.Empty;
        public string Observaciones { get; set; } = string.Empty;

        //constructores
        public claseSucursalesTerminalesLocal()
        {
        }
        /// <summary>
        /// The parameter IdTerminal has the same name as the property, so the property is written
        /// through this.IdTerminal; without it the loop would assign the parameter. A null or empty
        /// result leaves every property at its default, and with several rows the last one wins.
        /// </summary>
        public claseSucursalesTerminalesLocal(int IdTerminal)
        {
            DataTable dtRegistro = LeerTerminal(IdTerminal);
            if (dtRegistro != null)
            {
                foreach (DataRow rowReg in dtRegistro.Rows)
                {
                    // A NULL suct_id, suct_idsucursal or suct_numero makes Convert.ToInt32 throw.
                    // NULL text columns become empty strings.
                    this.IdTerminal = Convert.ToInt32(rowReg["suct_id"]);
                    IdSucursal = Convert.ToInt32(rowReg["suct_idsucursal"]);
                    Numero = Convert.ToInt32(rowReg["suct_numero"]);
                    Letra = rowReg["suct_letra"].ToString();
                    Observaciones = rowReg["suct_observaciones"].ToString();
                }
            }
        }

        //metodos locales de la clase
        public string InsertTerminalStr(
            long consecutivo,
            int idterminal,
            int idsucursal,
            int numero,
            string letra,
            string observaciones)
        {
            //string para el insert
            string InsertStr;

            //creacion del insert
            InsertStr = "INSERT zzsucursalesterminales ";
            // Here suct_id is written explicitly, unlike the sucursalesterminales insert in
            // claseSucursalesTerminales.
            InsertStr = InsertStr + "(suct_consecutivo, ";
            InsertStr = InsertStr + "suct_id, ";
            InsertStr = InsertStr + "suct_idsucursal, ";
            InsertStr = InsertStr + "suct_numero, ";
            InsertStr = InsertStr + "suct_letra, ";
            InsertStr = InsertStr + "suct_observaciones) ";
            //datos a insertar
            InsertStr = InsertStr + "VALUES ";
            InsertStr = InsertStr + "(";
            InsertStr = InsertStr + "{0},";
            InsertStr = InsertStr + "{1},";
            InsertStr = InsertStr + "{2},";
            InsertStr = InsertStr + "{3},";
            InsertStr = InsertStr + "'{4}',";
            InsertStr = InsertStr + "'{5}'";
            InsertStr = InsertStr + ");" + Environment.NewLine;
            // Example: (9, 4, 2, 1, "A", null) gives VALUES (9,4,2,1,'A',''); and a newline,
            // because null observations format as an empty literal.
            InsertStr = string.Format(InsertStr,
            consecutivo,
            idterminal,
            idsucursal,
            numero,
            letra?.Replace("'", "''"),
            observaciones?.Replace("'", "''"));
            return InsertStr;
        }

        /// <summary>
        /// Returns, e.g. for 7, DELETE FROM zzsucursalesterminales WHERE suct_id = 7; plus a
        /// newline, ready to be appended to other statement strings.
        /// </summary>
        public string DeleteTerminalStr(int idterminal)
        {
            string WhereStr;

            WhereStr = "DELETE FROM zzsucursalesterminales ";
            WhereStr = WhereStr + "WHERE suct_id = {0};" + Environment.NewLine;

            return string.Format(WhereStr, idterminal);
        }

        public DataTable LeerTerminal(int IdTerminal)
        {
            string SqlStr = "SELECT * ";
            SqlStr = SqlStr + "FROM zzsucursalesterminales ";
            SqlStr = SqlStr + "WHERE suct_id = " + IdTerminal.ToString();

            return ClassConexion.LeerTablaLocal(SqlStr);
        }

        public string LeerUltimaImportacion()
        {
            string SqlStr = "SELECT ";
            SqlStr = SqlStr + "MAX(suct_consecutivo) AS suct_consecutivo ";
            SqlStr = SqlStr + "FROM zzsucursalesterminales ";

            // Follows the same pattern as the zzsucursales MAX query, but through LeerStringLocal
            // with the same true argument.
            return ClassConexion.LeerStringLocal(SqlStr, true);
        }
    }
}
