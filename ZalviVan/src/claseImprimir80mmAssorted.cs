/*
 * Prints a stock report for a list of articles on a narrow raw-text printer.
 * ImprimirArticulosExistencias builds a header from the branch's ticket format rows, each line
 * centred by Centrar. It appends the body from BodyArtExistencias and sends it once, cutting only
 * when a cut sequence is given. The padleftt width is used both to centre the header and to
 * truncate and right-align the body lines.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseImprimir80mmAssorted
    {
        private claseTicketsaLocal ClassTicLocal = new claseTicketsaLocal();

        public claseImprimir80mmAssorted() { }

        public void MandarImprimirGeneric(string Impresora, string TextoTicket)
        {
            claseRawPrinterHelper.Send(Impresora, TextoTicket);
        }

        public void CortarTicket(string Impresora, string Comandos)
        {
            string Codigo = string.Empty;
            string[] InstComandos = Comandos.Split(',');
            foreach (string rowInst in InstComandos)
            {
                try
                {
                    if (rowInst.Contains("++"))//si el comando contiene el texto "++" entonces se convierte el asccii en char
                    {
                        int num = Convert.ToInt32(rowInst.Replace("++", string.Empty));
                        Codigo += Convert.ToString((char)(num));
                    }
                    else
                    {
                        Codigo += rowInst;
                    }
                }
                catch (Exception)
                {
                    Codigo += rowInst;
                }
            }
            claseRawPrinterHelper.Send(Impresora, Codigo);
        }


        /// <summary>
        /// Reads the branch's format rows like the quotation header, skipping the last row, but
        /// trims each text and centres it within columnas. Empty texts still give blank lines.
        /// </summary>
        public string EncabezadoPie(int idsucursal, string Tipo, int columnas)
        {

            string Json = Environment.NewLine;
            DataTable dtEncTick = ClassTicLocal.LeerFormatoTicket(idsucursal, Tipo);
            int rows = dtEncTick.Rows.Count;
            string text = string.Empty;
            int i = 1;
            foreach (DataRow row in dtEncTick.Rows)
            {
                if (i != rows)
                {
                    string txt = row["for_texto"].ToString().Trim();
                    if (txt == string.Empty)
                    {
                        text = text + Json;
                    }
                    else
                    {
                        txt = Centrar(txt, columnas);
                        text = text + txt + Json;
                    }
                }
                i = i + 1;
            }
            return text;
        }

        /// <summary>
        /// Left-pads by half of the free space using integer division, for example "ABC" in 32
        /// columns gets 14 spaces; text at or over the width gets no padding.
        /// </summary>
        private string Centrar(string renglon, int columnas)
        {
            string rtn = string.Empty;

            int number = 0;
            try
            {
                number = Convert.ToInt32((columnas - renglon.Length) / 2);
            }
            catch (Exception)
            {

            }

            for (int i = 0; i < number; i++)
            {
                rtn += " ";
            }

            return rtn + renglon;
        }

        public string BodyArtExistencias(DataTable dtArticulos, string sucursal, string almacen, int padleftt)
        {
            string Json = Environment.NewLine;
            string text = string.Empty;

            text += Json;
            text = text + "*** EXISTENCIAS ***" + Json;
            text = text + "SUCURSAL:" + Json;
            text = text + sucursal + Json;
            text = text + "ALMACEN:" + Json;
            text = text + almacen + Json;
            text = text + "______________________________" + Json + Json;


            foreach (System.Data.DataRow row in dtArticulos.Rows)
            {
                string codigo = row["art_codigo"].ToString();
                string codigoalt = row["art_codigoalterno"].ToString();
                string marca = row["mar_nombre"].ToString();
                string nombre = row["art_nombre"].ToString();
                string umimpre = row["um_impresion"].ToString();
                string umimpre2 = row["um_impresion2"].ToString();
                string parte1 = string.Empty, parte2 = string.Empty;
                // The code and name share one line cut to the padleftt width; no further wrapping
                // is done.
                string cbods1 = codigo + "|" + nombre;
                if (cbods1.Length > padleftt)//32
                {
                    cbods1 = cbods1.Substring(0, padleftt);//32
                }

                decimal ex1 = Convert.ToDecimal(row["exi_existencia"]);
                decimal ex2 = Convert.ToDecimal(row["exi_existencia2"]);

                // A stock of zero is left out, so with only a second stock the line starts with
                // "|", for example "|5PZA", and with neither only the name line is printed.
                if (ex1 != 0)
                {
                    parte1 = ex1.ToString("###,##0.###") + umimpre;
                }

                if (ex2 != 0)
                {
                    parte2 = ex2.ToString("###,##0.###") + umimpre2;
                    parte1 = parte1 + "|" + parte2;
                }

                text = text + cbods1 + Json;
                if (parte1.Length > 0)
                {
                    // Right-aligns the stock under the name line within the same width.
                    parte1 = parte1.PadLeft(padleftt);
                    text = text + parte1 + Json;
                }

            }

            // Trailing blank lines feed the end of the report past the cutter.
            text = text + Json + Json + Json + Json + Json;
            return text;
        }

        public void ImprimirArticulosExistencias(string Impresora, string ComandosCortar, int idsucursal, DataTable dtArticulos, string sucursal, string almacen, int padleftt)
        {
            string Encabezado = EncabezadoPie(idsucursal, "encabezado", padleftt);
            Encabezado += BodyArtExistencias(dtArticulos, sucursal, almacen, padleftt);
            MandarImprimirGeneric(Impresora, Encabezado);
            // An empty cut sequence skips cutting.
            if (ComandosCortar.Length > 0)
            {
                CortarTicket(Impresora, ComandosCortar);
            }
        }



    }

}
