/*
 * Builds the plain-text pieces of 80 mm X and Z cash-cut tickets and sends raw strings to a named
 * printer through claseRawPrinterHelper. AbrirGaveta and CortarTicket share one parser that turns
 * a comma-separated command list into a raw string, where an item such as "++27" becomes the
 * character with that code. EncabezadoPie reads the branch's ticket format rows and centers them,
 * and both EncabezadoCorte overloads prepend that header to a title, folio, branch and start and
 * end block. The header methods read from the cloud classes or the local ones depending on the
 * Nube flag, and they replace several shared instance fields on every call.
 */
using Gma.QrCodeNet.Encoding;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Globalization;
using System.Linq;

namespace ZalviVan
{
    public partial class claseImprimir80mmCortes
    {
        #region Manejo Global de Varibales
        /// <summary>
        /// Only kept as a field; the date formatting further down runs under the thread's current
        /// culture, not this one.
        /// </summary>
        System.Globalization.CultureInfo mexico = System.Globalization.CultureInfo.CreateSpecificCulture("es-mx");
        claseCortesX ClassCx = new claseCortesX();
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();

        claseCortesZ ClassCz = new claseCortesZ();
        claseCortesZLocal ClassCzLoc = new claseCortesZLocal();

        claseTicketsa ClassTic = new claseTicketsa();
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();

        claseAmbCorZLocal ClassAmbZLoc = new claseAmbCorZLocal();
        claseAmbCorXLocal ClassAmbXLoc = new claseAmbCorXLocal();
        claseAmbFacLocal ClassAmbFacLoc = new claseAmbFacLocal();
        claseAmbVenLocal ClassAmbVentaLoc = new claseAmbVenLocal();
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        claseSucursalesTerminalesLocal ClassTermLoc = new claseSucursalesTerminalesLocal();
        claseArticulosFiltrosEspecialesLocal ClassFilEspLoc = new claseArticulosFiltrosEspecialesLocal();
        claseArticulosClasificacionesLocal ClassClaLoc = new claseArticulosClasificacionesLocal();
        claseArticulosCla1Local ClassCla1Loc = new claseArticulosCla1Local();
        claseArticulosCla2Local ClassCla2Loc = new claseArticulosCla2Local();
        claseCatFormaDePagoLocal ClassForPagoLoc = new claseCatFormaDePagoLocal();

        /// <summary>
        /// The two currency helpers start as default instances and are replaced in the constructor
        /// by instances loaded for the configured first and second currency ids; their Descripcion
        /// is what the header title shows for moneda 1 or 2.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseImprimir80mmCortes()
        {
            // Each instance looks up the id once and then rebuilds itself from it, so the
            // constructor reads configuration as soon as the printer object is created.
            int m1l = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(m1l);

            int m2l = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(m2l);
        }
        #endregion

        /// <summary>
        /// Parses Comandos into a raw string, sends it as one job, and then sends character 27
        /// followed by character 12 as a second job. For example, "++27,p,++0" turns into character
        /// 27, the letter p and character 0. An empty Comandos still yields one empty item, so an
        /// empty first job is sent before the two-character one.
        /// </summary>
        public void AbrirGaveta(string Impresora, string Comandos)
        {
            string Comando1 = string.Empty;

            //Seperadores de los comandos obtenidos por el sistema
            char[] separadores = new char[] { ',' };
            //Crea un arreglo con los comandos a enviar

            //Barremos los comandos obtenidos para armar la cadena final a enviar
            foreach (string RAWBytes in Comandos.Split(separadores))
            {
                // A failed conversion on one item does not stop the loop; that item is kept as
                // literal text and the next item is still processed.
                try
                {
                    //Verificamos que la cadena tenga un simbolo especifico refeente a que es un codigo ascii
                    if (RAWBytes.Contains("++"))
                    {
                        // All "++" pairs are removed before parsing, so "A++B" becomes "AB", fails
                        // Convert.ToInt32 and falls through to the catch, which appends "A++B"
                        // unchanged. A number outside the char range is truncated by the unchecked
                        // cast instead of throwing.
                        int ConvertirInt = Convert.ToInt32(RAWBytes.Replace("++", string.Empty));
                        Comando1 += Convert.ToString((char)ConvertirInt);
                    }
                    else
                    {
                        Comando1 += RAWBytes;
                    }
                }
                catch (System.Exception)
                {
                    Comando1 += RAWBytes;
                }
            }
            // The parsed commands go out before the fixed 27/12 pair, so the pair always arrives
            // last.
            claseRawPrinterHelper.Send(Impresora, Comando1);
            string e = Convert.ToString((char)27);
            string d = Convert.ToString((char)12);
            claseRawPrinterHelper.Send(Impresora, e + d);
        }

        /// <summary>
        /// Passes the ticket text straight to the raw printer helper with no parsing, so any
        /// control characters must already be in TextoTicket.
        /// </summary>
        public void MandarImprimirGeneric(string Impresora, string TextoTicket)
        {
            claseRawPrinterHelper.Send(Impresora, TextoTicket);
        }

        /// <summary>
        /// Uses the same comma and "++" parsing as AbrirGaveta but sends only the parsed string, as
        /// a single job with no trailing characters.
        /// </summary>
        public void CortarTicket(string Impresora, string Comandos)
        {
            string Comando1 = string.Empty;

            //Seperadores de los comandos obtenidos por el sistema
            char[] separadores = new char[] { ',' };
            //Crea un arreglo con los comandos a enviar
            //Barremos los comandos obtenidos para armar la cadena final a enviar
            foreach (string RAWBytes in Comandos.Split(separadores))
            {
                try
                {
                    //Verificamos que la cadena tenga un simbolo especifico refeente a que es un codigo ascii
                    if (RAWBytes.Contains("++"))
                    {
                        int ConvertirInt = Convert.ToInt32(RAWBytes.Replace("++", string.Empty));
                        Comando1 += Convert.ToString((char)ConvertirInt);
                    }
                    else
                    {
                        Comando1 += RAWBytes;
                    }
                }
                catch (System.Exception)
                {
                    Comando1 += RAWBytes;
                }
            }
            claseRawPrinterHelper.Send(Impresora, Comando1);


        }

        /// <summary>
        /// Returns the centered text of the format rows for the branch and Tipo (e.g.
        /// "encabezado"), one line per row with Environment.NewLine after each. The last row read
        /// is never emitted: with 4 rows, rows 1 to 3 are printed and row 4 is skipped, and with 0
        /// or 1 rows the result is empty. Blank or whitespace-only rows become empty lines instead
        /// of being centered.
        /// </summary>
        public string EncabezadoPie(int idsucursal, string Tipo, int columnas)
        {
            string salto = Environment.NewLine;
            DataTable EncabezadosTicket = ClassTicLoc.LeerFormatoTicket(idsucursal, Tipo);
            int Renglones = EncabezadosTicket.Rows.Count;
            string Final = string.Empty;
            int Contador2 = 1;

            foreach (DataRow row in EncabezadosTicket.Rows)
            {
                // Contador2 starts at 1 and is compared to the row count, which is what excludes
                // the final row.
                if (Contador2 != Renglones)
                {
                    string Texto = row["for_texto"].ToString().Trim();
                    if (Texto == string.Empty)
                    {
                        Final += salto;
                    }
                    else
                    {
                        Texto = Centrar(Texto, columnas);
                        Final = Final + Texto + salto;
                    }
                }

                Contador2 += 1;
            }
            return Final;
        }


        /// <summary>
        /// Left-pads renglon with spaces so it sits in the middle of a line of columnas characters,
        /// using integer division. With 40 columns, "HOLA" gets (40-4)/2 = 18 spaces and a
        /// 5-character text gets 17. When the text is longer than columnas the result is negative,
        /// the loop does not run and the text is returned unpadded; nothing is cut off at the
        /// right.
        /// </summary>
        private string Centrar(string renglon, int columnas)
        {
            string comp = string.Empty;
            int centrado = 0;

            try
            {
                centrado = Convert.ToInt32((columnas - renglon.Length) / 2);
            }
            catch (Exception)
            { }

            for (int x = 0; x < centrado; x++)
            {
                comp += " ";
            }

            return comp + renglon;
        }

        #region Cortes

        /// <summary>
        /// Builds the header block of an X ("x") or Z ("z") cut: the branch header from
        /// EncabezadoPie centered to padleftt columns, a title with the currency name for moneda 1
        /// or 2, the folio, the branch name, and the start and end cashier and time. The cut row
        /// must exist, because Rows[0] is read without checking. Any other tipocorte leaves head
        /// empty, skips both switches and returns the frame with an empty title and blank INICIO
        /// and FIN values.
        /// </summary>
        public string EncabezadoCorte(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube, int moneda)
        {
            string salto = Environment.NewLine;
            // Both settings objects are rebuilt for the branch on every call, so their
            // Imprimirhora flag reflects the idsucursal passed in, not an earlier call.
            ClassAmbZLoc = new claseAmbCorZLocal(idsucursal);
            ClassAmbXLoc = new claseAmbCorXLocal(idsucursal);
            decimal TipoCambio = 0;

            DataTable head = new DataTable();
            switch (tipocorte)
            {
                case "x":

                    // With Nube the cloud reader needs branch, terminal and cut id to find the
                    // row; the local reader needs only the cut id.
                    if (Nube == true)
                    {
                        head = ClassCx.LeerCorteXSingle(idsucursal, idterminal, idcorte);
                        TipoCambio = ClassCx.LeerTipoCambio(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        head = ClassCxLoc.LeerCorteXSingle(idcorte);
                        TipoCambio = ClassCxLoc.LeerTipoCambio(idcorte);
                    }
                    break;
                case "z":
                    if (Nube == true)
                    { 
                        head = ClassCz.LeerCorteZSingle(idsucursal, idterminal, idcorte);
                        TipoCambio = ClassCz.LeerTipoCambio(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        head = ClassCzLoc.LeerCorteZSingle(idcorte);
                        TipoCambio = ClassCzLoc.LeerTipoCambio(idcorte);
                    }
                    break;

                default:
                    break;
            }

            string Fini = string.Empty;
            string Ffin = string.Empty;
            string Cajeroi = string.Empty;
            string Cajero = string.Empty;
            string Titulo = string.Empty;
            // Formats the exchange rate with up to four decimals and thousands grouping, e.g.
            // 1234.5 gives "1,234.5" under a culture that uses comma grouping.
            string TCambio = TipoCambio.ToString("###,##0.####");

            switch (tipocorte)
            {
                #region x
                case "x":

                    Titulo = "*** CORTE X ***";
                    // Only moneda 1 or 2 adds a second title line; any other value leaves just the
                    // "CORTE X" line.
                    switch (moneda)
                    {
                        case 1:
                            Titulo += salto;
                            Titulo = Titulo + "* " + ClassM1Loc.Descripcion + " *";
                            break;
                        case 2:
                            Titulo += salto;
                            Titulo = Titulo + "* " + ClassM2Loc.Descripcion + " *";
                            break;
                        default:
                            break;
                    }

                    // The branch's X-cut setting decides whether the time (12-hour clock with
                    // AM/PM marker) is printed after the date; the month name comes from the
                    // current culture and the whole date is upper-cased.
                    if (ClassAmbXLoc.Imprimirhora)
                    {
                        Fini = Convert.ToDateTime(head.Rows[0]["corx_horainicio"]).ToString("dd MMMM yyyy hh:mm tt").ToUpper();
                    }
                    else
                    {
                        Fini = Convert.ToDateTime(head.Rows[0]["corx_horainicio"]).ToString("dd MMMM yyyy").ToUpper();
                    }

                    Cajeroi = head.Rows[0]["corx_cajeroinicio"].ToString();

                    // End time and end cashier are filled only for a closed cut; for an open one
                    // they stay empty and the FIN lines print with nothing after the label.
                    if (Convert.ToBoolean(head.Rows[0]["corx_cerrado"]) == true)
                    {
                        if (ClassAmbXLoc.Imprimirhora)
                        {
                            Ffin = Convert.ToDateTime(head.Rows[0]["corx_horafin"]).ToString("dd MMMM yyyy hh:mm tt").ToUpper();
                        }
                        else
                        {
                            Ffin = Convert.ToDateTime(head.Rows[0]["corx_horafin"]).ToString("dd MMMM yyyy").ToUpper();
                        }

                        Cajero = head.Rows[0]["corx_cajerofin"].ToString();

                    }
                    break;
                #endregion
                #region z

                case "z":
                    Titulo = "**** CORTE Z ***";

                    switch (moneda)
                    {
                        case 1:
                            Titulo += salto;
                            Titulo = Titulo + "* " + ClassM1Loc.Descripcion + " *";
                            break;
                        case 2:
                            Titulo += salto;
                            Titulo = Titulo + "* " + ClassM2Loc.Descripcion + " *";
                            break;
                        default:
                            break;
                    }

                    // Z cuts take the time flag from the Z-cut settings, so X and Z tickets of the
                    // same branch can differ on this.
                    if (ClassAmbZLoc.Imprimirhora)
                    {
                        Fini = Convert.ToDateTime(head.Rows[0]["corz_horainicio"]).ToString("dd MMMM yyyy hh:mm tt").ToUpper();
                    }
                    else
                    {
                        Fini = Convert.ToDateTime(head.Rows[0]["corz_horainicio"]).ToString("dd MMMM yyyy").ToUpper();
                    }
                    Cajeroi = head.Rows[0]["corz_cajeroinicio"].ToString();

                    if (Convert.ToBoolean(head.Rows[0]["corz_cerrado"]) == true)
                    {
                        if (ClassAmbZLoc.Imprimirhora)
                        {
                            Ffin = Convert.ToDateTime(head.Rows[0]["corz_horafin"]).ToString("dd MMMM yyyy hh:mm tt").ToUpper();
                        }
                        else
                        {
                            Ffin = Convert.ToDateTime(head.Rows[0]["corz_horafin"]).ToString("dd MMMM yyyy").ToUpper();
                        }
                        Cajero = head.Rows[0]["corz_cajerofin"].ToString();
                    }

                    break;
                #endregion
                default:
                    break;
            }


            // These shared fields are replaced for this branch and terminal before their Nombre,
            // Numero and Letra are read below.
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(idsucursal);
            ClassTermLoc = new claseSucursalesTerminalesLocal(idterminal);
            // Two blank lines follow the branch header so the title block starts separated from
            // it.
            string Dato = EncabezadoPie(idsucursal, "encabezado", padleftt) + salto + salto;
            Dato += "______________________________" + salto;
            Dato += Titulo + salto;
            Dato += "______________________________" + salto;
            // The folio joins the terminal number, the terminal letter and the cut id, e.g. Numero
            // 3, Letra "B" and cut 125 give "3B 125".
            string iddato = ClassTermLoc.Numero.ToString() + ClassTermLoc.Letra + " " + idcorte.ToString();
            string Prodig = Dato + "FOLIO : " + iddato + salto;
            Prodig += "SUC   : " + ClassSucOLoc.Nombre + salto;
            Prodig += "INICIO: " + Cajeroi + salto;
            Prodig += "INICIO: " + Fini + salto;
            Prodig += "FIN   : " + Cajero + salto;
            Prodig += "FIN   : " + Ffin + salto;
            // Ends with a separator and an empty line so the next section of the ticket can be
            // appended directly.
            Prodig += "______________________________" + salto + salto;
            return Prodig;

        }

        /// <summary>
        /// Same as the other overload, but the forma de pago text passed in is added to the
        /// currency line of the title. As the code stands this happens only for X cuts with moneda
        /// 1 or 2; the Z title is built without it.
        /// </summary>
        public string EncabezadoCorte(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube, int moneda, string formapagoo)
        {
            string salto = Environment.NewLine;
            ClassAmbZLoc = new claseAmbCorZLocal(idsucursal);
            ClassAmbXLoc = new claseAmbCorXLocal(idsucursal);
            decimal TipoCambio = 0;

            DataTable head = new DataTable();
            switch (tipocorte)
            {
                case "x":

                    if (Nube == true)
                    {
                        head = ClassCx.LeerCorteXSingle(idsucursal, idterminal, idcorte);
                        TipoCambio = ClassCx.LeerTipoCambio(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        head = ClassCxLoc.LeerCorteXSingle(idcorte);
                        TipoCambio = ClassCxLoc.LeerTipoCambio(idcorte);
                    }
                    break;
                case "z":
                    if (Nube == true)
                    {
                        head = ClassCz.LeerCorteZSingle(idsucursal, idterminal, idcorte);
                        TipoCambio = ClassCz.LeerTipoCambio(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        head = ClassCzLoc.LeerCorteZSingle(idcorte);
                        TipoCambio = ClassCzLoc.LeerTipoCambio(idcorte);
                    }
                    break;

                default:
                    break;
            }

            string Fini = string.Empty;
            string Ffin = string.Empty;
            string Cajeroi = string.Empty;
            string Cajero = string.Empty;
            string Titulo = string.Empty;
            string TCambio = TipoCambio.ToString("###,##0.####");

            switch (tipocorte)
            {
                #region x
                case "x":

                    Titulo = "*** CORTE X ***";
                    switch (moneda)
                    {
                        case 1:
                            Titulo += salto;
                            // Produces a line such as "* <currency> <payment form> *", with a
                            // single space on each side of formapagoo, so an empty formapagoo
                            // leaves two spaces before the closing star.
                            Titulo = Titulo + "* " + ClassM1Loc.Descripcion + " " + formapagoo + " *";
                            break;
                        case 2:
                            Titulo += salto;
                            Titulo = Titulo + "* " + ClassM2Loc.Descripcion + " "+ formapagoo +" *";
                            break;
                        default:
                            break;
                    }

                    if (ClassAmbXLoc.Imprimirhora)
                    {
                        Fini = Convert.ToDateTime(head.Rows[0]["corx_horainicio"]).ToString("dd MMMM yyyy hh:mm tt").ToUpper();
                    }
                    else
                    {
                        Fini = Convert.ToDateTime(head.Rows[0]["corx_horainicio"]).ToString("dd MMMM yyyy").ToUpper();
                    }

                    Cajeroi = head.Rows[0]["corx_cajeroinicio"].ToString();

                    if (Convert.ToBoolean(head.Rows[0]["corx_cerrado"]) == true)
                    {
                        if (ClassAmbXLoc.Imprimirhora)
                        {
                            Ffin = Convert.ToDateTime(head.Rows[0]["corx_horafin"]).ToString("dd MMMM yyyy hh:mm tt").ToUpper();
                        }
                        else
                        {
                            Ffin = Convert.ToDateTime(head.Rows[0]["corx_horafin"]).ToString("dd MMMM yyyy").ToUpper();
                        }

                        Cajero = head.Rows[0]["corx_cajerofin"].ToString();

                    }
                    break;
                #endregion
                #region z

                case "z":
                    // Unlike the X branch above, this title ignores formapagoo and matches the Z
                    // title of the first overload.
                    Titulo = "**** CORTE Z ***";

                    switch (moneda)
                    {
                        case 1:
                            Titulo += salto;
                            Titulo = Titulo + "* " + ClassM1Loc.Descripcion + " *";
                            break;
                        case 2:
                            Titulo += salto;
                            Titulo = Titulo + "* " + ClassM2Loc.Descripcion + " *";
                            break;
                        default:
                            break;
                    }

                    if (ClassAmbZLoc.Imprimirhora)
                    {
                        Fini = Convert.ToDateTime(head.Rows[0]["corz_horainicio"]).ToString("dd MMMM yyyy hh:mm tt").ToUpper();
                    }
                    else
                    {
                        Fini = Convert.ToDateTime(head.Rows[0]["corz_horainicio"]).ToString("dd MMMM yyyy").ToUpper();
                    }
                    Cajeroi = head.Rows[0]["corz_cajeroinicio"].ToString();

                    if (Convert.ToBoolean(head.Rows[0]["corz_cerrado"]) == true)
                    {
                        if (ClassAmbZLoc.Imprimirhora)
                        {
                            Ffin = Convert.ToDateTime(head.Rows[0]["corz_horafin"]).ToString("dd MMMM yyyy hh:mm tt").ToUpper();
                        }
                        else
                        {
                            Ffin = Convert.ToDateTime(head.Rows[0]["corz_horafin"]).ToString("dd MMMM yyyy").ToUpper();
                        }
                        Cajero = head.Rows[0]["corz_cajerofin"].ToString();
                    }

                    break;
                #endregion
                default:
                    break;
            }


            ClassSucOLoc = new claseSucursalesJalmeniaLocal(idsucursal);
            ClassTermLoc = new claseSucursalesTerminalesLocal(idterminal);
            // The rest of the block is assembled exactly as in the first overload, so a layout
            // change must be made in both methods to keep the two tickets the same.
            string Dato = EncabezadoPie(idsucursal, "encabezado", padleftt) + salto + salto;
            Dato += "______________________________" + salto;
            Dato += Titulo + salto;
            Dato += "______________________________" + salto;
            string iddato = ClassTermLoc.Numero.ToString() + ClassTermLoc.Letra + " " + idcorte.ToString();
            string Prodig = Dato + "FOLIO : " + iddato + salto;
            Prodig += "SUC   : " + ClassSucOLoc.Nombre + salto;
            Prodig += "INICIO: " + Cajeroi + salto;
            Prodig += "INICIO: " + Fini + salto;
            Prodig += "FIN   : " + Cajero + salto;
            Prodig += "FIN   : " + Ffin + salto;
            Prodig += "______________________________" + salto + salto;
            return Prodig;

        }


        #endregion
    }
}
