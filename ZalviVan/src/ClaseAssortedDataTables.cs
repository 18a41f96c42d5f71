/*
 * Builds in-memory DataTables used as fixed choice lists and as empty column layouts for sale
 * lines, invoice data, tax totals and spreadsheet imports. It also offers three lookups that turn
 * a stored id or text back into a name, a FontStyle or a GraphicsUnit. The class has no fields, so
 * calls can come in any order and each returned object belongs to its caller. Choice lists pair an
 * id column with a label, and the lookups read the same ids and texts the matching lists hold.
 * Layout methods only fix column names, types and order, which later code fills by name or,
 * through Rows.Add, by position.
 */
using System;
using System.Data;
using System.Drawing;

namespace ZalviVan {

    /// <summary>
    /// Supplies fixed option lists and empty table layouts; every method builds a new DataTable on
    /// each call, so callers can change what they get back without affecting other callers.
    /// </summary>
    public class ClaseAssortedDataTables {

        #region Constructores

        /// <summary>
        /// Takes no arguments and sets nothing. The class has no fields, so one instance can serve
        /// every list, and separate instances share nothing between them.
        /// </summary>
        public ClaseAssortedDataTables() {
        }

        #endregion

        #region Pv

        #region Ventanas de Venta

        /// <summary>
        /// Ids from 1 to 13 select the sale window; callers that store an id depend on these
        /// numbers staying fixed.
        /// </summary>
        public DataTable ListaVentanasDeVenta() {
            // Rows are filled by position through Rows.Add with an object array, so each array
            // gives the Int32 id first and the name second. Reversing the two throws, because a
            // text such as NORMAL cannot be stored in the Int32 dt_id column.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));

            // Ids 1 and 2 are the plain windows, 3 to 5 the touch windows and 6 to 9 the
            // restaurant windows. A new window needs an id not yet used, 14 being the next free
            // one, so that no stored id changes meaning.
            tabla.Rows.Add(new object[] { 1, "NORMAL" });
            tabla.Rows.Add(new object[] { 2, "EXISTENCIA BINARIA" });

            tabla.Rows.Add(new object[] { 3, "TOUCH" });
            tabla.Rows.Add(new object[] { 4, "TOUCH VERSATIL" });
            tabla.Rows.Add(new object[] { 5, "TOUCH DINAMICO" });

            // The four restaurant windows take ids 6 to 9. No column marks the group, so a caller
            // that treats restaurant windows alike has to test for this id range itself.
            tabla.Rows.Add(new object[] { 6, "RESTAURANTE" });
            tabla.Rows.Add(new object[] { 7, "RESTAURANTE COMANDERO" });
            tabla.Rows.Add(new object[] { 8, "RESTAURANTE PANTALLA" });
            tabla.Rows.Add(new object[] { 9, "RESTAURANTE RECEPCION" });

            tabla.Rows.Add(new object[] { 10, "ALMACEN" });

            tabla.Rows.Add(new object[] { 11, "VENDEDORES" });

            tabla.Rows.Add(new object[] { 12, "PANADEROS" });

            tabla.Rows.Add(new object[] { 13, "VERIFICADOR DE PRECIOS" });

            return tabla;
        }

        #endregion

        #region Recibos

        /// <summary>
        /// Id 0 is a filter value meaning every movement, not a real movement type.
        /// </summary>
        public DataTable ListaMovsCardexArticulos() {
            // Builds the movement filter list. MovsNombreCardexArticulos returns the same names
            // without the number and separator, so a new movement needs both a row here and a case
            // there, with matching id and text.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("mov_id", typeof(Int32));
            tabla.Columns.Add("mov_nombre", typeof(String));

            // Each id matches the number printed at the start of its display text, so changing one
            // means changing both.
            tabla.Rows.Add(new object[] { 0, "0 | TODO" });
            // Ids 1 to 18 are the real movement types. They run without gaps, one per row, in the
            // same order as the switch cases in MovsNombreCardexArticulos.
            tabla.Rows.Add(new object[] { 1, "1 | DADO DE ALTA" });
            tabla.Rows.Add(new object[] { 2, "2 | MODIFICADO" });
            tabla.Rows.Add(new object[] { 3, "3 | BORRADO" });
            tabla.Rows.Add(new object[] { 4, "4 | AUMENTO DE PRECIO" });
            tabla.Rows.Add(new object[] { 5, "5 | AUMENTO DE COSTO" });
            tabla.Rows.Add(new object[] { 6, "6 | DISMINUCION DE PRECIO" });
            tabla.Rows.Add(new object[] { 7, "7 | DISMINUCION DE COSTO" });
            tabla.Rows.Add(new object[] { 8, "8 | VENTA" });
            tabla.Rows.Add(new object[] { 9, "9 | COMPRA" });
            tabla.Rows.Add(new object[] { 10, "10 | DEVOLUCION" });
            tabla.Rows.Add(new object[] { 11, "11 | COTIZACION" });
            tabla.Rows.Add(new object[] { 12, "12 | FACTURA" });
            tabla.Rows.Add(new object[] { 13, "13 | NOTA CREDITO" });
            tabla.Rows.Add(new object[] { 14, "14 | INVENTARIO" });
            tabla.Rows.Add(new object[] { 15, "15 | TRASPASO ENTRADA" });
            tabla.Rows.Add(new object[] { 16, "16 | TRASPASO SALIDA" });
            tabla.Rows.Add(new object[] { 17, "17 | ENTREGA DE APARTADO" });
            tabla.Rows.Add(new object[] { 18, "18 | AJUSTE DE EXISTENCIA" });
            return tabla;
        }

        /// <summary>
        /// Turns a movement id into its display name without the number prefix; any id with no case
        /// returns String.Empty.
        /// </summary>
        public String MovsNombreCardexArticulos(Int32 idmovimiento) {
            // Worked case: 8 takes the case 8 branch and returns VENTA, which is the list label "8
            // | VENTA" with its number and separator removed. An id of 19 or -1 matches no case,
            // so the starting value comes back unchanged.
            String movimiento = String.Empty;
            // Each case assigns movimiento and then breaks, so no case falls through into the
            // next. C# requires that break, and any new case has to end the same way.
            switch (idmovimiento) {
                case 0:
                movimiento = "TODO";
                break;
                case 1:
                movimiento = "DADO DE ALTA";
                break;
                case 2:
                movimiento = "MODIFICADO";
                break;
                case 3:
                movimiento = "BORRADO";
                break;
                case 4:
                movimiento = "AUMENTO DE PRECIO";
                break;
                case 5:
                movimiento = "AUMENTO DE COSTO";
                break;
                case 6:
                movimiento = "DISMINUCION DE PRECIO";
                break;
                case 7:
                movimiento = "DISMINUCION DE COSTO";
                break;
                case 8:
                movimiento = "VENTA";
                break;
                case 9:
                movimiento = "COMPRA";
                break;
                case 10:
                movimiento = "DEVOLUCION";
                break;
                case 11:
                movimiento = "COTIZACION";
                break;
                case 12:
                movimiento = "FACTURA";
                break;
                case 13:
                movimiento = "NOTA CREDITO";
                break;
                case 14:
                movimiento = "INVENTARIO";
                break;
                case 15:
                movimiento = "TRASPASO ENTRADA";
                break;
                case 16:
                movimiento = "TRASPASO SALIDA";
                break;
                case 17:
                movimiento = "ENTREGA DE APARTADO";
                break;
                case 18:
                movimiento = "AJUSTE DE EXISTENCIA";
                break;
            }
            // All nineteen cases set a non-empty name, so a caller can treat an empty result as
            // the sign that the id was not found.
            return movimiento;
        }

        /// <summary>
        /// Reads the clock once into actual, so all six rows come from the same year even if the
        /// call runs across midnight at year end. The list is rebuilt on every call, so a table a
        /// caller keeps holds its old years until this method is called again.
        /// </summary>
        public DataTable ListaAniosAbajo() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("anio_id", typeof(Int32));
            tabla.Columns.Add("anio_nombre", typeof(String));

            // The list covers the current year and the five years before it, oldest first; with a
            // current year of 2030, the ids run 2025 through 2030.
            Int32 actual = DateTime.Now.Year;
            // Each id is the year itself, so a saved selection stays valid only while that year is
            // inside the moving window.
            Int32 anio4 = actual - 5;
            Int32 anio5 = actual - 4;
            Int32 anio6 = actual - 3;
            Int32 anio7 = actual - 2;
            Int32 anio8 = actual - 1;

            // Rows go in from anio4 up to actual, and a DataTable keeps insertion order. Code
            // walking Rows therefore meets the oldest year first and the current year last. Each
            // label is the year's ToString text, the same digits as the id.
            tabla.Rows.Add(new object[] { anio4, anio4.ToString() });
            tabla.Rows.Add(new object[] { anio5, anio5.ToString() });
            tabla.Rows.Add(new object[] { anio6, anio6.ToString() });
            tabla.Rows.Add(new object[] { anio7, anio7.ToString() });
            tabla.Rows.Add(new object[] { anio8, anio8.ToString() });
            tabla.Rows.Add(new object[] { actual, actual.ToString() });

            return tabla;
        }

        /// <summary>
        /// Reads DateTime.Now once, as ListaAniosAbajo does, but also reaches five years forward.
        /// Its first six rows carry the same ids as the whole of ListaAniosAbajo, so a year taken
        /// from that list is also present here.
        /// </summary>
        public DataTable ListaAniosArriba() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("anio_id", typeof(Int32));
            tabla.Columns.Add("anio_nombre", typeof(String));

            // The list covers eleven years centered on the current year, oldest first; with a
            // current year of 2030, the ids run 2025 through 2035.
            Int32 actual = DateTime.Now.Year;
            // anio5 is the current year itself, and every other variable is a fixed offset from
            // it, so all eleven values shift together when the calendar year changes.
            Int32 anio0 = actual - 5;
            Int32 anio1 = actual - 4;
            Int32 anio2 = actual - 3;
            Int32 anio3 = actual - 2;
            Int32 anio4 = actual - 1;
            Int32 anio5 = actual;
            Int32 anio6 = actual + 1;
            Int32 anio7 = actual + 2;
            Int32 anio8 = actual + 3;
            Int32 anio9 = actual + 4;
            Int32 anio10 = actual + 5;

            // Eleven Rows.Add calls run from anio0, five years back, to anio10, five years ahead.
            // Because the rows keep that order, position 5 in Rows is always the current year.
            tabla.Rows.Add(new object[] { anio0, anio0.ToString() });
            tabla.Rows.Add(new object[] { anio1, anio1.ToString() });
            tabla.Rows.Add(new object[] { anio2, anio2.ToString() });
            tabla.Rows.Add(new object[] { anio3, anio3.ToString() });
            tabla.Rows.Add(new object[] { anio4, anio4.ToString() });
            tabla.Rows.Add(new object[] { anio5, anio5.ToString() });
            tabla.Rows.Add(new object[] { anio6, anio6.ToString() });
            tabla.Rows.Add(new object[] { anio7, anio7.ToString() });
            tabla.Rows.Add(new object[] { anio8, anio8.ToString() });
            tabla.Rows.Add(new object[] { anio9, anio9.ToString() });
            tabla.Rows.Add(new object[] { anio10, anio10.ToString() });
            return tabla;
        }

        /// <summary>
        /// Id 0 stands for every month; ids 1 to 12 follow calendar order, so the id can be used
        /// directly as a month number.
        /// </summary>
        public DataTable ListaMeses() {
            // Builds the month selector with thirteen rows. A caller that filters by month has to
            // handle id 0 separately, because DateTime.Month only runs from 1 to 12 and no date
            // matches 0.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("mes_id", typeof(Int32));
            tabla.Columns.Add("mes_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 0, "TODOS" });
            tabla.Rows.Add(new object[] { 1, "ENERO" });
            tabla.Rows.Add(new object[] { 2, "FEBRERO" });
            tabla.Rows.Add(new object[] { 3, "MARZO" });
            tabla.Rows.Add(new object[] { 4, "ABRIL" });
            tabla.Rows.Add(new object[] { 5, "MAYO" });
            tabla.Rows.Add(new object[] { 6, "JUNIO" });
            tabla.Rows.Add(new object[] { 7, "JULIO" });
            tabla.Rows.Add(new object[] { 8, "AGOSTO" });
            tabla.Rows.Add(new object[] { 9, "SEPTIEMBRE" });
            tabla.Rows.Add(new object[] { 10, "OCTUBRE" });
            tabla.Rows.Add(new object[] { 11, "NOVIEMBRE" });
            tabla.Rows.Add(new object[] { 12, "DICIEMBRE" });
            return tabla;
        }

        /// <summary>
        /// Five receipt kinds with ids 1 to 5 and no row 0. A caller that needs an empty choice has
        /// to add one itself, and the id, not the label text, is what identifies the kind.
        /// </summary>
        public DataTable ListaTipoRecibos() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("rec_id", typeof(Int32));
            tabla.Columns.Add("rec_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 1, "TICKET" });
            tabla.Rows.Add(new object[] { 2, "RECIBO" });
            tabla.Rows.Add(new object[] { 3, "NOTA DE VENTA" });
            tabla.Rows.Add(new object[] { 4, "NOTA DE REMISION" });
            tabla.Rows.Add(new object[] { 5, "COTIZACION" });
            return tabla;
        }

        /// <summary>
        /// Two receipt layouts, 1 and 2, in the same Int32 id and String name shape as the other
        /// lists. One binding routine can show any of them once it is given the column names for_id
        /// and for_nombre.
        /// </summary>
        public DataTable ListaFormatosRecibos() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("for_id", typeof(Int32));
            tabla.Columns.Add("for_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 1, "CLASICO" });
            tabla.Rows.Add(new object[] { 2, "COMPACTO" });
            return tabla;
        }

        /// <summary>
        /// Ids 2 and 3 round each article, ids 4 to 6 round the sale total.
        /// </summary>
        public DataTable ListaRedondeos() {
            // The id column is red_id, but the label column is red_tiporedondeo rather than a
            // _nombre name. Code that binds by the naming pattern of the other lists has to name
            // this column explicitly.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("red_id", typeof(Int32));
            tabla.Columns.Add("red_tiporedondeo", typeof(String));
            // Id 1 keeps the normal price with no rounding. It is the only entry that belongs to
            // neither the per-article group nor the per-total group.
            tabla.Rows.Add(new object[] { 1, "PRECIO NORMAL" });
            tabla.Rows.Add(new object[] { 2, "ARTICULO SIGUIENTE 0.5" });
            tabla.Rows.Add(new object[] { 3, "ARTICULO SIGUIENTE ENTERO" });
            tabla.Rows.Add(new object[] { 4, "TOTAL SIGUIENTE 0.5" });
            tabla.Rows.Add(new object[] { 5, "TOTAL SIGUIENTE ENTERO" });
            tabla.Rows.Add(new object[] { 6, "TOTAL SIGUIENTE DECENA" });
            return tabla;
        }

        /// <summary>
        /// Font choices, ids 1 to 15. The template defaults store Arial in for_letra, which matches
        /// the name of row 1, so it is the name column, not the id, whose values line up with the
        /// templates.
        /// </summary>
        public DataTable Fontsv() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));

            tabla.Rows.Add(new object[] { 1, "Arial" });
            tabla.Rows.Add(new object[] { 2, "Arial Black" });
            tabla.Rows.Add(new object[] { 3, "Calibri" });
            tabla.Rows.Add(new object[] { 4, "Cambria" });
            tabla.Rows.Add(new object[] { 5, "Comic Sans MS" });
            tabla.Rows.Add(new object[] { 6, "Consolas" });
            tabla.Rows.Add(new object[] { 7, "Courier New" });
            tabla.Rows.Add(new object[] { 8, "Georgia" });
            tabla.Rows.Add(new object[] { 9, "Lucida Console" });
            tabla.Rows.Add(new object[] { 10, "Segoe UI" });
            tabla.Rows.Add(new object[] { 11, "SimSun" });
            tabla.Rows.Add(new object[] { 12, "Tahoma" });
            tabla.Rows.Add(new object[] { 13, "Times New Roman" });
            tabla.Rows.Add(new object[] { 14, "Verdana" });
            tabla.Rows.Add(new object[] { 15, "Goffik-Outline" });

            return tabla;
        }

        /// <summary>
        /// Lists the five style names that FontsStylev(String) searches for. Since the parser reads
        /// names, the est_nombre texts are what for_estilo must hold. Regular is both row 1 and the
        /// result when none of the other names is found.
        /// </summary>
        public DataTable FontsStylev() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("est_id", typeof(Int32));
            tabla.Columns.Add("est_nombre", typeof(String));

            tabla.Rows.Add(new object[] { 1, "Regular" });
            tabla.Rows.Add(new object[] { 2, "Bold" });
            tabla.Rows.Add(new object[] { 3, "Italic" });
            tabla.Rows.Add(new object[] { 4, "Strikeout" });
            tabla.Rows.Add(new object[] { 5, "Underline" });

            return tabla;
        }

        /// <summary>
        /// Parses a stored style name into a single FontStyle. estilo must not be null, because
        /// Contains is called on it directly and a null would throw a NullReferenceException.
        /// </summary>
        public FontStyle FontsStylev(String estilo) {
            // Regular is the starting value and stays the result when none of the four names
            // occurs in the text, as for Regular itself or for a lowercase bold.
            FontStyle fuente = FontStyle.Regular;

            // Contains does an ordinal, case-sensitive search anywhere in the text. "Bold" inside
            // a longer text still matches, while "bold" does not.
            if (estilo.Contains("Bold")) {
                fuente = FontStyle.Bold;
            }
            if (estilo.Contains("Italic")) {
                fuente = FontStyle.Italic;
            }
            if (estilo.Contains("Strikeout")) {
                fuente = FontStyle.Strikeout;
            }
            if (estilo.Contains("Underline")) {
                // The four checks run in the order Bold, Italic, Strikeout, Underline, and each
                // match overwrites fuente. A text naming several styles therefore yields only the
                // last match in that order, so "Bold, Underline" returns Underline.
                fuente = FontStyle.Underline;
            }

            return fuente;
        }

        /// <summary>
        /// The id column holds the exact names that FontsUnitsv(String) recognizes; the second
        /// column is only the label shown to the user.
        /// </summary>
        public DataTable FontsUnitsv() {
            // Besides feeding the parser, the uni_id texts are what the print templates store in
            // for_unidades. Every default row of the four templates below uses Point.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("uni_id", typeof(String));
            tabla.Columns.Add("uni_nombre", typeof(String));

            tabla.Rows.Add(new object[] { "Inch", "Pulgadas" });
            tabla.Rows.Add(new object[] { "Millimeter", "Milimetros" });
            tabla.Rows.Add(new object[] { "Pixel", "Pixeles" });
            tabla.Rows.Add(new object[] { "Point", "Puntos" });

            return tabla;
        }

        /// <summary>
        /// Any text other than the four listed names falls back to GraphicsUnit.Point, the same as
        /// the "Point" case.
        /// </summary>
        public GraphicsUnit FontsUnitsv(String unidades) {
            // A null unidades causes no exception here. A switch on a null string matches none of
            // the cases, so the result stays Point, unlike FontsStylev(String), which throws on
            // null.
            GraphicsUnit unidad = GraphicsUnit.Point;
            // Matching compares the whole string exactly and is case-sensitive. "inch", or "Inch"
            // with a leading space, falls through to Point rather than Inch.
            switch (unidades) {
                case "Inch":
                unidad = GraphicsUnit.Inch;
                break;
                case "Millimeter":
                unidad = GraphicsUnit.Millimeter;
                break;
                case "Pixel":
                unidad = GraphicsUnit.Pixel;
                break;
                case "Point":
                unidad = GraphicsUnit.Point;
                break;
            }

            return unidad;
        }

        /// <summary>
        /// Template for the receipt layout editor; every row uses the same default font, size,
        /// unit, style, margin and column width, and for_texto holds sample text for the preview.
        /// </summary>
        public DataTable FormatoRecibov() {
            // Every Rows.Add below follows a fixed column order: area, font, size, unit, style,
            // left margin, columns, text. All eight columns are String, so an array in any other
            // order would put values in the wrong fields without raising any error.
            DataTable tabla = new DataTable();
            // Sizes, margins and widths are kept as text, so consumers parse them before use.
            tabla.Columns.Add("for_area", typeof(String));
            tabla.Columns.Add("for_letra", typeof(String));
            tabla.Columns.Add("for_tamanio", typeof(String));
            tabla.Columns.Add("for_unidades", typeof(String));
            // for_estilo holds names from FontsStylev() and for_unidades holds names from
            // FontsUnitsv(), so these values must keep matching those lists.
            tabla.Columns.Add("for_estilo", typeof(String));
            tabla.Columns.Add("for_margenizq", typeof(String));
            tabla.Columns.Add("for_columnas", typeof(String));
            tabla.Columns.Add("for_texto", typeof(String));

            // Rows are added header first (Folio, Cajero, Fecha, Cliente), then the article lines,
            // totals and payment. A DataTable keeps that insertion order for any code that walks
            // Rows, and each entry is found by its for_area text.
            tabla.Rows.Add(new object[] { "Folio", "Arial", "8", "Point", "Regular", "0", "40", "FOLIO: 1A2454" });
            tabla.Rows.Add(new object[] { "Cajero", "Arial", "8", "Point", "Regular", "0", "40", "CAJERO: JUAN PEREZ" });
            tabla.Rows.Add(new object[] { "Fecha", "Arial", "8", "Point", "Regular", "0", "40", "FECHA: 01/01/1900 04:52 p. m." });
            tabla.Rows.Add(new object[] { "Cliente", "Arial", "8", "Point", "Regular", "0", "40", "CLIENTE: PUBLICO EN GENERAL" });
            tabla.Rows.Add(new object[] { "Cliente direccion", "Arial", "8", "Point", "Regular", "0", "40", "TIJUANA BC, MEXICO" });
            tabla.Rows.Add(new object[] { "Cliente tipo", "Arial", "8", "Point", "Regular", "0", "40", "PARA LLEVAR" });
            tabla.Rows.Add(new object[] { "Articulo", "Arial", "8", "Point", "Regular", "0", "40", "SALMON A LA PLANCHA" });
            tabla.Rows.Add(new object[] { "Articulo info", "Arial", "8", "Point", "Regular", "0", "40", "1" });
            // This spacing area has String.Empty as its sample text. Its row carries settings but
            // no preview text, so code reading for_texto must accept an empty value here.
            tabla.Rows.Add(new object[] { "Articulo info espacio", "Arial", "8", "Point", "Regular", "0", "40", String.Empty });
            tabla.Rows.Add(new object[] { "Importe", "Arial", "8", "Point", "Regular", "0", "40", "1sv x230.00 =$ 230.00" });
            tabla.Rows.Add(new object[] { "Total", "Arial", "8", "Point", "Regular", "0", "40", "TOTAL 230.00" });
            tabla.Rows.Add(new object[] { "Formas de pago", "Arial", "8", "Point", "Regular", "0", "40", "EFECTIVO 300.00" });
            // The sample figures agree across rows: Importe and Total show 230.00, Formas de pago
            // shows 300.00 paid, and Cambio shows 70.00, which is 300.00 minus 230.00.
            tabla.Rows.Add(new object[] { "Cambio", "Arial", "8", "Point", "Regular", "0", "40", "CAMBIO 70.00" });
            // The amount in words restates the 230.00 of the Total row. It is fixed sample text;
            // nothing in this class converts numbers to words.
            tabla.Rows.Add(new object[] { "Cantidad con letra", "Arial", "8", "Point", "Regular", "0", "40", "(DOSCIENTOS TREINTA PESOS 00/100 MXN)" });
            tabla.Rows.Add(new object[] { "Saldos", "Arial", "8", "Point", "Regular", "0", "40", "SALDOS DE CLIENTE" });
            tabla.Rows.Add(new object[] { "Comentarios", "Arial", "8", "Point", "Regular", "0", "40", "COMENTARIOS" });

            return tabla;
        }

        /// <summary>
        /// Invoice print template with the same eight columns as FormatoRecibov; for_area is the
        /// key each printed section is looked up by.
        /// </summary>
        public DataTable FormatoReciboFacturacionv() {
            // Uses the same eight String columns in the same order as FormatoRecibov, so one
            // parser can read either table. Only the area names and sample texts differ.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("for_area", typeof(String));
            tabla.Columns.Add("for_letra", typeof(String));
            tabla.Columns.Add("for_tamanio", typeof(String));
            tabla.Columns.Add("for_unidades", typeof(String));
            tabla.Columns.Add("for_estilo", typeof(String));
            tabla.Columns.Add("for_margenizq", typeof(String));
            tabla.Columns.Add("for_columnas", typeof(String));
            tabla.Columns.Add("for_texto", typeof(String));

            // The first eight rows each hold one piece of issuer data in its own area, so each of
            // those lines can take its own font, size and margin.
            tabla.Rows.Add(new object[] { "Emisor Nombre", "Arial", "8", "Point", "Regular", "0", "40", "EMISOR" });
            tabla.Rows.Add(new object[] { "Emisor Razon", "Arial", "8", "Point", "Regular", "0", "40", "EMISOR SA DE CV" });
            tabla.Rows.Add(new object[] { "Emisor Rfc", "Arial", "8", "Point", "Regular", "0", "40", "XAXX-010101-000" });
            tabla.Rows.Add(new object[] { "Emisor Telefono", "Arial", "8", "Point", "Regular", "0", "40", "TEL. 664 11 11111" });
            tabla.Rows.Add(new object[] { "Emisor Correo", "Arial", "8", "Point", "Regular", "0", "40", "correo@ejemplo.com" });
            tabla.Rows.Add(new object[] { "Emisor Lugar Expedicion", "Arial", "8", "Point", "Regular", "0", "40", "EXPEDICION CP22000" });
            tabla.Rows.Add(new object[] { "Emisor Regimen", "Arial", "8", "Point", "Regular", "0", "40", "INCORPORACION FISCAL" });
            tabla.Rows.Add(new object[] { "Emisor Domicilio", "Arial", "8", "Point", "Regular", "0", "40", "TIJUANA, BAJA CALIFORNIA" });
            // Etiquetas is one area covering all the captions, so the captions share a single font
            // setting instead of one per caption.
            tabla.Rows.Add(new object[] { "Etiquetas", "Arial", "8", "Point", "Regular", "0", "40", "FOLIO, FECHA, etc." });
            tabla.Rows.Add(new object[] { "Folio Documento", "Arial", "8", "Point", "Regular", "0", "40", "1A 2454" });
            tabla.Rows.Add(new object[] { "Folio Fiscal", "Arial", "8", "Point", "Regular", "0", "40", "A123-B123-C123-D123" });
            // The three date areas carry the same sample time stamp and differ only in their keys,
            // so each date can still be styled on its own.
            tabla.Rows.Add(new object[] { "Fecha Emision", "Arial", "8", "Point", "Regular", "0", "40", "01/01/1900 04:52 p. m." });
            tabla.Rows.Add(new object[] { "Fecha Certificacion", "Arial", "8", "Point", "Regular", "0", "40", "01/01/1900 04:52 p. m." });
            tabla.Rows.Add(new object[] { "Fecha Vencimiento Credito", "Arial", "8", "Point", "Regular", "0", "40", "01/01/1900 04:52 p. m." });
            tabla.Rows.Add(new object[] { "Cliente", "Arial", "8", "Point", "Regular", "0", "40", "PUBLICO EN GENERAL" });
            tabla.Rows.Add(new object[] { "Cliente Domicilio", "Arial", "8", "Point", "Regular", "0", "40", "TIJUANA, BAJA CALIFORNIA" });
            tabla.Rows.Add(new object[] { "Certificados", "Arial", "8", "Point", "Regular", "0", "40", "1234567890" });
            tabla.Rows.Add(new object[] { "Forma Pago", "Arial", "8", "Point", "Regular", "0", "40", "EFECTIVO" });
            tabla.Rows.Add(new object[] { "Metodo Pago", "Arial", "8", "Point", "Regular", "0", "40", "PAGO EN UNA SOLA EXHIBICION" });
            tabla.Rows.Add(new object[] { "Uso Cfdi", "Arial", "8", "Point", "Regular", "0", "40", "GASTOS EN GENERAL" });
            tabla.Rows.Add(new object[] { "Moneda", "Arial", "8", "Point", "Regular", "0", "40", "MXN | PESOS" });
            tabla.Rows.Add(new object[] { "Condiciones", "Arial", "8", "Point", "Regular", "0", "40", "CONDICIONES" });
            tabla.Rows.Add(new object[] { "Articulo Clave Sat", "Arial", "8", "Point", "Regular", "0", "40", "CLAVE, UM, CODIGOS" });
            tabla.Rows.Add(new object[] { "Articulo Descripcion", "Arial", "8", "Point", "Regular", "0", "40", "SALMON A LA PLANCHA" });
            tabla.Rows.Add(new object[] { "Articulo Importe", "Arial", "8", "Point", "Regular", "0", "40", "2 x 100.00 = 200.00" });
            tabla.Rows.Add(new object[] { "Articulo Pedimento", "Arial", "8", "Point", "Regular", "0", "40", "--Pedimento 1234567890" });
            tabla.Rows.Add(new object[] { "Cfdis Relacionados", "Arial", "8", "Point", "Regular", "0", "40", "SUSTITUCION DE CFDIS PREVIOS" });
            // The sample totals add up: a subtotal of 198.28 plus IVA of 31.72 gives the 230.00 in
            // the Total row, and 16 percent of 198.28 is 31.7248, shown rounded to 31.72.
            tabla.Rows.Add(new object[] { "Subtotal", "Arial", "8", "Point", "Regular", "0", "40", "SUBTOTAL 198.28" });
            tabla.Rows.Add(new object[] { "Impuestos", "Arial", "8", "Point", "Regular", "0", "40", "IVA 16% 31.72" });
            tabla.Rows.Add(new object[] { "Total", "Arial", "8", "Point", "Regular", "0", "40", "TOTAL 230.00" });
            tabla.Rows.Add(new object[] { "Cantidad con letra", "Arial", "8", "Point", "Regular", "0", "40", "DOSCIENTOS TREINTA PESOS 00/100 MXN" });
            tabla.Rows.Add(new object[] { "Comentarios", "Arial", "8", "Point", "Regular", "0", "40", "COMENTARIOS" });
            tabla.Rows.Add(new object[] { "Cadenas Sat", "Arial", "8", "Point", "Regular", "0", "40", "aN0onAUnEEvsQwP+0Xs9Jqg8MQlDZtYsWMwlxEztEQpLd2" });
            tabla.Rows.Add(new object[] { "Leyendas Pdf", "Arial", "8", "Point", "Regular", "0", "40", "LA REPRODUCCION APOCRIFA..." });

            return tabla;
        }

        /// <summary>
        /// Pre-bill template with the same column layout as FormatoRecibov.
        /// </summary>
        public DataTable FormatoPrecuentav() {
            // Keeps the eight-column order of FormatoRecibov. Its area set adds Cuenta, Mesa,
            // Personas, Area and Mesero and has no Folio row, so code looking up Folio in this
            // table finds nothing.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("for_area", typeof(String));
            tabla.Columns.Add("for_letra", typeof(String));
            tabla.Columns.Add("for_tamanio", typeof(String));
            tabla.Columns.Add("for_unidades", typeof(String));
            tabla.Columns.Add("for_estilo", typeof(String));
            tabla.Columns.Add("for_margenizq", typeof(String));
            tabla.Columns.Add("for_columnas", typeof(String));
            tabla.Columns.Add("for_texto", typeof(String));

            tabla.Rows.Add(new object[] { "Cajero", "Arial", "8", "Point", "Regular", "0", "40", "CAJERO: JUAN PEREZ" });
            tabla.Rows.Add(new object[] { "Fecha", "Arial", "8", "Point", "Regular", "0", "40", "FECHA: 01/01/1900 04:52 p. m." });
            tabla.Rows.Add(new object[] { "Cliente", "Arial", "8", "Point", "Regular", "0", "40", "CLIENTE: PUBLICO EN GENERAL" });
            tabla.Rows.Add(new object[] { "Cliente direccion", "Arial", "8", "Point", "Regular", "0", "40", "TIJUANA BC, MEXICO" });
            // The Cuenta, Mesa, Personas and Area samples share the "NAME | value" shape, so the
            // preview shows each caption next to its number.
            tabla.Rows.Add(new object[] { "Cuenta", "Arial", "8", "Point", "Regular", "0", "40", "CUENTA | 1" });
            tabla.Rows.Add(new object[] { "Mesa", "Arial", "8", "Point", "Regular", "0", "40", "MESA | 1" });
            tabla.Rows.Add(new object[] { "Personas", "Arial", "8", "Point", "Regular", "0", "40", "PERSONAS | 1" });
            tabla.Rows.Add(new object[] { "Area", "Arial", "8", "Point", "Regular", "0", "40", "AREA | 1" });
            tabla.Rows.Add(new object[] { "Mesero", "Arial", "8", "Point", "Regular", "0", "40", "MESERO | 1, Administrador" });
            tabla.Rows.Add(new object[] { "Articulo", "Arial", "8", "Point", "Regular", "0", "40", "SALMON A LA PLANCHA" });
            tabla.Rows.Add(new object[] { "Importe", "Arial", "8", "Point", "Regular", "0", "40", "1sv x230.00 =$ 100.00" });
            // Worked sample: a SUBTOTAL of 100.00 at 16 percent gives IMPUESTO 16.00. Adding
            // SERVICIO 100.00 gives 100.00 + 16.00 + 100.00 = 216.00, the TOTAL row, which the
            // words row below restates.
            tabla.Rows.Add(new object[] { "SubTotal", "Arial", "8", "Point", "Regular", "0", "40", "SUBTOTAL 100.00" });
            tabla.Rows.Add(new object[] { "Impuesto", "Arial", "8", "Point", "Regular", "0", "40", "IMPUESTO 16.00" });
            tabla.Rows.Add(new object[] { "Servicio", "Arial", "8", "Point", "Regular", "0", "40", "SERVICIO 100.00" });
            tabla.Rows.Add(new object[] { "Total", "Arial", "8", "Point", "Regular", "0", "40", "TOTAL 216.00" });
            tabla.Rows.Add(new object[] { "Total M2", "Arial", "8", "Point", "Regular", "0", "40", "TOTAL 21.60" });
            tabla.Rows.Add(new object[] { "Cantidad con letra", "Arial", "8", "Point", "Regular", "0", "40", "(DOSCIENTOS DIECISEIS PESOS 00/100 MXN)" });
            tabla.Rows.Add(new object[] { "Comentarios", "Arial", "8", "Point", "Regular", "0", "40", "COMENTARIOS" });

            return tabla;
        }

        /// <summary>
        /// Adds for_salto as an Int32 column after the text columns; every default row sets it to
        /// 0.
        /// </summary>
        public DataTable FormatoComandav() {
            // for_salto is the only non-String column across the four templates. Rows here carry a
            // ninth value, and a reader shared with the other three templates has to check whether
            // that column exists before reading it.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("for_area", typeof(String));
            tabla.Columns.Add("for_letra", typeof(String));
            tabla.Columns.Add("for_tamanio", typeof(String));
            tabla.Columns.Add("for_unidades", typeof(String));
            tabla.Columns.Add("for_estilo", typeof(String));
            tabla.Columns.Add("for_margenizq", typeof(String));
            tabla.Columns.Add("for_columnas", typeof(String));
            tabla.Columns.Add("for_texto", typeof(String));
            tabla.Columns.Add("for_salto", typeof(Int32));

            // Each array has nine values. Without the trailing 0 the row would still be added, but
            // for_salto would keep its default of DBNull, because columns with no value in the
            // array are left at their default.
            tabla.Rows.Add(new object[] { "Comanda", "Arial", "8", "Point", "Regular", "0", "40", "COMANDA | 1", 0 });
            tabla.Rows.Add(new object[] { "Mesa", "Arial", "8", "Point", "Regular", "0", "40", "MESA | 1", 0 });
            tabla.Rows.Add(new object[] { "Personas", "Arial", "8", "Point", "Regular", "0", "40", "PERSONAS | 1", 0 });
            tabla.Rows.Add(new object[] { "Area", "Arial", "8", "Point", "Regular", "0", "40", "AREA | 1", 0 });
            tabla.Rows.Add(new object[] { "Mesero", "Arial", "8", "Point", "Regular", "0", "40", "MESERO | 1, ADMINISTRADOR", 0 });
            tabla.Rows.Add(new object[] { "Cuenta", "Arial", "8", "Point", "Regular", "0", "40", "CUENTA | 1", 0 });
            tabla.Rows.Add(new object[] { "Fecha", "Arial", "8", "Point", "Regular", "0", "40", "FECHA | 01/01/1900 04:52 p. m.", 0 });
            tabla.Rows.Add(new object[] { "Folio", "Arial", "8", "Point", "Regular", "0", "40", "FOLIO | 1A 1,000", 0 });
            tabla.Rows.Add(new object[] { "Cajero", "Arial", "8", "Point", "Regular", "0", "40", "CAJERO | 1, ADMINISTRADOR", 0 });
            tabla.Rows.Add(new object[] { "Cliente", "Arial", "8", "Point", "Regular", "0", "40", "CLIENTE | 1, PUBLICO EN GENERAL", 0 });
            tabla.Rows.Add(new object[] { "Preparacion", "Arial", "8", "Point", "Regular", "0", "40", "...COMER AQUI", 0 });
            tabla.Rows.Add(new object[] { "Detalle", "Arial", "8", "Point", "Regular", "0", "40", "1 SALMON A LA PLANCHA", 0 });
            tabla.Rows.Add(new object[] { "Comentarios", "Arial", "8", "Point", "Regular", "0", "40", "COMENTARIOS", 0 });

            return tabla;
        }

        /// <summary>
        /// Id and label are the same text.
        /// </summary>
        public DataTable FontspaperSize() {
            // Widths are stored as their own text, such as 80mm, not as numbers. A caller that
            // needs the number has to strip the mm suffix first.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("pap_id", typeof(String));
            tabla.Columns.Add("pap_nombre", typeof(String));

            tabla.Rows.Add(new object[] { "80mm", "80mm" });
            tabla.Rows.Add(new object[] { "58mm", "58mm" });

            return tabla;
        }

        /// <summary>
        /// Each id is the font size itself: 8, 10, 12, 24, 36. A stored id can therefore be used
        /// directly as a size, and the label is that number as text.
        /// </summary>
        public DataTable TamanoLetraTouch() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("tl_id", typeof(Int32));
            tabla.Columns.Add("tl_nombre", typeof(String));

            tabla.Rows.Add(new object[] { 8, "8" });
            tabla.Rows.Add(new object[] { 10, "10" });
            tabla.Rows.Add(new object[] { 12, "12" });
            tabla.Rows.Add(new object[] { 24, "24" });
            tabla.Rows.Add(new object[] { 36, "36" });

            return tabla;
        }

        /// <summary>
        /// The only single-column list in the class: rows carry no id, so a selection can be
        /// identified only by its text, and anything matched against this list has to use that
        /// exact text.
        /// </summary>
        public DataTable Promocionesv() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("prom_nombre", typeof(String));

            tabla.Rows.Add(new object[] { "DESCUENTO MONO-ARTICULO" });
            tabla.Rows.Add(new object[] { "DESCUENTO MULTI-ARTICULO" });
            tabla.Rows.Add(new object[] { "AxB" });

            return tabla;
        }

        /// <summary>
        /// Each label starts with the paper width, then the driver kind after " | ". Among ids 1 to
        /// 6, odd ids are the 80 mm entries and even ids the 58 mm ones.
        /// </summary>
        public DataTable ThermalPrinterDrivers() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dri_id", typeof(Int32));
            tabla.Columns.Add("dri_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 1, "80 mm | GENERICO VERSATIL" });
            tabla.Rows.Add(new object[] { 2, "58 mm | GENERICO VERSATIL" });
            tabla.Rows.Add(new object[] { 3, "80 mm | GENERICO SOLO TEXTO" });
            tabla.Rows.Add(new object[] { 4, "58 mm | GENERICO SOLO TEXTO" });
            tabla.Rows.Add(new object[] { 5, "80 mm | WINDOWS" });
            tabla.Rows.Add(new object[] { 6, "58 mm | WINDOWS" });
            tabla.Rows.Add(new object[] { 7, "80 mm | OPOS EPSON" });
            tabla.Rows.Add(new object[] { 7, "80 mm | OPOS BIXOLON" });
            return tabla;
        }

        /// <summary>
        /// A single entry with id 1, in the same dri_id and dri_nombre shape as
        /// ThermalPrinterDrivers, so the same binding code serves both lists.
        /// </summary>
        public DataTable ThermalPrinterDriversEtiquetas() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dri_id", typeof(Int32));
            tabla.Columns.Add("dri_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 1, "DYMO" });
            return tabla;
        }

        /// <summary>
        /// Ids are not consecutive: 4 is not used and BLUETOOTH is 5.
        /// </summary>
        public DataTable EtiquetadoraBixolonInterfaz() {
            // Interface choices start at 0. Here 0 is a real choice, SERIAL, not a none or all
            // value as in several lists above.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 0, "SERIAL" });
            tabla.Rows.Add(new object[] { 1, "PARALELO" });
            tabla.Rows.Add(new object[] { 2, "USB" });
            tabla.Rows.Add(new object[] { 3, "LAN" });
            tabla.Rows.Add(new object[] { 5, "BLUETOOTH" });
            return tabla;
        }

        /// <summary>
        /// Two print methods with ids 0 and 1. Ids start at 0, so a stored 0 is a real selection,
        /// not an empty one.
        /// </summary>
        public DataTable EtiquetadoraBixolonTipoImpresion() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 0, "TERMICA DIRECTA" });
            tabla.Rows.Add(new object[] { 1, "TERMICA TRANSFERENCIA" });
            return tabla;
        }

        /// <summary>
        /// Three operation modes, 0 to 2, one row each in id order. The id, not the label, is the
        /// value that identifies a mode.
        /// </summary>
        public DataTable EtiquetadoraBixolonModoOperacion() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 0, "DESPRENDIBLE" });
            tabla.Rows.Add(new object[] { 1, "AUTOCORTE" });
            tabla.Rows.Add(new object[] { 2, "REBOBINADORA" });
            return tabla;
        }

        /// <summary>
        /// Three sensor types, 0 to 2. As in the other lists of this group, a stored 0 names a real
        /// type.
        /// </summary>
        public DataTable EtiquetadoraBixolonSensorTipo() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 0, "ESPACIO" });
            tabla.Rows.Add(new object[] { 1, "CONTINUO" });
            tabla.Rows.Add(new object[] { 2, "MARCA NEGRA" });
            return tabla;
        }

        /// <summary>
        /// Ids follow the device codes rather than list order, so EAN13 is 7 and CODE128 is 1.
        /// </summary>
        public DataTable EtiquetadoraBixolonCodigosBarras() {
            // Because the EAN13 row is added first, it sits at position 0 in Rows even though its
            // id is the larger one. Select by dt_id, not by position.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 7, "EAN13" });
            tabla.Rows.Add(new object[] { 1, "CODE128" });
            return tabla;
        }

        /// <summary>
        /// Ten rows with ids 1 to 10, each label being the same number as text. There is no 0, so a
        /// stored 0 matches no row here.
        /// </summary>
        public DataTable EtiquetadoraBixolonSensorTamano() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 1, "1" });
            tabla.Rows.Add(new object[] { 2, "2" });
            tabla.Rows.Add(new object[] { 3, "3" });
            tabla.Rows.Add(new object[] { 4, "4" });
            tabla.Rows.Add(new object[] { 5, "5" });
            tabla.Rows.Add(new object[] { 6, "6" });
            tabla.Rows.Add(new object[] { 7, "7" });
            tabla.Rows.Add(new object[] { 8, "8" });
            tabla.Rows.Add(new object[] { 9, "9" });
            tabla.Rows.Add(new object[] { 10, "10" });
            return tabla;
        }

        /// <summary>
        /// Holds the same ten values as the sensor size list above, but as a separate table, so
        /// changing the range of one does not change the other.
        /// </summary>
        public DataTable EtiquetadoraBixolonSensorEspacio() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 1, "1" });
            tabla.Rows.Add(new object[] { 2, "2" });
            tabla.Rows.Add(new object[] { 3, "3" });
            tabla.Rows.Add(new object[] { 4, "4" });
            tabla.Rows.Add(new object[] { 5, "5" });
            tabla.Rows.Add(new object[] { 6, "6" });
            tabla.Rows.Add(new object[] { 7, "7" });
            tabla.Rows.Add(new object[] { 8, "8" });
            tabla.Rows.Add(new object[] { 9, "9" });
            tabla.Rows.Add(new object[] { 10, "10" });
            return tabla;
        }

        /// <summary>
        /// Two orientations, 0 and 1. The labels give the print direction: top to bottom for 0,
        /// bottom to top for 1.
        /// </summary>
        public DataTable EtiquetadoraBixolonOrientacion() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 0, "ARRIBA HACIA ABAJO" });
            tabla.Rows.Add(new object[] { 1, "ABAJO HACIA ARRIBA" });
            return tabla;
        }

        /// <summary>
        /// The id is the step number and the label is the angle in degrees; id 1 means 90.
        /// </summary>
        public DataTable EtiquetadoraBixolonRotacion() {
            // Worked mapping: the id times 90 gives the label, so 2 becomes 180 and 3 becomes 270.
            // With ids 0 to 3, no other angle can be expressed.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 0, "0" });
            tabla.Rows.Add(new object[] { 1, "90" });
            tabla.Rows.Add(new object[] { 2, "180" });
            tabla.Rows.Add(new object[] { 3, "270" });
            return tabla;
        }

        /// <summary>
        /// Holds a single row with -1.
        /// </summary>
        public DataTable EtiquetadoraBixolonVelocidad() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { -1, "-1" });
            return tabla;
        }

        /// <summary>
        /// Twenty density levels, 0 to 19, each label being the id as text. The first row is 0, so
        /// the lowest level is a real choice here.
        /// </summary>
        public DataTable EtiquetadoraBixolonDensidad() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 0, "0" });
            tabla.Rows.Add(new object[] { 1, "1" });
            tabla.Rows.Add(new object[] { 2, "2" });
            tabla.Rows.Add(new object[] { 3, "3" });
            tabla.Rows.Add(new object[] { 4, "4" });
            tabla.Rows.Add(new object[] { 5, "5" });
            tabla.Rows.Add(new object[] { 6, "6" });
            tabla.Rows.Add(new object[] { 7, "7" });
            tabla.Rows.Add(new object[] { 8, "8" });
            tabla.Rows.Add(new object[] { 9, "9" });
            tabla.Rows.Add(new object[] { 10, "10" });
            tabla.Rows.Add(new object[] { 11, "11" });
            tabla.Rows.Add(new object[] { 12, "12" });
            tabla.Rows.Add(new object[] { 13, "13" });
            tabla.Rows.Add(new object[] { 14, "14" });
            tabla.Rows.Add(new object[] { 15, "15" });
            tabla.Rows.Add(new object[] { 16, "16" });
            tabla.Rows.Add(new object[] { 17, "17" });
            tabla.Rows.Add(new object[] { 18, "18" });
            tabla.Rows.Add(new object[] { 19, "19" });
            return tabla;
        }

        /// <summary>
        /// Sixteen character sets, ids 0 to 15 in row order, so for these rows the id equals the
        /// row's position in Rows.
        /// </summary>
        public DataTable EtiquetadoraBixolonCharset() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 0, "ICS_USA" });
            tabla.Rows.Add(new object[] { 1, "ICS_FRANCE" });
            tabla.Rows.Add(new object[] { 2, "ICS_GERMANY" });
            tabla.Rows.Add(new object[] { 3, "ICS_UK" });
            tabla.Rows.Add(new object[] { 4, "ICS_DENMARK_I" });
            tabla.Rows.Add(new object[] { 5, "ICS_SWEDEN" });
            tabla.Rows.Add(new object[] { 6, "ICS_ITALY" });
            tabla.Rows.Add(new object[] { 7, "ICS_SPAIN_I" });
            tabla.Rows.Add(new object[] { 8, "ICS_JAPAN" });
            tabla.Rows.Add(new object[] { 9, "ICS_NORWAY" });
            tabla.Rows.Add(new object[] { 10, "ICS_DENMARK_II" });
            tabla.Rows.Add(new object[] { 11, "ICS_SPAIN_II" });
            tabla.Rows.Add(new object[] { 12, "ICS_LATIN_AMERICA" });
            tabla.Rows.Add(new object[] { 13, "ICS_KOREA" });
            tabla.Rows.Add(new object[] { 14, "ICS_SLOVENIA_CROATIA" });
            tabla.Rows.Add(new object[] { 15, "ICS_CHINA" });
            return tabla;
        }

        /// <summary>
        /// Holds a single row whose id is 6.
        /// </summary>
        public DataTable EtiquetadoraBixolonCodepage() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 6, "ANSI Latin 1" });
            return tabla;
        }

        /// <summary>
        /// Values from 1 to 20 in steps of 1, then 25 and 30; the same values repeat in the next
        /// spacing lists.
        /// </summary>
        public DataTable EtiquetadoraBixolonEspacioCliente() {
            // Twenty-two rows in all. The id and the label carry the same number, so a stored
            // spacing of 25 is found by id 25, while its position in Rows is 20.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 1, "1" });
            tabla.Rows.Add(new object[] { 2, "2" });
            tabla.Rows.Add(new object[] { 3, "3" });
            tabla.Rows.Add(new object[] { 4, "4" });
            tabla.Rows.Add(new object[] { 5, "5" });
            tabla.Rows.Add(new object[] { 6, "6" });
            tabla.Rows.Add(new object[] { 7, "7" });
            tabla.Rows.Add(new object[] { 8, "8" });
            tabla.Rows.Add(new object[] { 9, "9" });
            tabla.Rows.Add(new object[] { 10, "10" });
            tabla.Rows.Add(new object[] { 11, "11" });
            tabla.Rows.Add(new object[] { 12, "12" });
            tabla.Rows.Add(new object[] { 13, "13" });
            tabla.Rows.Add(new object[] { 14, "14" });
            tabla.Rows.Add(new object[] { 15, "15" });
            tabla.Rows.Add(new object[] { 16, "16" });
            tabla.Rows.Add(new object[] { 17, "17" });
            tabla.Rows.Add(new object[] { 18, "18" });
            tabla.Rows.Add(new object[] { 19, "19" });
            tabla.Rows.Add(new object[] { 20, "20" });
            tabla.Rows.Add(new object[] { 25, "25" });
            tabla.Rows.Add(new object[] { 30, "30" });
            return tabla;
        }

        /// <summary>
        /// Same twenty-two values as the client spacing list above. The five spacing lists are
        /// independent copies, so widening the range means editing each method.
        /// </summary>
        public DataTable EtiquetadoraBixolonEspacioArticulo() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 1, "1" });
            tabla.Rows.Add(new object[] { 2, "2" });
            tabla.Rows.Add(new object[] { 3, "3" });
            tabla.Rows.Add(new object[] { 4, "4" });
            tabla.Rows.Add(new object[] { 5, "5" });
            tabla.Rows.Add(new object[] { 6, "6" });
            tabla.Rows.Add(new object[] { 7, "7" });
            tabla.Rows.Add(new object[] { 8, "8" });
            tabla.Rows.Add(new object[] { 9, "9" });
            tabla.Rows.Add(new object[] { 10, "10" });
            tabla.Rows.Add(new object[] { 11, "11" });
            tabla.Rows.Add(new object[] { 12, "12" });
            tabla.Rows.Add(new object[] { 13, "13" });
            tabla.Rows.Add(new object[] { 14, "14" });
            tabla.Rows.Add(new object[] { 15, "15" });
            tabla.Rows.Add(new object[] { 16, "16" });
            tabla.Rows.Add(new object[] { 17, "17" });
            tabla.Rows.Add(new object[] { 18, "18" });
            tabla.Rows.Add(new object[] { 19, "19" });
            tabla.Rows.Add(new object[] { 20, "20" });
            tabla.Rows.Add(new object[] { 25, "25" });
            tabla.Rows.Add(new object[] { 30, "30" });
            return tabla;
        }

        /// <summary>
        /// Third copy of the twenty-two spacing values. The ids are not consecutive after 20, so
        /// code stepping through them by adding 1 would look for ids 21 to 24, which do not exist.
        /// </summary>
        public DataTable EtiquetadoraBixolonEspacioInfo() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 1, "1" });
            tabla.Rows.Add(new object[] { 2, "2" });
            tabla.Rows.Add(new object[] { 3, "3" });
            tabla.Rows.Add(new object[] { 4, "4" });
            tabla.Rows.Add(new object[] { 5, "5" });
            tabla.Rows.Add(new object[] { 6, "6" });
            tabla.Rows.Add(new object[] { 7, "7" });
            tabla.Rows.Add(new object[] { 8, "8" });
            tabla.Rows.Add(new object[] { 9, "9" });
            tabla.Rows.Add(new object[] { 10, "10" });
            tabla.Rows.Add(new object[] { 11, "11" });
            tabla.Rows.Add(new object[] { 12, "12" });
            tabla.Rows.Add(new object[] { 13, "13" });
            tabla.Rows.Add(new object[] { 14, "14" });
            tabla.Rows.Add(new object[] { 15, "15" });
            tabla.Rows.Add(new object[] { 16, "16" });
            tabla.Rows.Add(new object[] { 17, "17" });
            tabla.Rows.Add(new object[] { 18, "18" });
            tabla.Rows.Add(new object[] { 19, "19" });
            tabla.Rows.Add(new object[] { 20, "20" });
            tabla.Rows.Add(new object[] { 25, "25" });
            tabla.Rows.Add(new object[] { 30, "30" });
            return tabla;
        }

        /// <summary>
        /// Fourth copy of the spacing values. Its rows match the other spacing lists one for one,
        /// both in count and in order.
        /// </summary>
        public DataTable EtiquetadoraBixolonEspacioCodigoInfo() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 1, "1" });
            tabla.Rows.Add(new object[] { 2, "2" });
            tabla.Rows.Add(new object[] { 3, "3" });
            tabla.Rows.Add(new object[] { 4, "4" });
            tabla.Rows.Add(new object[] { 5, "5" });
            tabla.Rows.Add(new object[] { 6, "6" });
            tabla.Rows.Add(new object[] { 7, "7" });
            tabla.Rows.Add(new object[] { 8, "8" });
            tabla.Rows.Add(new object[] { 9, "9" });
            tabla.Rows.Add(new object[] { 10, "10" });
            tabla.Rows.Add(new object[] { 11, "11" });
            tabla.Rows.Add(new object[] { 12, "12" });
            tabla.Rows.Add(new object[] { 13, "13" });
            tabla.Rows.Add(new object[] { 14, "14" });
            tabla.Rows.Add(new object[] { 15, "15" });
            tabla.Rows.Add(new object[] { 16, "16" });
            tabla.Rows.Add(new object[] { 17, "17" });
            tabla.Rows.Add(new object[] { 18, "18" });
            tabla.Rows.Add(new object[] { 19, "19" });
            tabla.Rows.Add(new object[] { 20, "20" });
            tabla.Rows.Add(new object[] { 25, "25" });
            tabla.Rows.Add(new object[] { 30, "30" });
            return tabla;
        }

        /// <summary>
        /// Fifth copy of the spacing values. The highest id here is 30, so a stored spacing above
        /// 30 matches no row.
        /// </summary>
        public DataTable EtiquetadoraBixolonEspacioPrecio() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 1, "1" });
            tabla.Rows.Add(new object[] { 2, "2" });
            tabla.Rows.Add(new object[] { 3, "3" });
            tabla.Rows.Add(new object[] { 4, "4" });
            tabla.Rows.Add(new object[] { 5, "5" });
            tabla.Rows.Add(new object[] { 6, "6" });
            tabla.Rows.Add(new object[] { 7, "7" });
            tabla.Rows.Add(new object[] { 8, "8" });
            tabla.Rows.Add(new object[] { 9, "9" });
            tabla.Rows.Add(new object[] { 10, "10" });
            tabla.Rows.Add(new object[] { 11, "11" });
            tabla.Rows.Add(new object[] { 12, "12" });
            tabla.Rows.Add(new object[] { 13, "13" });
            tabla.Rows.Add(new object[] { 14, "14" });
            tabla.Rows.Add(new object[] { 15, "15" });
            tabla.Rows.Add(new object[] { 16, "16" });
            tabla.Rows.Add(new object[] { 17, "17" });
            tabla.Rows.Add(new object[] { 18, "18" });
            tabla.Rows.Add(new object[] { 19, "19" });
            tabla.Rows.Add(new object[] { 20, "20" });
            tabla.Rows.Add(new object[] { 25, "25" });
            tabla.Rows.Add(new object[] { 30, "30" });
            return tabla;
        }

        /// <summary>
        /// Three places with ids 1 to 3 and no 0, so a stored 0 matches no place.
        /// </summary>
        public DataTable EtiquetadoraBixolonLugares() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(Int32));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { 1, "CODIGO" });
            tabla.Rows.Add(new object[] { 2, "NOMBRE" });
            tabla.Rows.Add(new object[] { 3, "PRECIO" });
            return tabla;
        }


        /// <summary>
        /// Id and label are the same text, so the stored value is the word itself.
        /// </summary>
        public DataTable VenderPor() {
            // The three words fill both columns. Changing a word in one column and not the other
            // would leave a stored id showing different text.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(String));
            tabla.Columns.Add("dt_nombre", typeof(String));

            tabla.Rows.Add(new object[] { "PIEZA", "PIEZA" });
            tabla.Rows.Add(new object[] { "FRACCIONADO", "FRACCIONADO" });
            tabla.Rows.Add(new object[] { "PESADO", "PESADO" });

            return tabla;
        }

        /// <summary>
        /// A single row with id 1, so a selector built on it offers one choice. The pin_ prefix
        /// sets its column names apart from the other one-row lists.
        /// </summary>
        public DataTable PinPadv() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("pin_id", typeof(Int32));
            tabla.Columns.Add("pin_nombre", typeof(String));

            tabla.Rows.Add(new object[] { 1, "PROSEPAGO" });

            return tabla;
        }

        /// <summary>
        /// Also a single row with id 1, this time under tie_ column names. Code reading it has to
        /// use those names rather than pin_ or dt_.
        /// </summary>
        public DataTable TiempoAirev() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("tie_id", typeof(Int32));
            tabla.Columns.Add("tie_nombre", typeof(String));

            tabla.Rows.Add(new object[] { 1, "TAECEL" });

            return tabla;
        }

        /// <summary>
        /// Id 0 means no addendum.
        /// </summary>
        public DataTable AdendasCfdi() {
            // Two rows. Id 1 is the only addendum on offer, and 0 is listed first, so it sits at
            // position 0 in Rows.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("ade_id", typeof(Int32));
            tabla.Columns.Add("ade_nombre", typeof(String));

            tabla.Rows.Add(new object[] { 0, "SIN ADENDA" });
            tabla.Rows.Add(new object[] { 1, "7-ELEVEN" });

            return tabla;
        }

        /// <summary>
        /// Two providers, ids 1 and 2. There is no 0 row, so a selector bound here has no empty
        /// entry.
        /// </summary>
        public DataTable CfdisPacs() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("pac_id", typeof(Int32));
            tabla.Columns.Add("pac_nombre", typeof(String));

            tabla.Rows.Add(new object[] { 1, "INVOICEONE" });
            tabla.Rows.Add(new object[] { 2, "PRODIGIA" });

            return tabla;
        }

        /// <summary>
        /// Five document kinds with ids 1 to 5. The labels are display text only; the id is what
        /// identifies the kind.
        /// </summary>
        public DataTable CfdisDocumentos() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("cfd_id", typeof(Int32));
            tabla.Columns.Add("cfd_nombre", typeof(String));

            tabla.Rows.Add(new object[] { 1, "FACTURA" });
            tabla.Rows.Add(new object[] { 2, "FACTURA GLOBAL" });
            tabla.Rows.Add(new object[] { 3, "NOTA DE CREDITO" });
            tabla.Rows.Add(new object[] { 4, "COMPLEMENTO DE PAGO" });
            tabla.Rows.Add(new object[] { 5, "FACTURA TRASLADO" });

            return tabla;
        }

        /// <summary>
        /// No and Sí are coded 1 and 2, not 0 and 1, so the id cannot be read as a Boolean
        /// directly. The Sí label carries an accented letter, so any text comparison has to include
        /// it.
        /// </summary>
        public DataTable CatTransporteInternacional() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("cat_id", typeof(Int32));
            tabla.Columns.Add("cat_descripcion", typeof(String));

            tabla.Rows.Add(new object[] { 1, "No" });
            tabla.Rows.Add(new object[] { 2, "Sí" });

            return tabla;
        }

        /// <summary>
        /// Entrada is 1 and Salida is 2, and there is no 0 row.
        /// </summary>
        public DataTable CatEntradaSalidaMercancia() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("cat_id", typeof(Int32));
            tabla.Columns.Add("cat_descripcion", typeof(String));

            tabla.Rows.Add(new object[] { 1, "Entrada" });
            tabla.Rows.Add(new object[] { 2, "Salida" });

            return tabla;
        }

        /// <summary>
        /// Uses the same codes as CatTransporteInternacional, 1 for No and 2 for Sí, but is built
        /// as a separate table.
        /// </summary>
        public DataTable CatRegistroISTMO() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("cat_id", typeof(Int32));
            tabla.Columns.Add("cat_descripcion", typeof(String));

            tabla.Rows.Add(new object[] { 1, "No" });
            tabla.Rows.Add(new object[] { 2, "Sí" });

            return tabla;
        }

        /// <summary>
        /// The id and the label hold the same text, so the stored value is the text itself.
        /// </summary>
        public DataTable CatMaterialPeligroso() {
            // Three text ids. No-Libre is a third value besides No and Sí, and because the id is
            // the text itself, a stored value must match exactly, including the accent in Sí and
            // the hyphen in No-Libre.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("cat_id", typeof(String));
            tabla.Columns.Add("cat_descripcion", typeof(String));

            tabla.Rows.Add(new object[] { "No", "No" });
            tabla.Rows.Add(new object[] { "Sí", "Sí" });
            tabla.Rows.Add(new object[] { "No-Libre", "No-Libre" });

            return tabla;
        }

        /// <summary>
        /// A single key, A1. Its label begins with the id and " | ", the same pattern
        /// CatCertificadoOrigen uses.
        /// </summary>
        public DataTable CatClavePedimento() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("cat_id", typeof(String));
            tabla.Columns.Add("cat_descripcion", typeof(String));

            tabla.Rows.Add(new object[] { "A1", "A1 | IMPORTACION O EXPORTACION DEFINITIVA" });

            return tabla;
        }

        /// <summary>
        /// Ids are text "0" and "1", not integers.
        /// </summary>
        public DataTable CatCertificadoOrigen() {
            // Each label starts with the same digit as its id, followed by " | ", so a change to
            // an id has to be repeated in its label.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("cat_id", typeof(String));
            tabla.Columns.Add("cat_descripcion", typeof(String));

            tabla.Rows.Add(new object[] { "0", "0 | No Funge como certificado de origen." });
            tabla.Rows.Add(new object[] { "1", "1 | Funge como certificado de origen." });

            return tabla;
        }


        /// <summary>
        /// Id 0 means every balance state.
        /// </summary>
        public DataTable CfdisSaldos() {
            // Three states, 0 to 2. Only 1 and 2 describe a balance; 0 widens a filter to cover
            // both.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("sal_id", typeof(Int32));
            tabla.Columns.Add("sal_nombre", typeof(String));

            tabla.Rows.Add(new object[] { 0, "TODOS" });
            tabla.Rows.Add(new object[] { 1, "CON SALDO" });
            tabla.Rows.Add(new object[] { 2, "PAGADO" });

            return tabla;
        }

        /// <summary>
        /// Rows.Add on this table takes five values in the order base, importe, claveimpuesto,
        /// tasaocuota, tipofactor. A row with a base of 100 and an amount of 16 is added as 100m,
        /// 16m, then the three texts.
        /// </summary>
        public DataTable CfdisCpTrasladosTotal() {
            // Starts with columns only and no rows; each row is meant to hold one tax total with
            // its base and amount kept as Decimal, while the tax key, rate or fee, and factor type
            // stay as text.
            DataTable tabla = new DataTable() {
                Columns = {
                    {"tra_base",typeof(Decimal)},
                    {"tra_importe",typeof(Decimal)},
                    {"tra_claveimpuesto",typeof(String)},
                    {"tra_tasaocuota",typeof(String)},
                    {"tra_tipofactor",typeof(String)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Same five-column shape as CfdisCpTrasladosTotal, with ret_ names instead of tra_. Code
        /// copying totals has to switch prefixes when moving between the two tables.
        /// </summary>
        public DataTable CfdisCpRetencionesTotal() {
            DataTable tabla = new DataTable() {
                Columns = {
                    {"ret_base",typeof(Decimal)},
                    {"ret_importe",typeof(Decimal)},
                    {"ret_claveimpuesto",typeof(String)},
                    {"ret_tasaocuota",typeof(String)},
                    {"ret_tipofactor",typeof(String)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// The first five columns identify the parent document and the last five repeat the
        /// CfdisCpTrasladosTotal columns in the same order, so a positional Rows.Add has to give
        /// the key values first.
        /// </summary>
        public DataTable CfdisCpTrasladosDocs() {
            // Each row ties one tax amount to a parent document through three integer keys plus
            // series and folio, so a caller must fill all five to tell apart rows from different
            // branches or terminals.
            DataTable tabla = new DataTable() {
                Columns = {
                    {"tra_idpadre",typeof(Int32)},
                    {"tra_idsucpadre",typeof(Int32)},
                    {"tra_idterpadre",typeof(Int32)},
                    {"tra_seriepadre",typeof(String)},
                    {"tra_foliopadre",typeof(String)},
                    {"tra_base",typeof(Decimal)},
                    {"tra_importe",typeof(Decimal)},
                    {"tra_claveimpuesto",typeof(String)},
                    {"tra_tasaocuota",typeof(String)},
                    {"tra_tipofactor",typeof(String)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Returns an empty table. AllowDBNull keeps its default of true, so an unfilled Decimal
        /// cell reads as DBNull, not zero.
        /// </summary>
        public DataTable CfdisCpRetencionesDocs() {
            // Same parent-key layout as the transferred-tax table, with ret_ prefixes; code
            // reading either table must use the matching prefix.
            DataTable tabla = new DataTable() {
                Columns = {
                    {"ret_idpadre",typeof(Int32)},
                    {"ret_idsucpadre",typeof(Int32)},
                    {"ret_idterpadre",typeof(Int32)},
                    {"ret_seriepadre",typeof(String)},
                    {"ret_foliopadre",typeof(String)},
                    {"ret_base",typeof(Decimal)},
                    {"ret_importe",typeof(Decimal)},
                    {"ret_claveimpuesto",typeof(String)},
                    {"ret_tasaocuota",typeof(String)},
                    {"ret_tipofactor",typeof(String)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Column order differs between groups: the fiscal group puts estado before municipio,
        /// while expedicion and facturar put municipio before estado. A positional Rows.Add has to
        /// follow each group's own order.
        /// </summary>
        public DataTable CfdisCpDomicilios() {
            // Three groups of address columns, tagged fiscal, expedicion and facturar; the
            // facturar group has no referencia column, so code that copies a whole group cannot
            // assume the same ten fields in each.
            DataTable tabla = new DataTable() {
                Columns = {

                    { "cfdd_callefiscal", typeof(String) },
                    { "cfdd_numextfiscal", typeof(String) },
                    { "cfdd_numintfiscal", typeof(String) },
                    { "cfdd_coloniafiscal", typeof(String) },
                    { "cfdd_localidadfiscal", typeof(String) },
                    { "cfdd_estadofiscal", typeof(String) },
                    { "cfdd_municipiofiscal", typeof(String) },
                    { "cfdd_paisfiscal", typeof(String) },
                    { "cfdd_cpfiscal", typeof(String) },
                    { "cfdd_referenciafiscal", typeof(String) },

                    { "cfdd_calleexpedicion", typeof(String) },
                    { "cfdd_numextexpedicion", typeof(String) },
                    { "cfdd_numintexpedicion", typeof(String) },
                    { "cfdd_coloniaexpedicion", typeof(String) },
                    { "cfdd_localidadexpedicion", typeof(String) },
                    { "cfdd_municipioexpedicion", typeof(String) },
                    { "cfdd_estadoexpedicion", typeof(String) },
                    { "cfdd_paisexpedicion", typeof(String) },
                    { "cfdd_cpexpedicion", typeof(String) },
                    { "cfdd_referenciaexpedicion", typeof(String) },

                    { "cfdd_callefacturar", typeof(String) },
                    { "cfdd_numextfacturar", typeof(String) },
                    { "cfdd_numintfacturar", typeof(String) },
                    { "cfdd_coloniafacturar", typeof(String) },
                    { "cfdd_localidadfacturar", typeof(String) },
                    { "cfdd_municipiofacturar", typeof(String) },
                    { "cfdd_estadofacturar", typeof(String) },
                    { "cfdd_paisfacturar", typeof(String) },
                    { "cfdd_cpfacturar", typeof(String) }
                }
            };
            return tabla;
        }

        /// <summary>
        /// Besides the String totals, cfd_fechaparapago and cfd_fechaemision are DateTime, and the
        /// client, employee, order, vehicle, catalogue and status ids are Int32. A row may leave
        /// any column unset, since every column here accepts DBNull.
        /// </summary>
        public DataTable CfdisFactura() {
            // Money totals here are typed String, while cfd_tipocambioUSD and cfd_TotalUSD are
            // Decimal; values must be formatted before they go into the String columns and parsed
            // again when read back.
            DataTable tabla = new DataTable() {
                Columns = {
                    {"cfd_serie",typeof(String)},
                    {"cfd_folio",typeof(String)},
                    {"cfd_version",typeof(String)},
                    {"cfd_fechaparapago",typeof(DateTime)},

                    {"cfd_nombreempresa",typeof(String)},
                    {"cfd_razonsocialempresa",typeof(String)},
                    {"cfd_rfcempresa",typeof(String)},
                    {"cfd_telefonoempresa",typeof(String)},
                    {"cfd_emailempresa",typeof(String)},
                    {"cfd_regimenfiscalempresaclave",typeof(String)},
                    {"cfd_regimenfiscalempresa",typeof(String)},

                    {"cfd_idcliente",typeof(Int32)},
                    {"cfd_razonsocialcliente",typeof(String)},
                    {"cfd_rfccliente",typeof(String)},
                    {"cfd_regimenfiscalclienteclave",typeof(String)},
                    {"cfd_regimenfiscalcliente",typeof(String)},
                    {"cfd_diascredito",typeof(Int32)},
                    {"cfd_idempleado",typeof(Int32)},
                    {"cfd_nombreempleado",typeof(String)},
                    {"cfd_idorden",typeof(Int32)},
                    {"cfd_idvehiculo",typeof(Int32)},
                    {"cfd_descripcionvehiculo",typeof(String)},
                    {"cfd_kms",typeof(String)},
                    {"cfd_garantia",typeof(String)},
                    {"cfd_fingarantia",typeof(String)},

                    {"cfd_subtotal",typeof(String)},
                    {"cfd_descuento",typeof(String)},
                    {"cfd_totaliva",typeof(String)},
                    {"cfd_totalieps",typeof(String)},
                    {"cfd_retencionisr",typeof(String)},
                    {"cfd_retencioniva",typeof(String)},
                    {"cfd_retencioniep",typeof(String)},
                    {"cfd_total",typeof(String)},
                    {"cfd_desglosariva",typeof(Int32)},
                    {"cfd_cotizacion",typeof(String)},

                    {"cfd_idformadepago",typeof(Int32)},
                    {"cfd_idmetododepago",typeof(Int32)},
                    {"cfd_idusocfdi",typeof(Int32)},
                    {"cfd_idmoneda",typeof(Int32)},

                    {"cfd_formadepago",typeof(String)},
                    {"cfd_formadepagoclave",typeof(String)},
                    {"cfd_metododepago",typeof(String)},
                    {"cfd_metododepagoclave",typeof(String)},
                    {"cfd_usocfdi",typeof(String)},
                    {"cfd_usocfdiclave",typeof(String)},
                    {"cfd_moneda",typeof(String)},
                    {"cfd_monedaclave",typeof(String)},
                    {"cfd_tipocambio",typeof(String)},

                    {"cfd_referenciacuenta",typeof(String)},
                    {"cfd_condiciones",typeof(String)},

                    {"cfd_fechaemision",typeof(DateTime)},
                    {"cfd_certificadoemisor",typeof(String)},
                    {"cfd_comentarios",typeof(String)},

                    {"cfd_incoterm",typeof(String)},
                    {"cfd_clavedepedimento",typeof(String)},
                    {"cfd_certificadodeorigen",typeof(String)},
                    {"cfd_observacionesce",typeof(String)},
                    {"cfd_tipocambioUSD",typeof(Decimal)},
                    {"cfd_TotalUSD",typeof(Decimal)},

                    {"cfd_status",typeof(Int32)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Thirty columns: the twenty-nine address columns in the same order as CfdisCpDomicilios,
        /// with cfdd_numregidtrib last.
        /// </summary>
        public DataTable CfdisFacturaDomicilios() {
            // Matches the three address groups of CfdisCpDomicilios and adds cfdd_numregidtrib at
            // the end, which is the only extra column among the invoice address tables shown here.
            DataTable tabla = new DataTable() {
                Columns = {
                    { "cfdd_callefiscal", typeof(String) },
                    { "cfdd_numextfiscal", typeof(String) },
                    { "cfdd_numintfiscal", typeof(String) },
                    { "cfdd_coloniafiscal", typeof(String) },
                    { "cfdd_localidadfiscal", typeof(String) },
                    { "cfdd_estadofiscal", typeof(String) },
                    { "cfdd_municipiofiscal", typeof(String) },
                    { "cfdd_paisfiscal", typeof(String) },
                    { "cfdd_cpfiscal", typeof(String) },
                    { "cfdd_referenciafiscal", typeof(String) },

                    { "cfdd_calleexpedicion", typeof(String) },
                    { "cfdd_numextexpedicion", typeof(String) },
                    { "cfdd_numintexpedicion", typeof(String) },
                    { "cfdd_coloniaexpedicion", typeof(String) },
                    { "cfdd_localidadexpedicion", typeof(String) },
                    { "cfdd_municipioexpedicion", typeof(String) },
                    { "cfdd_estadoexpedicion", typeof(String) },
                    { "cfdd_paisexpedicion", typeof(String) },
                    { "cfdd_cpexpedicion", typeof(String) },
                    { "cfdd_referenciaexpedicion", typeof(String) },

                    { "cfdd_callefacturar", typeof(String) },
                    { "cfdd_numextfacturar", typeof(String) },
                    { "cfdd_numintfacturar", typeof(String) },
                    { "cfdd_coloniafacturar", typeof(String) },
                    { "cfdd_localidadfacturar", typeof(String) },
                    { "cfdd_municipiofacturar", typeof(String) },
                    { "cfdd_estadofacturar", typeof(String) },
                    { "cfdd_paisfacturar", typeof(String) },
                    { "cfdd_cpfacturar", typeof(String) },

                    { "cfdd_numregidtrib", typeof(String) }
                }
            };
            return tabla;
        }

        /// <summary>
        /// There are no retention columns and no cfd_desglosariva, and cfd_idmoneda is the only
        /// catalogue id. Payment, use and period values come as a text plus a clave text, such as
        /// cfd_meses with cfd_mesesclave.
        /// </summary>
        public DataTable CfdisFacturaGlobal() {
            // Unlike CfdisFactura, the discount column is cfd_descuentos, and the period columns
            // (year, months, periodicity) appear only in this layout.
            DataTable tabla = new DataTable() {
                Columns = {
                    {"cfd_serie",typeof(String)},
                    {"cfd_folio",typeof(String)},
                    {"cfd_version",typeof(String)},
                    {"cfd_resumendetallado",typeof(String)},

                    {"cfd_nombreempresa",typeof(String)},
                    {"cfd_razonsocialempresa",typeof(String)},
                    {"cfd_rfcempresa",typeof(String)},
                    {"cfd_telefonoempresa",typeof(String)},
                    {"cfd_emailempresa",typeof(String)},
                    {"cfd_regimenfiscalempresaclave",typeof(String)},
                    {"cfd_regimenfiscalempresa",typeof(String)},

                    {"cfd_idcliente",typeof(Int32)},
                    {"cfd_razonsocialcliente",typeof(String)},
                    {"cfd_rfccliente",typeof(String)},
                    {"cfd_regimenfiscalclienteclave",typeof(String)},
                    {"cfd_regimenfiscalcliente",typeof(String)},
                    {"cfd_idempleado",typeof(Int32)},
                    {"cfd_nombreempleado",typeof(String)},

                    {"cfd_subtotal",typeof(String)},
                    {"cfd_descuentos",typeof(String)},
                    {"cfd_totaliva",typeof(String)},
                    {"cfd_totalieps",typeof(String)},
                    {"cfd_total",typeof(String)},

                    {"cfd_idmoneda",typeof(Int32)},
                    {"cfd_formadepago",typeof(String)},
                    {"cfd_formadepagoclave",typeof(String)},
                    {"cfd_metododepago",typeof(String)},
                    {"cfd_metododepagoclave",typeof(String)},
                    {"cfd_usocfdi",typeof(String)},
                    {"cfd_usocfdiclave",typeof(String)},
                    {"cfd_moneda",typeof(String)},
                    {"cfd_monedaclave",typeof(String)},
                    {"cfd_tipocambio",typeof(String)},

                    {"cfd_referenciacuenta",typeof(String)},
                    {"cfd_condiciones",typeof(String)},

                    {"cfd_fechaemision",typeof(DateTime)},
                    {"cfd_certificadoemisor",typeof(String)},
                    {"cfd_comentarios",typeof(String)},

                    {"cfd_anio",typeof(Int32)},
                    {"cfd_meses",typeof(String)},
                    {"cfd_mesesclave",typeof(String)},
                    {"cfd_periodicidad",typeof(String)},
                    {"cfd_periodicidadclave",typeof(String)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Same twenty-nine address columns as CfdisCpDomicilios, without cfdd_numregidtrib. Code
        /// writing that field has to check which address table it has been given.
        /// </summary>
        public DataTable CfdisFacturaGlobalDomicilios() {
            DataTable tabla = new DataTable() {
                Columns = {
                    { "cfdd_callefiscal", typeof(String) },
                    { "cfdd_numextfiscal", typeof(String) },
                    { "cfdd_numintfiscal", typeof(String) },
                    { "cfdd_coloniafiscal", typeof(String) },
                    { "cfdd_localidadfiscal", typeof(String) },
                    { "cfdd_estadofiscal", typeof(String) },
                    { "cfdd_municipiofiscal", typeof(String) },
                    { "cfdd_paisfiscal", typeof(String) },
                    { "cfdd_cpfiscal", typeof(String) },
                    { "cfdd_referenciafiscal", typeof(String) },

                    { "cfdd_calleexpedicion", typeof(String) },
                    { "cfdd_numextexpedicion", typeof(String) },
                    { "cfdd_numintexpedicion", typeof(String) },
                    { "cfdd_coloniaexpedicion", typeof(String) },
                    { "cfdd_localidadexpedicion", typeof(String) },
                    { "cfdd_municipioexpedicion", typeof(String) },
                    { "cfdd_estadoexpedicion", typeof(String) },
                    { "cfdd_paisexpedicion", typeof(String) },
                    { "cfdd_cpexpedicion", typeof(String) },
                    { "cfdd_referenciaexpedicion", typeof(String) },

                    { "cfdd_callefacturar", typeof(String) },
                    { "cfdd_numextfacturar", typeof(String) },
                    { "cfdd_numintfacturar", typeof(String) },
                    { "cfdd_coloniafacturar", typeof(String) },
                    { "cfdd_localidadfacturar", typeof(String) },
                    { "cfdd_municipiofacturar", typeof(String) },
                    { "cfdd_estadofacturar", typeof(String) },
                    { "cfdd_paisfacturar", typeof(String) },
                    { "cfdd_cpfacturar", typeof(String) }
                }
            };
            return tabla;
        }

        /// <summary>
        /// cfd_tipocfdi appears only in this layout. Every other column name here also exists in
        /// CfdisFactura, so code that sets values by name can serve both for those columns.
        /// </summary>
        public DataTable CfdisDeTraslado() {
            // Smallest of the invoice layouts: no money columns, and only the currency key and not
            // its name.
            DataTable tabla = new DataTable() {
                Columns = {
                    {"cfd_serie",typeof(String)},
                    {"cfd_folio",typeof(String)},
                    {"cfd_version",typeof(String)},
                    {"cfd_tipocfdi",typeof(String)},

                    {"cfd_nombreempresa",typeof(String)},
                    {"cfd_razonsocialempresa",typeof(String)},
                    {"cfd_rfcempresa",typeof(String)},
                    {"cfd_telefonoempresa",typeof(String)},
                    {"cfd_emailempresa",typeof(String)},
                    {"cfd_regimenfiscalempresaclave",typeof(String)},
                    {"cfd_regimenfiscalempresa",typeof(String)},

                    {"cfd_idcliente",typeof(Int32)},
                    {"cfd_razonsocialcliente",typeof(String)},
                    {"cfd_rfccliente",typeof(String)},
                    {"cfd_regimenfiscalclienteclave",typeof(String)},
                    {"cfd_regimenfiscalcliente",typeof(String)},

                    {"cfd_usocfdi",typeof(String)},
                    {"cfd_usocfdiclave",typeof(String)},
                    {"cfd_monedaclave",typeof(String)},

                    {"cfd_fechaemision",typeof(DateTime)},
                    {"cfd_certificadoemisor",typeof(String)},
                    {"cfd_comentarios",typeof(String)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Thirty columns ending in cfdd_numregidtrib, the same set and order as
        /// CfdisFacturaDomicilios, so the same filling code can serve both tables.
        /// </summary>
        public DataTable CfdisDeTrasladoDomicilios() {
            DataTable tabla = new DataTable() {
                Columns = {
                    { "cfdd_callefiscal", typeof(String) },
                    { "cfdd_numextfiscal", typeof(String) },
                    { "cfdd_numintfiscal", typeof(String) },
                    { "cfdd_coloniafiscal", typeof(String) },
                    { "cfdd_localidadfiscal", typeof(String) },
                    { "cfdd_estadofiscal", typeof(String) },
                    { "cfdd_municipiofiscal", typeof(String) },
                    { "cfdd_paisfiscal", typeof(String) },
                    { "cfdd_cpfiscal", typeof(String) },
                    { "cfdd_referenciafiscal", typeof(String) },

                    { "cfdd_calleexpedicion", typeof(String) },
                    { "cfdd_numextexpedicion", typeof(String) },
                    { "cfdd_numintexpedicion", typeof(String) },
                    { "cfdd_coloniaexpedicion", typeof(String) },
                    { "cfdd_localidadexpedicion", typeof(String) },
                    { "cfdd_municipioexpedicion", typeof(String) },
                    { "cfdd_estadoexpedicion", typeof(String) },
                    { "cfdd_paisexpedicion", typeof(String) },
                    { "cfdd_cpexpedicion", typeof(String) },
                    { "cfdd_referenciaexpedicion", typeof(String) },

                    { "cfdd_callefacturar", typeof(String) },
                    { "cfdd_numextfacturar", typeof(String) },
                    { "cfdd_numintfacturar", typeof(String) },
                    { "cfdd_coloniafacturar", typeof(String) },
                    { "cfdd_localidadfacturar", typeof(String) },
                    { "cfdd_municipiofacturar", typeof(String) },
                    { "cfdd_estadofacturar", typeof(String) },
                    { "cfdd_paisfacturar", typeof(String) },
                    { "cfdd_cpfacturar", typeof(String) },
                    { "cfdd_numregidtrib", typeof(String) }
                }
            };
            return tabla;
        }

        /// <summary>
        /// Unlike CfdisFactura, this layout has no cfd_idorden, no export columns such as
        /// cfd_incoterm or the USD values, and no cfd_status. Setting any of those names on a row
        /// here throws an ArgumentException for a missing column.
        /// </summary>
        public DataTable CfdisNotaCredito() {
            // Column names are looked up as written, so code filling this table must use exactly
            // these spellings, which are not the same as the retention names in CfdisFactura.
            DataTable tabla = new DataTable() {
                Columns = {
                    {"cfd_serie",typeof(String)},
                    {"cfd_folio",typeof(String)},
                    {"cfd_version",typeof(String)},
                    {"cfd_fechaparapago",typeof(DateTime)},

                    {"cfd_nombreempresa",typeof(String)},
                    {"cfd_razonsocialempresa",typeof(String)},
                    {"cfd_rfcempresa",typeof(String)},
                    {"cfd_telefonoempresa",typeof(String)},
                    {"cfd_emailempresa",typeof(String)},
                    {"cfd_regimenfiscalempresaclave",typeof(String)},
                    {"cfd_regimenfiscalempresa",typeof(String)},

                    {"cfd_idcliente",typeof(Int32)},
                    {"cfd_razonsocialcliente",typeof(String)},
                    {"cfd_rfccliente",typeof(String)},
                    {"cfd_regimenfiscalclienteclave",typeof(String)},
                    {"cfd_regimenfiscalcliente",typeof(String)},
                    {"cfd_diascredito",typeof(Int32)},
                    {"cfd_idempleado",typeof(Int32)},
                    {"cfd_nombreempleado",typeof(String)},
                    {"cfd_idvehiculo",typeof(Int32)},
                    {"cfd_descripcionvehiculo",typeof(String)},
                    {"cfd_kms",typeof(String)},
                    {"cfd_garantia",typeof(String)},
                    {"cfd_fingarantia",typeof(String)},

                    {"cfd_subtotal",typeof(String)},
                    {"cfd_descuento",typeof(String)},
                    {"cfd_totaliva",typeof(String)},
                    {"cfd_totalieps",typeof(String)},
                    {"cfd_retecionisr",typeof(String)},
                    {"cfd_retencioniva",typeof(String)},
                    {"cfd_retecioniep",typeof(String)},
                    {"cfd_total",typeof(String)},
                    {"cfd_desglosariva",typeof(Int32)},
                    {"cfd_cotizacion",typeof(String)},

                    {"cfd_idformadepago",typeof(Int32)},
                    {"cfd_idmetododepago",typeof(Int32)},
                    {"cfd_idusocfdi",typeof(Int32)},
                    {"cfd_idmoneda",typeof(Int32)},

                    {"cfd_formadepago",typeof(String)},
                    {"cfd_formadepagoclave",typeof(String)},
                    {"cfd_metododepago",typeof(String)},
                    {"cfd_metododepagoclave",typeof(String)},
                    {"cfd_usocfdi",typeof(String)},
                    {"cfd_usocfdiclave",typeof(String)},
                    {"cfd_moneda",typeof(String)},
                    {"cfd_monedaclave",typeof(String)},
                    {"cfd_tipocambio",typeof(String)},

                    {"cfd_referenciacuenta",typeof(String)},
                    {"cfd_condiciones",typeof(String)},

                    {"cfd_fechaemision",typeof(DateTime)},
                    {"cfd_certificadoemisor",typeof(String)},
                    {"cfd_comentarios",typeof(String)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Twenty-nine address columns with no cfdd_numregidtrib, the same as
        /// CfdisFacturaGlobalDomicilios.
        /// </summary>
        public DataTable CfdisNotaCreditoDomicilios() {
            DataTable tabla = new DataTable() {
                Columns = {
                    { "cfdd_callefiscal", typeof(String) },
                    { "cfdd_numextfiscal", typeof(String) },
                    { "cfdd_numintfiscal", typeof(String) },
                    { "cfdd_coloniafiscal", typeof(String) },
                    { "cfdd_localidadfiscal", typeof(String) },
                    { "cfdd_estadofiscal", typeof(String) },
                    { "cfdd_municipiofiscal", typeof(String) },
                    { "cfdd_paisfiscal", typeof(String) },
                    { "cfdd_cpfiscal", typeof(String) },
                    { "cfdd_referenciafiscal", typeof(String) },

                    { "cfdd_calleexpedicion", typeof(String) },
                    { "cfdd_numextexpedicion", typeof(String) },
                    { "cfdd_numintexpedicion", typeof(String) },
                    { "cfdd_coloniaexpedicion", typeof(String) },
                    { "cfdd_localidadexpedicion", typeof(String) },
                    { "cfdd_municipioexpedicion", typeof(String) },
                    { "cfdd_estadoexpedicion", typeof(String) },
                    { "cfdd_paisexpedicion", typeof(String) },
                    { "cfdd_cpexpedicion", typeof(String) },
                    { "cfdd_referenciaexpedicion", typeof(String) },

                    { "cfdd_callefacturar", typeof(String) },
                    { "cfdd_numextfacturar", typeof(String) },
                    { "cfdd_numintfacturar", typeof(String) },
                    { "cfdd_coloniafacturar", typeof(String) },
                    { "cfdd_localidadfacturar", typeof(String) },
                    { "cfdd_municipiofacturar", typeof(String) },
                    { "cfdd_estadofacturar", typeof(String) },
                    { "cfdd_paisfacturar", typeof(String) },
                    { "cfdd_cpfacturar", typeof(String) }
                }
            };
            return tabla;
        }


        /// <summary>
        /// Built as a separate table, so a caller gets columns identical to CfdisNotaCredito in a
        /// different object. Changing the columns in one method does not change the other.
        /// </summary>
        public DataTable CfdisNotaCreditoGlobal() {
            // Same columns as CfdisNotaCredito, including the same retention column spellings, so
            // one loader can fill either table.
            DataTable tabla = new DataTable() {
                Columns = {
                    {"cfd_serie",typeof(String)},
                    {"cfd_folio",typeof(String)},
                    {"cfd_version",typeof(String)},
                    {"cfd_fechaparapago",typeof(DateTime)},

                    {"cfd_nombreempresa",typeof(String)},
                    {"cfd_razonsocialempresa",typeof(String)},
                    {"cfd_rfcempresa",typeof(String)},
                    {"cfd_telefonoempresa",typeof(String)},
                    {"cfd_emailempresa",typeof(String)},
                    {"cfd_regimenfiscalempresaclave",typeof(String)},
                    {"cfd_regimenfiscalempresa",typeof(String)},

                    {"cfd_idcliente",typeof(Int32)},
                    {"cfd_razonsocialcliente",typeof(String)},
                    {"cfd_rfccliente",typeof(String)},
                    {"cfd_regimenfiscalclienteclave",typeof(String)},
                    {"cfd_regimenfiscalcliente",typeof(String)},
                    {"cfd_diascredito",typeof(Int32)},
                    {"cfd_idempleado",typeof(Int32)},
                    {"cfd_nombreempleado",typeof(String)},
                    {"cfd_idvehiculo",typeof(Int32)},
                    {"cfd_descripcionvehiculo",typeof(String)},
                    {"cfd_kms",typeof(String)},
                    {"cfd_garantia",typeof(String)},
                    {"cfd_fingarantia",typeof(String)},

                    {"cfd_subtotal",typeof(String)},
                    {"cfd_descuento",typeof(String)},
                    {"cfd_totaliva",typeof(String)},
                    {"cfd_totalieps",typeof(String)},
                    {"cfd_retecionisr",typeof(String)},
                    {"cfd_retencioniva",typeof(String)},
                    {"cfd_retecioniep",typeof(String)},
                    {"cfd_total",typeof(String)},
                    {"cfd_desglosariva",typeof(Int32)},
                    {"cfd_cotizacion",typeof(String)},

                    {"cfd_idformadepago",typeof(Int32)},
                    {"cfd_idmetododepago",typeof(Int32)},
                    {"cfd_idusocfdi",typeof(Int32)},
                    {"cfd_idmoneda",typeof(Int32)},

                    {"cfd_formadepago",typeof(String)},
                    {"cfd_formadepagoclave",typeof(String)},
                    {"cfd_metododepago",typeof(String)},
                    {"cfd_metododepagoclave",typeof(String)},
                    {"cfd_usocfdi",typeof(String)},
                    {"cfd_usocfdiclave",typeof(String)},
                    {"cfd_moneda",typeof(String)},
                    {"cfd_monedaclave",typeof(String)},
                    {"cfd_tipocambio",typeof(String)},

                    {"cfd_referenciacuenta",typeof(String)},
                    {"cfd_condiciones",typeof(String)},

                    {"cfd_fechaemision",typeof(DateTime)},
                    {"cfd_certificadoemisor",typeof(String)},
                    {"cfd_comentarios",typeof(String)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// The address set again without cfdd_numregidtrib. Of the layouts here, only
        /// CfdisFacturaDomicilios and CfdisDeTrasladoDomicilios carry that column.
        /// </summary>
        public DataTable CfdisNotaCreditoGlobalDomicilios() {
            DataTable tabla = new DataTable() {
                Columns = {
                    { "cfdd_callefiscal", typeof(String) },
                    { "cfdd_numextfiscal", typeof(String) },
                    { "cfdd_numintfiscal", typeof(String) },
                    { "cfdd_coloniafiscal", typeof(String) },
                    { "cfdd_localidadfiscal", typeof(String) },
                    { "cfdd_estadofiscal", typeof(String) },
                    { "cfdd_municipiofiscal", typeof(String) },
                    { "cfdd_paisfiscal", typeof(String) },
                    { "cfdd_cpfiscal", typeof(String) },
                    { "cfdd_referenciafiscal", typeof(String) },

                    { "cfdd_calleexpedicion", typeof(String) },
                    { "cfdd_numextexpedicion", typeof(String) },
                    { "cfdd_numintexpedicion", typeof(String) },
                    { "cfdd_coloniaexpedicion", typeof(String) },
                    { "cfdd_localidadexpedicion", typeof(String) },
                    { "cfdd_municipioexpedicion", typeof(String) },
                    { "cfdd_estadoexpedicion", typeof(String) },
                    { "cfdd_paisexpedicion", typeof(String) },
                    { "cfdd_cpexpedicion", typeof(String) },
                    { "cfdd_referenciaexpedicion", typeof(String) },

                    { "cfdd_callefacturar", typeof(String) },
                    { "cfdd_numextfacturar", typeof(String) },
                    { "cfdd_numintfacturar", typeof(String) },
                    { "cfdd_coloniafacturar", typeof(String) },
                    { "cfdd_localidadfacturar", typeof(String) },
                    { "cfdd_municipiofacturar", typeof(String) },
                    { "cfdd_estadofacturar", typeof(String) },
                    { "cfdd_paisfacturar", typeof(String) },
                    { "cfdd_cpfacturar", typeof(String) }
                }
            };
            return tabla;
        }

        /// <summary>
        /// Id and label are the same text.
        /// </summary>
        public DataTable FGImpuestos() {
            // RESUMEN and DETALLE are the only two values, each stored as the word itself in both
            // columns.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("dt_id", typeof(String));
            tabla.Columns.Add("dt_nombre", typeof(String));
            tabla.Rows.Add(new object[] { "RESUMEN", "RESUMEN" });
            tabla.Rows.Add(new object[] { "DETALLE", "DETALLE" });
            return tabla;
        }

        #endregion

        #endregion

        #region Catalogos

        /// <summary>
        /// Uses the C# aliases int and string, which are the same types as Int32 and String, so the
        /// column types match the other lists. By their labels, id 1 takes every match and id 2
        /// only matches at the start.
        /// </summary>
        public DataTable TipoBusquedaArticulos() {
            DataTable dt = new DataTable();
            dt.Columns.Add("tip_id", typeof(int));
            dt.Columns.Add("tip_nombre", typeof(string));

            dt.Rows.Add(new object[] { 1, "TODAS LAS COINCIDENCIAS" });
            dt.Rows.Add(new object[] { 2, "INICIA CON..." });

            return dt;
        }

        /// <summary>
        /// The number in each label is the rounding step; "ANTERIOR" rounds down and "SIGUIENTE"
        /// rounds up.
        /// </summary>
        public DataTable TipoRedondeoAltas() {
            // Nine choices, ids 1 to 9: 1 applies none, 2 to 4 round upward, 5 to 7 downward, and
            // 8 and 9 both ways. This method only lists the choices; the id is what identifies
            // each one.
            DataTable dt = new DataTable();
            dt.Columns.Add("tip_id", typeof(int));
            dt.Columns.Add("tip_nombre", typeof(string));

            dt.Rows.Add(new object[] { 1, "SIN REDONDEO" });
            dt.Rows.Add(new object[] { 2, "SIGUIENTE 0.1" });
            dt.Rows.Add(new object[] { 3, "SIGUIENTE 0.5" });
            dt.Rows.Add(new object[] { 4, "SIGUIENTE ENTERO" });
            dt.Rows.Add(new object[] { 5, "ANTERIOR 0.1" });
            dt.Rows.Add(new object[] { 6, "ANTERIOR 0.5" });
            dt.Rows.Add(new object[] { 7, "ANTERIOR ENTERO" });
            dt.Rows.Add(new object[] { 8, "ANTERIOR Y SIGUIENTE 0.1" });
            dt.Rows.Add(new object[] { 9, "ANTERIOR Y SIGUIENTE 0.5" });

            return dt;
        }

        /// <summary>
        /// The label shows the order in which cost, margin or factors and taxes are combined to get
        /// the price.
        /// </summary>
        public DataTable TipoPecioAltas() {
            // Three formulas, ids 1 to 3. The formula is only described by its label; nothing here
            // calculates a price, so changing a label does not change any result.
            DataTable dt = new DataTable();
            dt.Columns.Add("tip_id", typeof(int));
            dt.Columns.Add("tip_nombre", typeof(string));

            dt.Rows.Add(new object[] { 1, "COSTO * MARGEN * IMPUESTOS" });
            dt.Rows.Add(new object[] { 2, "COSTO / MARGEN * IMPUESTOS" });
            dt.Rows.Add(new object[] { 3, "COSTO * FACTORES * IMPUESTOS" });

            return dt;
        }

        /// <summary>
        /// Five side panels with ids 1 to 5 in the order given. The column names dt_id and
        /// dt_nombre are shared with several other lists, so one binder can handle all of them.
        /// </summary>
        public DataTable InformacionLateral() {
            DataTable dt = new DataTable();
            dt.Columns.Add("dt_id", typeof(Int32));
            dt.Columns.Add("dt_nombre", typeof(string));

            dt.Rows.Add(new object[] { 1, "EXISTENCIAS" });
            dt.Rows.Add(new object[] { 2, "PROVEEDORES" });
            dt.Rows.Add(new object[] { 3, "CODIGOS" });
            dt.Rows.Add(new object[] { 4, "DETALLE" });
            dt.Rows.Add(new object[] { 5, "UBICACIONES" });

            return dt;
        }

        /// <summary>
        /// Two commission kinds: going by the labels, 1 is a money amount per unit sold and 2 a
        /// percentage of the sale price.
        /// </summary>
        public DataTable TipoDeComision() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("tip_id", typeof(Int32));
            tabla.Columns.Add("tip_nombre", typeof(string));

            tabla.Rows.Add(new object[] { 1, "DINERO POR UNIDAD VENDIDA" });
            tabla.Rows.Add(new object[] { 2, "PORCIENTO AL PRECIO DE VENTA" });

            return tabla;
        }

        /// <summary>
        /// Id 0 means no classification.
        /// </summary>
        public DataTable TipoDeClaInternaDeSistema() {
            // Ids 1 to 4 are the classes. The 0 row is added first, so it sits at position 0 in
            // Rows.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("tip_id", typeof(Int32));
            tabla.Columns.Add("tip_nombre", typeof(string));

            tabla.Rows.Add(new object[] { 0, "SIN CLASIFICACION" });
            tabla.Rows.Add(new object[] { 1, "VERSATIL" });
            tabla.Rows.Add(new object[] { 2, "TIEMPO AIRE" });
            tabla.Rows.Add(new object[] { 3, "PAGO DE SERVICIOS" });
            tabla.Rows.Add(new object[] { 4, "TARJETAS DE REGALO" });

            return tabla;
        }

        /// <summary>
        /// Odd ids are the base reports and even ids their detailed forms: 1 and 2 are production,
        /// 3 and 4 history.
        /// </summary>
        public DataTable PedidoDeCteBasicoReportes() {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("pcb_id", typeof(Int32));
            tabla.Columns.Add("pcb_nombre", typeof(string));

            tabla.Rows.Add(new object[] { 1, "PRODUCCION" });
            tabla.Rows.Add(new object[] { 2, "PRODUCCION DETALLADO" });
            tabla.Rows.Add(new object[] { 3, "HISTORIAL" });
            tabla.Rows.Add(new object[] { 4, "HISTORIAL DETALLADO" });

            return tabla;
        }

        /// <summary>
        /// Each label repeats its id before " | ", so ids 1 to 3 and their prefixes have to change
        /// together.
        /// </summary>
        public DataTable CotizacionesGuardarEn() {
            DataTable dt = new DataTable();
            dt.Columns.Add("cot_id", typeof(int));
            dt.Columns.Add("cot_nombre", typeof(string));

            dt.Rows.Add(new object[] { 1, "1 | NUBE" });
            dt.Rows.Add(new object[] { 2, "2 | SERVER" });
            dt.Rows.Add(new object[] { 3, "3 | LOCAL" });

            return dt;
        }

        /// <summary>
        /// Id 0 is the placeholder shown before a reader is chosen.
        /// </summary>
        public DataTable LectoresDeHuella() {
            // Ids 1 to 3 are the readers and follow the same "n | name" label pattern as row 0.
            DataTable dt = new DataTable();
            dt.Columns.Add("lec_id", typeof(int));
            dt.Columns.Add("lec_nombre", typeof(string));

            dt.Rows.Add(new object[] { 0, "0 | SELECCIONAR" });
            dt.Rows.Add(new object[] { 1, "1 | DIGITAL PERSONA 4500" });
            dt.Rows.Add(new object[] { 2, "2 | DIGITAL PERSONA 5300" });
            dt.Rows.Add(new object[] { 3, "3 | ZKTECO ZK9500" });

            return dt;
        }

        /// <summary>
        /// Three profit reports, by article, family and department, with ids 1 to 3.
        /// </summary>
        public DataTable RepVentaUtilidad() {
            DataTable dt = new DataTable();

            dt.Columns.Add("ven_id", typeof(int));
            dt.Columns.Add("ven_nombre", typeof(string));

            dt.Rows.Add(new object[] { 1, "UTILIDAD ARTICULOS" });
            dt.Rows.Add(new object[] { 2, "UTILIDAD FAMILIAS" });
            dt.Rows.Add(new object[] { 3, "UTILIDAD DEPARTAMENTOS" });

            return dt;
        }

        /// <summary>
        /// Two cut reports: X with id 1 and Z with id 2.
        /// </summary>
        public DataTable RepVentaCortes() {
            DataTable dt = new DataTable();
            dt.Columns.Add("rep_id", typeof(Int32));
            dt.Columns.Add("rep_nombre", typeof(String));

            dt.Rows.Add(new object[] { 1, "CORTES X" });
            dt.Rows.Add(new object[] { 2, "CORTES Z" });

            return dt;
        }

        /// <summary>
        /// rep_nombreinterno is the internal report name tied to each entry; rep_nombre is only the
        /// visible label.
        /// </summary>
        public DataTable RepVentaClientes() {
            // Both internal names start with repventacte and end with the report kind. When
            // editing, the id, label and internal name of a row have to stay together.
            DataTable dt = new DataTable();
            dt.Columns.Add("rep_id", typeof(int));
            dt.Columns.Add("rep_nombre", typeof(string));
            dt.Columns.Add("rep_nombreinterno", typeof(string));

            dt.Rows.Add(new object[] { 1, "TOTALES", "repventactetotales" });
            dt.Rows.Add(new object[] { 2, "LISTA ARTICULOS", "repventactelistaarticulos" });

            return dt;
        }

        /// <summary>
        /// The only row uses id 2, matching the LISTA ARTICULOS id in RepVentaClientes.
        /// </summary>
        public DataTable RepVentaProveedores() {
            // A one-row table whose only id is 2, so code looking up id 1 here finds nothing.
            DataTable dt = new DataTable();
            dt.Columns.Add("rep_id", typeof(int));
            dt.Columns.Add("rep_nombre", typeof(string));
            dt.Columns.Add("rep_nombreinterno", typeof(string));

            dt.Rows.Add(new object[] { 2, "LISTA ARTICULOS", "repventaprovlistaarticulos" });

            return dt;
        }

        /// <summary>
        /// Daily and monthly views with ids 1 and 2. Their internal names differ only in their
        /// endings, pordia and pormes.
        /// </summary>
        public DataTable RepVentaCompraVenta() {
            DataTable dt = new DataTable();
            dt.Columns.Add("rep_id", typeof(int));
            dt.Columns.Add("rep_nombre", typeof(string));
            dt.Columns.Add("rep_nombreinterno", typeof(string));

            dt.Rows.Add(new object[] { 1, "POR DIA", "repventacompraventapordia" });
            dt.Rows.Add(new object[] { 2, "POR MES", "repventacompraventapormes" });

            return dt;
        }

        /// <summary>
        /// Ids start at 2.
        /// </summary>
        public DataTable RepArticulos() {
            // Six reports, ids 2 to 7, each with an internal name starting reparts_. A stored 1
            // matches no row.
            DataTable dt = new DataTable();
            dt.Columns.Add("rep_id", typeof(int));
            dt.Columns.Add("rep_nombre", typeof(string));
            dt.Columns.Add("rep_nombreinterno", typeof(string));

            dt.Rows.Add(new object[] { 2, "PRECIOS Y EXISTENCIAS", "reparts_preciosyexistencias" });
            dt.Rows.Add(new object[] { 3, "EXISTENCIAS", "reparts_existencias" });
            dt.Rows.Add(new object[] { 4, "EXISTENCIAS MINIMO/MAXIMO", "reparts_existenciasminmax" });
            dt.Rows.Add(new object[] { 5, "ULTIMA VENTA/COMPRA", "reparts_ultimaventacompra" });
            dt.Rows.Add(new object[] { 6, "INVENTARIO COSTEADO", "reparts_inventariocosteado" });
            dt.Rows.Add(new object[] { 7, "VENTAS Y EXISTENCIAS", "reparts_ventasyexistencias" });

            return dt;
        }

        /// <summary>
        /// Two entries, ids 1 and 2, whose internal names end with the same suffix as the method
        /// name.
        /// </summary>
        public DataTable RepEspDALSALOR() {
            DataTable dt = new DataTable();
            dt.Columns.Add("rep_id", typeof(int));
            dt.Columns.Add("rep_nombre", typeof(string));
            dt.Columns.Add("rep_nombreinterno", typeof(string));

            dt.Rows.Add(new object[] { 1, "SACOS Y CHAROLAS", "repsacosycharolasDALSALOR" });
            dt.Rows.Add(new object[] { 2, "CLIENTES", "reppromoclienteDALSALOR" });

            return dt;
        }

        /// <summary>
        /// Five groups with ids 1 to 5; OTROS is the last one.
        /// </summary>
        public DataTable GrupoRestaurant() {
            DataTable dt = new DataTable();
            dt.Columns.Add("gru_id", typeof(int));
            dt.Columns.Add("gru_nombre", typeof(string));

            dt.Rows.Add(new object[] { 1, "ALIMENTOS" });
            dt.Rows.Add(new object[] { 2, "POSTRES" });
            dt.Rows.Add(new object[] { 3, "BEBIDAS" });
            dt.Rows.Add(new object[] { 4, "CAFES" });
            dt.Rows.Add(new object[] { 5, "OTROS" });

            return dt;
        }

        #endregion

        #region Resets
        /// <summary>
        /// Empty table with no rows; idcuenta is Int64 while branch and terminal ids are Int32.
        /// </summary>
        public DataTable ResetTablaCluentas() {
            // Six columns. A positional Rows.Add passes folio, mesa and mesero as text, then one
            // long id and two int ids, for example "A1", "3", "2", 15L, 1, 1.
            DataTable dtc = new DataTable() {
                Columns = {
                    {"folio",typeof(String)},
                    {"mesa",typeof(String)},
                    {"mesero",typeof(String)},
                    {"idcuenta",typeof(Int64)},
                    {"idsucursal",typeof(Int32)},
                    {"idterminal",typeof(Int32)}
                }
            };

            return dtc;
        }

        /// <summary>
        /// Sale line layout: quantities, prices and amounts are kept as String, while position,
        /// size and article ids are Int32.
        /// </summary>
        public DataTable ResetTablaPvArts() {
            // Nineteen columns: the twelve text columns come first, then seven Int32 columns. A
            // positional Rows.Add has to list the text values in this exact order before any
            // number.
            DataTable tabla = new DataTable() {
                Columns = {
                    {"codigo",typeof(String)},
                    {"cantidad",typeof(String)},
                    {"cantidad2",typeof(String)},
                    {"descripcion",typeof(String)},
                    {"precio",typeof(String)},
                    {"descuento",typeof(String)},
                    {"subtotal",typeof(String)},
                    {"importe",typeof(String)},
                    {"escala",typeof(String)},
                    {"existencia",typeof(String)},
                    {"cantidadsf",typeof(String)},
                    {"cantidad2sf",typeof(String)},
                    {"idtemp",typeof(Int32)},
                    {"posicion",typeof(Int32)},
                    {"subposicion",typeof(Int32)},
                    {"lotes",typeof(Int32)},
                    {"recetamedica",typeof(Int32)},
                    {"idtalla",typeof(Int32)},
                    {"idarticulo",typeof(Int32)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Like ResetTablaPvArts but adds existencia2 and has no lotes, recetamedica or idtalla
        /// columns.
        /// </summary>
        public DataTable ResetTablaPvBinArtsRes() {
            // Seventeen columns: thirteen text columns, with existencia2 right after existencia,
            // then idtemp, posicion, subposicion and idarticulo as Int32.
            DataTable tabla = new DataTable() {
                Columns =
                {
                    {"codigo",typeof(String)},
                    {"cantidad",typeof(String)},
                    {"cantidad2",typeof(String)},
                    {"descripcion",typeof(String)},
                    {"precio",typeof(String)},
                    {"descuento",typeof(String)},
                    {"subtotal",typeof(String)},
                    {"importe",typeof(String)},
                    {"escala",typeof(String)},
                    {"existencia",typeof(String)},
                    {"existencia2",typeof(String)},
                    {"cantidadsf",typeof(String)},
                    {"cantidad2sf",typeof(String)},
                    {"idtemp",typeof(Int32)},
                    {"posicion",typeof(Int32)},
                    {"subposicion",typeof(Int32)},
                    {"idarticulo",typeof(Int32)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Adds the entered code and both units of measure to the ResetTablaPvBinArtsRes layout.
        /// </summary>
        public DataTable ResetTablaPvBinArtsDet() {
            // Twenty columns. codigoingresado follows codigo, and um and um2 follow cantidad and
            // cantidad2, so every later column sits at a different position than in
            // ResetTablaPvBinArtsRes, even where the names match.
            DataTable tabla = new DataTable() {
                Columns =
                {
                    {"codigo",typeof(String)},
                    {"codigoingresado",typeof(String)},
                    {"cantidad",typeof(String)},
                    {"um",typeof(String)},
                    {"cantidad2",typeof(String)},
                    {"um2",typeof(String)},
                    {"descripcion",typeof(String)},
                    {"precio",typeof(String)},
                    {"descuento",typeof(String)},
                    {"subtotal",typeof(String)},
                    {"importe",typeof(String)},
                    {"escala",typeof(String)},
                    {"existencia",typeof(String)},
                    {"existencia2",typeof(String)},
                    {"cantidadsf",typeof(String)},
                    {"cantidad2sf",typeof(String)},
                    {"idtemp",typeof(Int32)},
                    {"posicion",typeof(Int32)},
                    {"subposicion",typeof(Int32)},
                    {"idarticulo",typeof(Int32)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Holds found articles with flags telling whether price or quantity must still be asked
        /// for; quantity is Decimal here, not String.
        /// </summary>
        public DataTable ResetTablaPvArtsEncontrados() {
            // Two Boolean columns sit between the ids and the quantity. A positional row reads
            // like 12, 0, true, false, 1.5m: article 12, size 0, ask for price, do not ask for
            // quantity, quantity 1.5.
            DataTable tabla = new DataTable() {
                Columns =
                {
                    {"idarticulo",typeof(Int32)},
                    {"idtalla",typeof(Int32)},
                    {"pedirprecio",typeof(Boolean)},
                    {"pedircantidad",typeof(Boolean)},
                    {"cantidad",typeof(Decimal)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Uses art_ prefixed names, unlike ResetTablaPvArtsEncontrados, so the two tables cannot
        /// be swapped.
        /// </summary>
        public DataTable ResetTablaPvArtsEncontradosDirecto() {
            // Four columns, with both quantity and price as Decimal. A row for two units at 35.50
            // is added as the id, the size id, 2m, 35.50m.
            DataTable tabla = new DataTable() {
                Columns =
                {
                    {"art_id",typeof(Int32)},
                    {"art_idtalla",typeof(Int32)},
                    {"art_cantidad",typeof(Decimal)},
                    {"art_precio",typeof(Decimal)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Column names and types an imported spreadsheet must map onto; Decimal columns reject
        /// text that is not numeric when a row is added.
        /// </summary>
        public DataTable ResetTablaExcelVersatil() {
            // Eighteen columns. Six are Decimal (cost, price, stock, minimum, maximum and content)
            // and the rest are text, so family, department, tax and units arrive as names rather
            // than ids.
            DataTable tabla = new DataTable() {
                Columns =
                {
                    {"art_codigo", typeof(String)},
                    {"art_codigoalterno", typeof(String)},
                    {"art_clavesat", typeof(String)},
                    {"art_descripcion", typeof(String)},
                    {"art_costo", typeof(Decimal)},
                    {"art_precio", typeof(Decimal)},
                    {"art_existencia", typeof(Decimal)},
                    {"art_minimo", typeof(Decimal)},
                    {"art_maximo", typeof(Decimal)},
                    {"art_familia", typeof(String)},
                    {"art_departamento", typeof(String)},
                    {"art_iva", typeof(String)},
                    {"art_impuesto", typeof(String)},
                    {"art_marca", typeof(String)},
                    {"art_ventapor", typeof(String)},
                    {"art_umcompra", typeof(String)},
                    {"art_contenido", typeof(Decimal)},
                    {"art_umventa", typeof(String)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Holds up to four price and limit pairs per article next to the base sale price.
        /// </summary>
        public DataTable ResetTablaExcelPrecioMayoreo() {
            // Eleven columns: code and description as text, then nine Decimal values. Each price n
            // is followed by its limit n, so position 3 holds art_precio1 and position 4
            // art_limite1.
            DataTable tabla = new DataTable() {
                Columns =
                {
                    {"art_codigo", typeof(String)},
                    {"art_descripcion", typeof(String)},
                    {"art_precioventa", typeof(Decimal)},
                    {"art_precio1", typeof(Decimal)},
                    {"art_limite1", typeof(Decimal)},
                    {"art_precio2", typeof(Decimal)},
                    {"art_limite2", typeof(Decimal)},
                    {"art_precio3", typeof(Decimal)},
                    {"art_limite3", typeof(Decimal)},
                    {"art_precio4", typeof(Decimal)},
                    {"art_limite4", typeof(Decimal)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Units of measure are referenced by integer id here, unlike ResetTablaExcelVersatil,
        /// which takes their names as text.
        /// </summary>
        public DataTable ResetTablaExcelUm() {
            // Five columns in the order code, sale unit id, content, purchase unit id,
            // description. Here the description comes last, unlike the other import layouts, which
            // matters for positional fills.
            DataTable tabla = new DataTable() {
                Columns =
                {
                    {"art_codigo", typeof(String)},
                    {"art_idumventa", typeof(Int32)},
                    {"art_contenido", typeof(Decimal)},
                    {"art_idumcompra", typeof(Int32)},
                    {"art_descripcion", typeof(String)}
                }
            };

            return tabla;
        }

        /// <summary>
        /// Three text columns: code, key and description. The key is stored as text, so leading
        /// zeros in it are kept.
        /// </summary>
        public DataTable ResetTablaExcelClaveSat() {
            DataTable tabla = new DataTable() {
                Columns =
                {
                    {"art_codigo", typeof(String)},
                    {"art_clavesat", typeof(String)},
                    {"art_descripcion", typeof(String)}
                }
            };

            return tabla;
        }

        #endregion

        #region Respaldos y Restauración

        /// <summary>
        /// Ids 1 to 10 match the number at the start of each label.
        /// </summary>
        public DataTable InstanciasV() {
            // Ten instances, each label spelling the number in words after the prefix. The rows
            // sit in id order, 1 to 10.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("exe_id", typeof(Int32));
            tabla.Columns.Add("exe_nombre", typeof(String));

            tabla.Rows.Add(new object[] { 1, "1 | UNO" });
            tabla.Rows.Add(new object[] { 2, "2 | DOS" });
            tabla.Rows.Add(new object[] { 3, "3 | TRES" });
            tabla.Rows.Add(new object[] { 4, "4 | CUATRO" });
            tabla.Rows.Add(new object[] { 5, "5 | CINCO" });
            tabla.Rows.Add(new object[] { 6, "6 | SEIS" });
            tabla.Rows.Add(new object[] { 7, "7 | SIETE" });
            tabla.Rows.Add(new object[] { 8, "8 | OCHO" });
            tabla.Rows.Add(new object[] { 9, "9 | NUEVE" });
            tabla.Rows.Add(new object[] { 10, "10 | DIEZ" });

            return tabla;
        }

        /// <summary>
        /// Ids start at 0.
        /// </summary>
        public DataTable ServidoresAmazon() {
            // Two servers, 0 and 1, whose labels end with the same digit as the id, so an id and
            // its label suffix have to change together.
            DataTable tabla = new DataTable();
            tabla.Columns.Add("azs_id", typeof(Int32));
            tabla.Columns.Add("azs_nombre", typeof(String));

            tabla.Rows.Add(new object[] { 0, "AZ-0" });
            tabla.Rows.Add(new object[] { 1, "AZ-1" });
            return tabla;
        }

        #endregion

        #region Pesaje

        /// <summary>
        /// Id and label are the same text.
        /// </summary>
        public DataTable TipoBascula() {
            // Two scale modes with text ids and no numeric id. The row order, NORMAL first, is the
            // only order the table gives them.
            DataTable dt = new DataTable();
            dt.Columns.Add("bas_id", typeof(String));
            dt.Columns.Add("bas_nombre", typeof(String));

            dt.Rows.Add(new object[] { "NORMAL", "NORMAL" });
            dt.Rows.Add(new object[] { "CONTINUA", "CONTINUA" });

            return dt;
        }

        /// <summary>
        /// Id and label are the same text.
        /// </summary>
        public DataTable BasculaUnidadLectura() {
            // Three reading units, each stored as the word itself. KILOS is added first, so it
            // sits at position 0 in Rows.
            DataTable dt = new DataTable();
            dt.Columns.Add("bas_id", typeof(String));
            dt.Columns.Add("bas_nombre", typeof(String));

            dt.Rows.Add(new object[] { "KILOS", "KILOS" });
            dt.Rows.Add(new object[] { "LIBRAS", "LIBRAS" });
            dt.Rows.Add(new object[] { "ONZAS", "ONZAS" });

            return dt;
        }

        #endregion
    }
}
