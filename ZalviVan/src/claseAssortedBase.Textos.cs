using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZalviVan
{
    /// <summary>
    /// Text helpers: amount in words, cleaning of typed and imported text, cell and array
    /// readers, regional settings and the lookups used by the catalog import.
    /// </summary>
    public partial class claseAssortedBase
    {
        #region numero a letras

        static readonly string[] Unidades_ = { "", "UN", "DOS", "TRES", "CUATRO", "CINCO", "SEIS", "SIETE", "OCHO", "NUEVE",
            "DIEZ", "ONCE", "DOCE", "TRECE", "CATORCE", "QUINCE", "DIECISEIS", "DIECISIETE", "DIECIOCHO", "DIECINUEVE",
            "VEINTE", "VEINTIUN", "VEINTIDOS", "VEINTITRES", "VEINTICUATRO", "VEINTICINCO", "VEINTISEIS", "VEINTISIETE", "VEINTIOCHO", "VEINTINUEVE" };

        static readonly string[] Decenas_ = { "", "", "", "TREINTA", "CUARENTA", "CINCUENTA", "SESENTA", "SETENTA", "OCHENTA", "NOVENTA" };

        static readonly string[] Centenas_ = { "", "CIENTO", "DOSCIENTOS", "TRESCIENTOS", "CUATROCIENTOS", "QUINIENTOS",
            "SEISCIENTOS", "SETECIENTOS", "OCHOCIENTOS", "NOVECIENTOS" };

        /// <summary>
        /// 0 to 999 in words; 100 alone is "CIEN".
        /// </summary>
        static string Centenas(int n)
        {
            if (n == 0)
            {
                return string.Empty;
            }
            if (n == 100)
            {
                return "CIEN";
            }
            int c = n / 100;
            int r = n % 100;
            string texto = Centenas_[c];
            string resto;
            if (r < 30)
            {
                resto = Unidades_[r];
            }
            else
            {
                resto = Decenas_[r / 10] + (r % 10 > 0 ? " Y " + Unidades_[r % 10] : string.Empty);
            }
            return (texto + " " + resto).Trim();
        }

        /// <summary>
        /// A whole number in words, up to the trillions: 1,000 is "MIL", 2,001,000 is "DOS
        /// MILLONES MIL", 0 is "CERO".
        /// </summary>
        static string EnteroALetras(long n)
        {
            if (n == 0)
            {
                return "CERO";
            }
            StringBuilder sb = new StringBuilder();
            long billones = n / 1000000000000L;
            long millones = (n / 1000000L) % 1000000L;
            long miles = (n / 1000L) % 1000L;
            long unidades = n % 1000L;
            if (billones > 0)
            {
                sb.Append(billones == 1 ? "UN BILLON " : EnteroALetras(billones) + " BILLONES ");
            }
            if (millones > 0)
            {
                sb.Append(millones == 1 ? "UN MILLON " : MilesALetras((int)millones) + " MILLONES ");
            }
            if (miles > 0)
            {
                sb.Append(miles == 1 ? "MIL " : Centenas((int)miles) + " MIL ");
            }
            if (unidades > 0)
            {
                sb.Append(Centenas((int)unidades));
            }
            return sb.ToString().Trim();
        }

        static string MilesALetras(int n)
        {
            int miles = n / 1000;
            int resto = n % 1000;
            string texto = miles == 0 ? string.Empty : (miles == 1 ? "MIL" : Centenas(miles) + " MIL");
            return (texto + " " + Centenas(resto)).Trim();
        }

        /// <summary>
        /// Amount in words the way Mexican invoices and receipts print it: the whole part in
        /// words, the currency description, the cents as NN/100 and the currency mark, which is
        /// "M.N." for Mexican pesos (symbol "$" or "MXN", or a description with "PESO") and the
        /// symbol itself otherwise. 123.45 with "PESOS" and "MXN" gives
        /// "CIENTO VEINTITRES PESOS 45/100 M.N."; exact millions take "DE": "UN MILLON DE PESOS
        /// 00/100 M.N.". Cents are rounded to two places; text that is not a number counts as 0.
        /// </summary>
        public string NumeroALetras(string numero, string moneda, string simbolo)
        {
            decimal importe;
            if (!LeerDecimal(numero, out importe) &&
                !decimal.TryParse((numero ?? string.Empty).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out importe))
            {
                importe = 0;
            }
            importe = Math.Round(Math.Abs(importe), 2, MidpointRounding.AwayFromZero);
            long entero = (long)Math.Truncate(importe);
            int centavos = (int)((importe - entero) * 100);

            string letras = EnteroALetras(entero);
            if (entero > 0 && entero % 1000000L == 0)
            {
                letras += " DE";
            }

            string descripcion = (moneda ?? string.Empty).Trim().ToUpper();
            string marca = (simbolo ?? string.Empty).Trim().ToUpper();
            if (marca == "$" || marca == "MXN" || marca == "MN" || descripcion.Contains("PESO"))
            {
                marca = "M.N.";
            }

            StringBuilder sb = new StringBuilder(letras);
            if (descripcion.Length > 0)
            {
                sb.Append(" ").Append(descripcion);
            }
            sb.Append(" ").Append(centavos.ToString("00")).Append("/100");
            if (marca.Length > 0)
            {
                sb.Append(" ").Append(marca);
            }
            return sb.ToString();
        }

        #endregion

        #region limpieza de textos

        /// <summary>
        /// Text as it may be stored: trimmed, quotes, backslashes and pipes removed, tabs and line
        /// breaks turned into spaces, and ñ/Ñ replaced by n/N. Null gives "".
        /// </summary>
        public string TextoPermitidoStr(string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder(texto.Length);
            foreach (char c in texto)
            {
                switch (c)
                {
                    case '\'':
                    case '"':
                    case '\\':
                    case '|':
                    case '`':
                        break;
                    case 'ñ':
                        sb.Append('n');
                        break;
                    case 'Ñ':
                        sb.Append('N');
                        break;
                    default:
                        sb.Append(char.IsControl(c) ? ' ' : c);
                        break;
                }
            }
            return sb.ToString().Trim();
        }

        /// <summary>
        /// TextoPermitidoStr of the control's text (text boxes and the like).
        /// </summary>
        public string TextoPermitidoTxt(Control caja)
        {
            return caja == null ? string.Empty : TextoPermitidoStr(caja.Text);
        }

        /// <summary>
        /// A name as it is saved: TextoPermitidoStr with runs of spaces collapsed to one.
        /// </summary>
        public string LimpiarString(string texto)
        {
            return Regex.Replace(TextoPermitidoStr(texto), @"\s{2,}", " ");
        }

        /// <summary>
        /// Free text for a CFDI attribute: line breaks and tabs become spaces, pipes (the
        /// original-chain separator) are removed, runs of spaces collapse to one and the ends
        /// are trimmed. Null gives "".
        /// </summary>
        public string LimpiarStringCfdi(string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return string.Empty;
            }
            string limpio = texto.Replace("|", string.Empty);
            limpio = Regex.Replace(limpio, @"[\r\n\t]", " ");
            limpio = Regex.Replace(limpio, @"\s{2,}", " ");
            return limpio.Trim();
        }

        /// <summary>
        /// The customer number the way it is stored when a customer is saved (TextoPermitido), so
        /// a typed number can be looked up.
        /// </summary>
        public string ClienteNumeroStr(string numero)
        {
            return TextoPermitidoStr(numero);
        }

        /// <summary>
        /// Removes leading zeros when quitar is true ("000123" gives "123"). A code made only of
        /// zeros, or quitar false, is returned as it is.
        /// </summary>
        public string StringQuitarCeroInicial(string codigo, bool quitar)
        {
            if (!quitar || string.IsNullOrEmpty(codigo))
            {
                return codigo ?? string.Empty;
            }
            string sinceros = codigo.TrimStart('0');
            return sinceros.Length > 0 ? sinceros : codigo;
        }

        /// <summary>
        /// Only the digits and the decimal point of a scale reading: "ST,GS  +001.250kg" gives
        /// "001.250".
        /// </summary>
        public string GetSoloNumeros(string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            foreach (char c in texto)
            {
                if (char.IsDigit(c) || c == '.')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Separators for splitting a scale reading: every letter when SepararPorLetras is on,
        /// carriage return and line feed when SepararPorEnter is on.
        /// </summary>
        public string[] SetSeparador(claseBasculasLocal bascula)
        {
            List<string> separadores = new List<string>();
            if (bascula != null && bascula.SepararPorLetras)
            {
                for (char c = 'A'; c <= 'Z'; c++)
                {
                    separadores.Add(c.ToString());
                    separadores.Add(char.ToLowerInvariant(c).ToString());
                }
            }
            if (bascula != null && bascula.SepararPorEnter)
            {
                separadores.Add("\r");
                separadores.Add("\n");
            }
            return separadores.ToArray();
        }

        /// <summary>
        /// How many times caracter appears in texto ("2*750*15" with "*" gives 2).
        /// </summary>
        public int ContarCaracter(string texto, string caracter)
        {
            if (string.IsNullOrEmpty(texto) || string.IsNullOrEmpty(caracter))
            {
                return 0;
            }
            int cuenta = 0;
            int i = texto.IndexOf(caracter, StringComparison.Ordinal);
            while (i >= 0)
            {
                cuenta++;
                i = texto.IndexOf(caracter, i + caracter.Length, StringComparison.Ordinal);
            }
            return cuenta;
        }

        /// <summary>
        /// True when the address has the user@domain.ext shape. An empty address passes when
        /// obligatorio is false and fails when it is true.
        /// </summary>
        public bool ValidarCorreo(string correo, bool obligatorio)
        {
            correo = (correo ?? string.Empty).Trim();
            if (correo.Length == 0)
            {
                return !obligatorio;
            }
            return Regex.IsMatch(correo, @"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,]+$");
        }

        /// <summary>
        /// Breaks a long text (seals, original chain) into lines of at most longitud characters.
        /// </summary>
        public string FormatearStringRecibo(string texto, int longitud)
        {
            if (string.IsNullOrEmpty(texto) || longitud <= 0)
            {
                return texto ?? string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < texto.Length; i += longitud)
            {
                if (i > 0)
                {
                    sb.Append(Environment.NewLine);
                }
                sb.Append(texto.Substring(i, Math.Min(longitud, texto.Length - i)));
            }
            return sb.ToString();
        }

        #endregion

        #region lectores de celdas y arreglos

        /// <summary>
        /// The cell's value as text; "" when the cell or its value is empty.
        /// </summary>
        public string StringCelda(DataGridViewCell celda)
        {
            return TextoCelda(celda);
        }

        /// <summary>
        /// The cell's value as text; "0" when the cell or its value is empty.
        /// </summary>
        public string StringCelda0(DataGridViewCell celda)
        {
            string texto = TextoCelda(celda).Trim();
            return texto.Length > 0 ? texto : "0";
        }

        /// <summary>
        /// Element indice of the array; "" when it is missing.
        /// </summary>
        public string StringArray(string[] partes, int indice)
        {
            return partes != null && indice >= 0 && indice < partes.Length && partes[indice] != null ? partes[indice] : string.Empty;
        }

        /// <summary>
        /// A column of the row as text; "" for DBNull or a missing column.
        /// </summary>
        public string StringDataRow(DataRow renglon, string columna)
        {
            if (renglon == null)
            {
                return string.Empty;
            }
            try
            {
                object o = renglon[columna];
                return o == null || o == DBNull.Value ? string.Empty : o.ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The column's values joined with the separator, in row order: ids 3 and 5 with ","
        /// give "3,5". An empty or missing table gives "".
        /// </summary>
        public string StringConcatenar(DataTable tabla, string columna, string separador)
        {
            if (tabla == null || !tabla.Columns.Contains(columna))
            {
                return string.Empty;
            }
            List<string> valores = new List<string>();
            foreach (DataRow renglon in tabla.Rows)
            {
                valores.Add(StringDataRow(renglon, columna));
            }
            return string.Join(separador ?? string.Empty, valores);
        }

        /// <summary>
        /// The trimmed text of an Excel cell (1-based row and column) of a worksheet range; ""
        /// for an empty cell or when the cell cannot be read. The range is read late-bound, so any
        /// Excel interop Range (or a copy embedded in the calling assembly) can be passed.
        /// </summary>
        public string StringExcel(object rango, int fila, int columna)
        {
            try
            {
                object celdas = rango.GetType().InvokeMember("Cells", BindingFlags.GetProperty, null, rango, null);
                object celda = celdas.GetType().InvokeMember("Item", BindingFlags.GetProperty, null, celdas, new object[] { fila, columna });
                object valor = celda.GetType().InvokeMember("Value2", BindingFlags.GetProperty, null, celda, null);
                return valor == null ? string.Empty : Convert.ToString(valor, mexico).Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #endregion

        #region regiones

        /// <summary>
        /// True when the machine's number format is the Mexican one: "." for decimals and ","
        /// for thousands.
        /// </summary>
        public bool RegionNumeros()
        {
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            return nf.NumberDecimalSeparator == "." && nf.NumberGroupSeparator == ",";
        }

        /// <summary>
        /// True when the machine's short date is day first with "/" (dd/MM/yyyy), as the code
        /// parses and prints dates.
        /// </summary>
        public bool RegionFechas()
        {
            DateTimeFormatInfo df = CultureInfo.CurrentCulture.DateTimeFormat;
            return df.DateSeparator == "/" && df.ShortDatePattern.TrimStart().StartsWith("d", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The country whose Spanish regional settings the program expects (Mexico), in its own
        /// language.
        /// </summary>
        public string PaisNombre
        {
            get
            {
                try
                {
                    return new RegionInfo("MX").NativeName;
                }
                catch (Exception)
                {
                    return "México";
                }
            }
        }

        /// <summary>
        /// The frames of the "working" animation shown after a loader's message; callers cycle
        /// through the first four.
        /// </summary>
        public List<string> LoaderChars()
        {
            return new List<string> { ".", "..", "...", "...." };
        }

        #endregion

        #region catalogos de importacion

        /// <summary>
        /// Rate of an imported tax cell: "16", "16%", "0.16" and "IVA 16" all give 16.
        /// </summary>
        decimal TasaDeTexto(string texto)
        {
            decimal tasa;
            string numero = GetSoloNumeros(texto);
            if (!decimal.TryParse(numero, NumberStyles.Number, CultureInfo.InvariantCulture, out tasa))
            {
                return -1;
            }
            return tasa > 0 && tasa < 1 ? tasa * 100 : tasa;
        }

        /// <summary>
        /// Id of the active tax of the given type (imp_tipo 1 = IVA, 2 = IEPS) whose rate matches
        /// the text; 0 when none does or the text has no number.
        /// </summary>
        int IdImpuestoPorTasa(string texto, int tipo)
        {
            decimal tasa = TasaDeTexto(texto);
            if (tasa < 0)
            {
                return 0;
            }
            DataTable impuestos = new claseImpuestosLocal().LeerImpuestos();
            if (!DatatableWhithRows(impuestos))
            {
                return 0;
            }
            foreach (DataRow renglon in impuestos.Rows)
            {
                if (Int32v0(renglon, "imp_tipo") == tipo && TasaFraccion(renglon) * 100 == tasa)
                {
                    return Int32v0(renglon, "imp_id");
                }
            }
            return 0;
        }

        /// <summary>
        /// Id of the IVA (imp_tipo 1) with the rate written in an imported article row.
        /// </summary>
        public int Ivas(string iva)
        {
            return IdImpuestoPorTasa(iva, 1);
        }

        /// <summary>
        /// Id of the second tax (IEPS, imp_tipo 2) with the rate written in an imported article
        /// row; 0 when the cell is empty or no such tax exists, which callers treat as "none".
        /// </summary>
        public int Impuestos(string impuesto)
        {
            return (impuesto ?? string.Empty).Trim().Length == 0 ? 0 : IdImpuestoPorTasa(impuesto, 2);
        }

        /// <summary>
        /// Id of the active unit of measure whose description or SAT key matches the imported
        /// text, ignoring case; the favourite unit when none does.
        /// </summary>
        public int Unidades(string unidad)
        {
            claseCatUmLocal um = new claseCatUmLocal();
            string buscada = (unidad ?? string.Empty).Trim();
            DataTable unidades = um.LeerUnidades();
            if (buscada.Length > 0 && DatatableWhithRows(unidades))
            {
                foreach (DataRow renglon in unidades.Rows)
                {
                    if (string.Equals(StringDataRow(renglon, "um_descripcion").Trim(), buscada, StringComparison.OrdinalIgnoreCase) ||
                        string.Equals(StringDataRow(renglon, "um_clavesat").Trim(), buscada, StringComparison.OrdinalIgnoreCase))
                    {
                        return Int32v0(renglon, "um_id");
                    }
                }
            }
            return um.LeerIdUnidadFavorita();
        }

        /// <summary>
        /// The value stored in alot_caducado: 1 when the expiry date is before today, 0 otherwise.
        /// </summary>
        public int LoteCaducado(DateTime caducidad)
        {
            return caducidad.Date < DateTime.Today ? 1 : 0;
        }

        #endregion
    }
}
