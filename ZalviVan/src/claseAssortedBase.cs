using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace ZalviVan
{
    /// <summary>
    /// Shared helpers held by every part as ClassAb: connection keys, table and grid checks,
    /// lenient text-to-number conversions and range checks. Prices and taxes, text, files and
    /// processes, CFDI and key helpers are in the claseAssortedBase.*.cs partial files.
    /// Every member is an instance member: the few calls written as claseAssortedBase.X are
    /// made through a local variable named claseAssortedBase.
    /// </summary>
    public partial class claseAssortedBase
    {
        /// <summary>
        /// Numbers are read and written with the es-MX culture, the same one the forms keep in
        /// their mexico field: "." for decimals and "," for thousands.
        /// </summary>
        readonly CultureInfo mexico = new CultureInfo("es-MX");

        public claseAssortedBase()
        {
        }

        #region conexiones

        // The keys are the ones claseConexion.LeerDataTable / EjecutarNonQuery / LeerString...
        // switch on. An unknown key makes those readers return nothing.

        public string Clocal { get { return "clocal"; } }

        /// <summary>
        /// The cloud key of this installation: "cnubemy" when the cloud is MySQL (NubeAmazon),
        /// "cnube" otherwise, as claseConexion.Conex chooses it.
        /// </summary>
        public string Cnube { get { return claseTemporal.NubeAmazon ? "cnubemy" : "cnube"; } }

        public string CnubeMy { get { return "cnubemy"; } }

        /// <summary>
        /// The SQL Server cloud, whatever NubeAmazon says. Used where the statements are SQL
        /// Server syntax.
        /// </summary>
        public string CnubeSql { get { return "cnube"; } }

        public string CnubeCfdiSql { get { return "cnubecfdi"; } }

        public string CnubeJalmeniaSql { get { return "cnubeorigo"; } }

        public string Cservidor { get { return "cservidor"; } }

        public string Cspeculum { get { return "cspeculum"; } }

        public string ClocalCfdi { get { return "clocalcfdi"; } }

        /// <summary>
        /// The local jalmenia (origin) database; claseConexion names it "clocalorigo".
        /// </summary>
        public string ClocalJalmenia { get { return "clocalorigo"; } }

        #endregion

        #region tablas y grids

        /// <summary>
        /// True only when every table is non-null and has at least one row. With no table at
        /// all it is false.
        /// </summary>
        public bool DatatableWhithRows(params DataTable[] tablas)
        {
            bool result = tablas != null && tablas.Length > 0;
            if (!result)
            {
                return false;
            }
            foreach (DataTable dtData in tablas)
            {
                result = dtData != null && dtData.Rows.Count > 0;
                if (!result)
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// True when the table is non-null and has exactly the given number of rows.
        /// </summary>
        public bool DatatableWhithRowsEqual(DataTable dtData, int renglones)
        {
            return dtData != null && dtData.Rows.Count == renglones;
        }

        /// <summary>
        /// True when the grid has more rows than minimo.
        /// </summary>
        public bool GridWhithRows(DataGridView grid, int minimo = 0)
        {
            return grid != null && grid.Rows.Count > minimo;
        }

        /// <summary>
        /// True when the grid has more rows than minimo and at least one selected row, so
        /// SelectedRows[0] can be read.
        /// </summary>
        public bool GridWhithRowsSel(DataGridView grid, int minimo = 0)
        {
            return GridWhithRows(grid, minimo) && grid.SelectedRows.Count > 0;
        }

        /// <summary>
        /// True when the grid has more rows than minimo and at least one selected cell, so
        /// SelectedCells[0] can be read.
        /// </summary>
        public bool GridWhithCellsSel(DataGridView grid, int minimo = 0)
        {
            return GridWhithRows(grid, minimo) && grid.SelectedCells.Count > 0;
        }

        /// <summary>
        /// Wheel handler for combo boxes: while the list is closed the wheel is swallowed, so
        /// scrolling over a form does not change the selected value.
        /// </summary>
        public void combobox_MouseWheel(object sender, MouseEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            HandledMouseEventArgs he = e as HandledMouseEventArgs;
            if (he != null && (combo == null || !combo.DroppedDown))
            {
                he.Handled = true;
            }
        }

        #endregion

        #region conversiones

        /// <summary>
        /// Parses text as a decimal with the es-MX culture (leading/trailing spaces, sign and
        /// thousands separators allowed). Null, empty or unreadable text gives false.
        /// </summary>
        bool LeerDecimal(string texto, out decimal valor)
        {
            valor = 0;
            if (texto == null)
            {
                return false;
            }
            return decimal.TryParse(texto.Trim(), NumberStyles.Number, mexico, out valor);
        }

        bool LeerInt32(string texto, out int valor)
        {
            valor = 0;
            if (texto == null)
            {
                return false;
            }
            return int.TryParse(texto.Trim(), NumberStyles.Integer | NumberStyles.AllowThousands, mexico, out valor);
        }

        static string TextoCelda(DataGridViewCell celda)
        {
            return celda == null || celda.Value == null || celda.Value == DBNull.Value ? string.Empty : celda.Value.ToString();
        }

        static string TextoColumna(DataRow renglon, string columna)
        {
            try
            {
                object o = renglon[columna];
                return o == null || o == DBNull.Value ? string.Empty : Convert.ToString(o, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Text as a decimal; 0 when it cannot be read.
        /// </summary>
        public decimal Dec0(string texto)
        {
            decimal d;
            return LeerDecimal(texto, out d) ? d : 0;
        }

        /// <summary>
        /// The cell's value as a decimal; 0 for an empty or unreadable cell.
        /// </summary>
        public decimal Dec0(DataGridViewCell celda)
        {
            return Dec0(TextoCelda(celda));
        }

        /// <summary>
        /// Element indice of a split text as a decimal; 0 when the element is missing or
        /// unreadable (for example "3*750123" split on "*" gives 3 at index 0).
        /// </summary>
        public decimal Dec0(string[] partes, int indice)
        {
            return partes != null && indice >= 0 && indice < partes.Length ? Dec0(partes[indice]) : 0;
        }

        /// <summary>
        /// A column of the row as a decimal; 0 for DBNull, a missing column or unreadable text.
        /// </summary>
        public decimal Dec0(DataRow renglon, string columna)
        {
            if (renglon == null)
            {
                return 0;
            }
            object o;
            try { o = renglon[columna]; } catch (Exception) { return 0; }
            if (o == null || o == DBNull.Value)
            {
                return 0;
            }
            if (o is decimal || o is double || o is float || o is int || o is long || o is short || o is byte)
            {
                return Convert.ToDecimal(o);
            }
            return Dec0(o.ToString());
        }

        /// <summary>
        /// Same reading as Dec0: 0 when the text is not a number.
        /// </summary>
        public decimal Decimal0(string texto)
        {
            return Dec0(texto);
        }

        /// <summary>
        /// Text as a decimal; 1 when it cannot be read. A readable 0 stays 0.
        /// </summary>
        public decimal Decimal1(string texto)
        {
            decimal d;
            return LeerDecimal(texto, out d) ? d : 1;
        }

        /// <summary>
        /// The cell's value as a decimal; -1 when empty or unreadable, so callers that require
        /// a value above -1 reject it.
        /// </summary>
        public decimal DecimalMenos1(DataGridViewCell celda)
        {
            decimal d;
            return LeerDecimal(TextoCelda(celda), out d) ? d : -1;
        }

        public bool DecimalConvertible(string texto)
        {
            decimal d;
            return LeerDecimal(texto, out d);
        }

        public bool DecimalConvertible(DataGridViewCell celda)
        {
            return DecimalConvertible(TextoCelda(celda));
        }

        /// <summary>
        /// Truncates (never rounds) to the given number of decimals: 15.7407409 to 6 gives
        /// 15.740740, and -1.239 to 2 gives -1.23.
        /// </summary>
        public decimal DecTruncate(decimal valor, int decimales)
        {
            if (decimales < 0)
            {
                decimales = 0;
            }
            decimal factor = 1;
            for (int i = 0; i < decimales; i++)
            {
                factor *= 10;
            }
            return Math.Truncate(valor * factor) / factor;
        }

        /// <summary>
        /// Same truncation as DecTruncate, used by the Obsalin price screens.
        /// </summary>
        public decimal TruncateObsalin(decimal valor, int decimales)
        {
            return DecTruncate(valor, decimales);
        }

        /// <summary>
        /// Same truncation as DecTruncate, used by the Versatil quotation screens.
        /// </summary>
        public decimal TruncateVersatil(decimal valor, int decimales)
        {
            return DecTruncate(valor, decimales);
        }

        /// <summary>
        /// The value as text with up to the given decimals and no trailing zeros or thousands
        /// separators: 2.500 with 3 gives "2.5", 27 gives "27".
        /// </summary>
        public string DecimalToStr(decimal valor, int decimales)
        {
            string formato = decimales > 0 ? "0." + new string('#', decimales) : "0";
            return valor.ToString(formato, mexico);
        }

        /// <summary>
        /// Text as an int; 0 when it cannot be read.
        /// </summary>
        public int Int32v0(string texto)
        {
            int i;
            return LeerInt32(texto, out i) ? i : 0;
        }

        /// <summary>
        /// The cell's value as an int; 0 for an empty or unreadable cell.
        /// </summary>
        public int Int32v0(DataGridViewCell celda)
        {
            return Int32v0(TextoCelda(celda));
        }

        /// <summary>
        /// The combo's SelectedValue as an int; 0 when nothing is selected or it is not a number.
        /// </summary>
        public int Int32v0(ComboBox combo)
        {
            if (combo == null || combo.SelectedValue == null || combo.SelectedValue == DBNull.Value)
            {
                return 0;
            }
            try
            {
                return Convert.ToInt32(combo.SelectedValue, mexico);
            }
            catch (Exception)
            {
                return Int32v0(combo.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// A column of the row as an int (decimals are truncated); 0 when missing or unreadable.
        /// </summary>
        public int Int32v0(DataRow renglon, string columna)
        {
            int i;
            string texto = TextoColumna(renglon, columna);
            if (LeerInt32(texto, out i))
            {
                return i;
            }
            decimal d;
            return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? (int)Math.Truncate(d) : 0;
        }

        /// <summary>
        /// Text as an int; 1 when it cannot be read.
        /// </summary>
        public int Int32v1(string texto)
        {
            int i;
            return LeerInt32(texto, out i) ? i : 1;
        }

        /// <summary>
        /// A comma separated list of ids as ints ("1,3, 5" gives 1, 3, 5). Pieces that are not
        /// numbers are skipped; an empty text gives an empty list.
        /// </summary>
        public List<int> Int32Lista(string lista)
        {
            List<int> ids = new List<int>();
            if (string.IsNullOrEmpty(lista))
            {
                return ids;
            }
            foreach (string pieza in lista.Split(','))
            {
                int i;
                if (LeerInt32(pieza, out i))
                {
                    ids.Add(i);
                }
            }
            return ids;
        }

        /// <summary>
        /// A column of the row as a date; 1900-01-01 for DBNull, a missing column or text that
        /// is not a date, so callers can treat years up to 1900 as "no date".
        /// </summary>
        public DateTime DateTimev(DataRow renglon, string columna)
        {
            DateTime sinfecha = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                object o = renglon[columna];
                if (o == null || o == DBNull.Value)
                {
                    return sinfecha;
                }
                if (o is DateTime)
                {
                    return (DateTime)o;
                }
                DateTime f;
                return DateTime.TryParse(o.ToString(), mexico, DateTimeStyles.None, out f) ? f : sinfecha;
            }
            catch (Exception)
            {
                return sinfecha;
            }
        }

        /// <summary>
        /// A column of the row as a bool: true/false text or any nonzero number is true; DBNull,
        /// a missing column or other text gives false.
        /// </summary>
        public bool Boolv(DataRow renglon, string columna)
        {
            string texto = TextoColumna(renglon, columna).Trim();
            bool b;
            if (bool.TryParse(texto, out b))
            {
                return b;
            }
            decimal d;
            return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out d) && d != 0;
        }

        #endregion

        #region rangos

        // Each check is false when the text is not a number.

        public bool Int32GreaterThan(string texto, int limite)
        {
            int i;
            return LeerInt32(texto, out i) && i > limite;
        }

        public bool Int32GreaterEqual(string texto, int limite)
        {
            int i;
            return LeerInt32(texto, out i) && i >= limite;
        }

        public bool Int32LowerEqual(string texto, int limite)
        {
            int i;
            return LeerInt32(texto, out i) && i <= limite;
        }

        public bool DecimalGreaterThan(string texto, decimal limite)
        {
            decimal d;
            return LeerDecimal(texto, out d) && d > limite;
        }

        public bool DecimalGreaterEqual(string texto, decimal limite)
        {
            decimal d;
            return LeerDecimal(texto, out d) && d >= limite;
        }

        public bool DecimalLowerEqual(string texto, decimal limite)
        {
            decimal d;
            return LeerDecimal(texto, out d) && d <= limite;
        }

        /// <summary>
        /// True when the text is a number from minimo to maximo, both included.
        /// </summary>
        public bool DecimalRango(string texto, decimal minimo, decimal maximo)
        {
            decimal d;
            return LeerDecimal(texto, out d) && d >= minimo && d <= maximo;
        }

        #endregion
    }
}
