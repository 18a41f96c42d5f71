/*
 * Gives one entry point for warehouse entry records (table almacenesentradas) and their detail
 * lines (almacenesentradasdetalle), in two styles. The bool, int and DataTable methods check
 * claseTemporal.NubeAmazon on every call. They pass their arguments unchanged to ClassEntradasMy
 * when the flag is true, or to ClassEntradas otherwise, and return that object's result. The
 * methods ending in Str run nothing; they return SQL text, with string values passed through
 * Texto, so a caller can join them into one script. The int constructor fills the public
 * properties from LeerEntrada, so an instance holds one entry as it was when read.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan {
    public class claseAlmacenesEntradas {
        /// <summary>
        /// Fecha and FechaInventario default to the moment the object is built and the strings
        /// default to empty; a caller sees these values when the int constructor finds no row.
        /// </summary>
        public DateTime Fecha { get; set; } = DateTime.Now;
        public int IdEntrada { get; set; }
        public int IdTraspaso { get; set; }
        public int IdSucursalOrigen { get; set; }
        public int IdSucursalDestino { get; set; }
        public int IdAlmacenOrigen { get; set; }
        public int IdAlmacenDestino { get; set; }
        public int IdEmpleado { get; set; }
        public string NombreSucursalOrigen { get; set; } = string.Empty;
        public string NombreSucursalDestino { get; set; } = string.Empty;
        public string NombreAlmacenOrigen { get; set; } = string.Empty;
        public string NombreAlmacenDestino { get; set; } = string.Empty;
        public string NombreEmpleado { get; set; } = string.Empty;

        /// <summary>
        /// Inventario and InventarioInt are both read from the same alm_inventario column. When the
        /// column holds a number, Inventario is true for any nonzero value and InventarioInt keeps
        /// the raw number.
        /// </summary>
        public bool Inventario { get; set; }
        public int InventarioInt { get; set; }
        public DateTime FechaInventario { get; set; } = DateTime.Now;
        public string Comentarios { get; set; } = string.Empty;
        
        /// <summary>
        /// Both backends are created for every instance, whichever one the flag selects. Field
        /// initializers run before either constructor body, so the int constructor can already call
        /// LeerEntrada.
        /// </summary>
        private claseAlmacenesEntradasNube ClassEntradas = new claseAlmacenesEntradasNube();
        private claseAlmacenesEntradasNubeMy ClassEntradasMy = new claseAlmacenesEntradasNubeMy();
        /// <summary>
        /// Used only by SiguienteIdEntrada, to get the text placed before the MAX expression.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        public claseAlmacenesEntradas() {
        }

        /// <summary>
        /// Prepares a value to go between single quotes in the Str methods. Null becomes an empty
        /// string, so the column gets '' rather than SQL null. With the flag set,
        /// MySqlHelper.EscapeString escapes quotes and other special characters; otherwise each
        /// single quote is doubled, so it's becomes it''s.
        /// </summary>
        private static string Texto(string valor) {
            if (valor == null) {
                return string.Empty;
            }
            return claseTemporal.NubeAmazon ? MySqlHelper.EscapeString(valor) : valor.Replace("'", "''");
        }

        /// <summary>
        /// Loads one entry by id. Each returned row overwrites every property, so with several rows
        /// the last one wins and with none the defaults stay. The id, date and flag columns are
        /// read with Convert, which throws on a database null, so those columns must hold values;
        /// the name columns become empty text instead.
        /// </summary>
        public claseAlmacenesEntradas(int identrada) {
            var tabla = LeerEntrada(identrada);
            // A null table is skipped instead of read.
            if (tabla != null) {
                foreach(DataRow row in tabla.Rows) {
                    this.IdEntrada = Convert.ToInt32(row["alm_id"]);
                    this.Fecha = Convert.ToDateTime(row["alm_fecha"]);
                    this.IdTraspaso = Convert.ToInt32(row["alm_idtraspaso"]);
                    this.IdSucursalOrigen = Convert.ToInt32(row["alm_idsucursalorigen"]);
                    this.IdSucursalDestino = Convert.ToInt32(row["alm_idsucursaldestino"]);
                    this.NombreSucursalOrigen = row["alm_nombresucursalorigen"].ToString();
                    this.NombreSucursalDestino = row["alm_nombresucursaldestino"].ToString();
                    this.IdAlmacenOrigen = Convert.ToInt32(row["alm_idalmacenorigen"]);
                    this.IdAlmacenDestino = Convert.ToInt32(row["alm_idalmacendestino"]);
                    this.NombreAlmacenOrigen = row["alm_nombrealmacenorigen"].ToString();
                    this.NombreAlmacenDestino = row["alm_nombrealmacendestino"].ToString();
                    this.IdEmpleado = Convert.ToInt32(row["alm_idempleado"]);
                    this.NombreEmpleado = row["alm_nombreempleado"].ToString();
                    this.Inventario = Convert.ToBoolean(row["alm_inventario"]);
                    this.InventarioInt = Convert.ToInt32(row["alm_inventario"]);
                    this.FechaInventario = Convert.ToDateTime(row["alm_fechainventario"]);
                    this.Comentarios = row["alm_comentarios"].ToString();
                }
            }

        }

        /// <summary>
        /// Forwards every argument unchanged to the backend picked by the flag and returns its
        /// success result. The new entry's id is not returned here.
        /// </summary>
        public bool InsertEntrada(int IdTraspaso, DateTime Fecha, int IdSucursalOrigen, int IdSucursalDestino,
            string NombreSucursalOrigen, string NombreSucursalDestino, int IdAlmacenOrigen, int IdAlmacenDestino,
            string NombreAlmacenOrigen, string nombreAlmacenDestino, int IdEmpleado, string NombreEmpleado, int inventario,
            DateTime fechainventario, string Comentarios) {

            bool Regreso = false;

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.InsertEntrada(IdTraspaso, Fecha, IdSucursalOrigen, IdSucursalDestino, NombreSucursalOrigen,
                    NombreSucursalDestino, IdAlmacenOrigen, IdAlmacenDestino, NombreAlmacenOrigen, nombreAlmacenDestino, IdEmpleado,
                    NombreEmpleado, inventario, fechainventario, Comentarios);
            } else {
                Regreso = ClassEntradas.InsertEntrada(IdTraspaso, Fecha, IdSucursalOrigen, IdSucursalDestino, NombreSucursalOrigen,
                    NombreSucursalDestino, IdAlmacenOrigen, IdAlmacenDestino, NombreAlmacenOrigen, nombreAlmacenDestino, IdEmpleado,
                    NombreEmpleado, inventario, fechainventario, Comentarios);
            }

            return Regreso;
        }

        /// <summary>
        /// Builds an INSERT for one entry row without running it. Column names and values follow
        /// the same order, so a column added to one list must go at the same position in the other.
        /// Unlike InsertEntrada, it also writes the four totals, which arrive as text and are
        /// quoted and passed through Texto. identrada is written without quotes or escaping, so it
        /// can be a number or an expression the surrounding script defines, such as the variable
        /// set by SiguienteIdEntrada.
        /// </summary>
        public string InsertEntradaStr(string identrada, int idtraspaso, DateTime Fecha, string totalprecio, string totalcosto,
            string totaliva, string totalimpuesto, int IdSucursalOrigen, int IdSucursalDestino,
            string NombreSucursalOrigen, string NombreSucursalDestino, int IdAlmacenOrigen, int IdAlmacenDestino,
            string NombreAlmacenOrigen, string nombreAlmacenDestino, int IdEmpleado, string NombreEmpleado, int inventario,
            DateTime fechainventario, string Comentarios) {

            StringBuilder Sql = new StringBuilder();

            Sql.AppendLine("INSERT almacenesentradas (");
            Sql.AppendLine("alm_id, ");
            Sql.AppendLine("alm_idtraspaso, ");
            Sql.AppendLine("alm_fecha, ");
            Sql.AppendLine("alm_totalprecio, ");
            Sql.AppendLine("alm_totalcosto, ");
            Sql.AppendLine("alm_totaliva, ");
            Sql.AppendLine("alm_totalimpuesto, ");
            Sql.AppendLine("alm_idsucursalorigen, ");
            Sql.AppendLine("alm_idsucursaldestino, ");
            Sql.AppendLine("alm_nombresucursalorigen, ");
            Sql.AppendLine("alm_nombresucursaldestino, ");
            Sql.AppendLine("alm_idalmacenorigen, ");
            Sql.AppendLine("alm_idalmacendestino, ");
            Sql.AppendLine("alm_nombrealmacenorigen, ");
            Sql.AppendLine("alm_nombrealmacendestino, ");
            Sql.AppendLine("alm_idempleado, ");
            Sql.AppendLine("alm_nombreempleado, ");
            Sql.AppendLine("alm_inventario, ");
            Sql.AppendLine("alm_fechainventario, ");
            Sql.AppendLine("alm_comentarios");
            Sql.AppendLine(") VALUES (");
            Sql.AppendFormat("{0},", identrada).AppendLine();
            Sql.AppendFormat("{0},", idtraspaso).AppendLine();
            // Dates are quoted in year-month-day order with a 24-hour clock and no fractional
            // seconds.
            Sql.AppendFormat("'{0}',", Fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(totalprecio)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(totalcosto)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(totaliva)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(totalimpuesto)).AppendLine();
            Sql.AppendFormat("{0},", IdSucursalOrigen).AppendLine();
            Sql.AppendFormat("{0},", IdSucursalDestino).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(NombreSucursalOrigen)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(NombreSucursalDestino)).AppendLine();
            Sql.AppendFormat("{0},", IdAlmacenOrigen).AppendLine();
            Sql.AppendFormat("{0},", IdAlmacenDestino).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(NombreAlmacenOrigen)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(nombreAlmacenDestino)).AppendLine();
            Sql.AppendFormat("{0},", IdEmpleado).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(NombreEmpleado)).AppendLine();
            // inventario is an int, so it is written bare, with no quotes.
            Sql.AppendFormat("{0},", inventario).AppendLine();
            Sql.AppendFormat("'{0}',", fechainventario.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            // The last value has no trailing comma, matching alm_comentarios, which closes the
            // column list.
            Sql.AppendFormat("'{0}'", Texto(Comentarios)).AppendLine();
            Sql.AppendLine(");");

            return Sql.ToString();
        }

        /// <summary>
        /// Forwards to the selected backend. It takes no inventory flag, inventory date or
        /// comments; UpdateInventario and UpdateComentarios change those.
        /// </summary>
        public bool UpdateEntrada(int IdEntrada, int IdTraspaso, DateTime Fecha, int IdSucursalOrigen, int IdSucursalDestino,
            string NombreSucursalOrigen, string NombreSucursalDestino, int IdAlmacenOrigen, int IdAlmacenDestino,
            string NombreAlmacenOrigen, string nombreAlmacenDestino, int IdEmpleado, string NombreEmpleado) {
            bool Regreso = false;

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.UpdateEntrada(IdEntrada, IdTraspaso, Fecha, IdSucursalOrigen, IdSucursalDestino,
                NombreSucursalOrigen, NombreSucursalDestino, IdAlmacenOrigen, IdAlmacenDestino,
                NombreAlmacenOrigen, nombreAlmacenDestino, IdEmpleado, NombreEmpleado);
            } else {
                Regreso = ClassEntradas.UpdateEntrada(IdEntrada, IdTraspaso, Fecha, IdSucursalOrigen, IdSucursalDestino,
                NombreSucursalOrigen, NombreSucursalDestino, IdAlmacenOrigen, IdAlmacenDestino,
                NombreAlmacenOrigen, nombreAlmacenDestino, IdEmpleado, NombreEmpleado);
            }

            return Regreso;
        }

        /// <summary>
        /// Builds an UPDATE that rewrites the same twelve columns UpdateEntrada takes and leaves
        /// the totals, inventory fields and comments as they are. Here identrada is an int, unlike
        /// in InsertEntradaStr, so this text always targets a literal id.
        /// </summary>
        public string UpdateEntradaStr(int identrada, int idtraspaso, DateTime Fecha, int IdSucursalOrigen, int IdSucursalDestino,
            string NombreSucursalOrigen, string NombreSucursalDestino, int IdAlmacenOrigen, int IdAlmacenDestino,
            string NombreAlmacenOrigen, string nombreAlmacenDestino, int IdEmpleado, string NombreEmpleado) {

            StringBuilder Sql = new StringBuilder();

            Sql.AppendLine("UPDATE almacenesentradas SET ");
            Sql.AppendFormat("alm_idtraspaso = {0}, ", idtraspaso).AppendLine();
            Sql.AppendFormat("alm_fecha = '{0}', ", Fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            Sql.AppendFormat("alm_idsucursalorigen = {0}, ", IdSucursalOrigen).AppendLine();
            Sql.AppendFormat("alm_idsucursaldestino = {0}, ", IdSucursalDestino).AppendLine();
            Sql.AppendFormat("alm_nombresucursalorigen = '{0}', ", Texto(NombreSucursalOrigen)).AppendLine();
            Sql.AppendFormat("alm_nombresucursaldestino = '{0}', ", Texto(NombreSucursalDestino)).AppendLine();
            Sql.AppendFormat("alm_idalmacenorigen = {0}, ", IdAlmacenOrigen).AppendLine();
            Sql.AppendFormat("alm_idalmacendestino = {0}, ", IdAlmacenDestino).AppendLine();
            Sql.AppendFormat("alm_nombrealmacenorigen = '{0}', ", Texto(NombreAlmacenOrigen)).AppendLine();
            Sql.AppendFormat("alm_nombrealmacendestino = '{0}', ", Texto(nombreAlmacenDestino)).AppendLine();
            Sql.AppendFormat("alm_idempleado = {0}, ", IdEmpleado).AppendLine();
            // The final assignment ends without a comma, so the SET list stays valid before WHERE.
            Sql.AppendFormat("alm_nombreempleado = '{0}' ", Texto(NombreEmpleado)).AppendLine();
            Sql.AppendFormat("WHERE alm_id = {0};", identrada).AppendLine();

            return Sql.ToString();
        }

        /// <summary>
        /// Passes the entry id and date to the selected backend; the backend decides what is
        /// written to the inventory columns.
        /// </summary>
        public bool UpdateInventario(int identrada, DateTime Fecha) {
            bool Regreso = false;

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.UpdateInventario(identrada, Fecha);
            } else {
                Regreso = ClassEntradas.UpdateInventario(identrada, Fecha);
            }

            return Regreso;
        }
        /// <summary>
        /// Returns a DELETE for the header row only; detail lines are removed with
        /// BorrarEntradaDetalleStr. The id is inserted without quotes, so it may be a literal or a
        /// script variable.
        /// </summary>
        public string BorrarEntradaStr(string identrada) {
            StringBuilder Sql = new StringBuilder();

            Sql.AppendLine("DELETE FROM almacenesentradas ");
            Sql.AppendFormat("WHERE alm_id = {0};", identrada).AppendLine();

            return Sql.ToString();
        }

        /// <summary>
        /// Asks the selected backend for an entry id and returns it as is.
        /// </summary>
        public int UltimaEntradaIngresada() {

            int Clave = 0;

            if (claseTemporal.NubeAmazon) {
                Clave = ClassEntradasMy.UltimaEntradaIngresada();
            } else {
                Clave = ClassEntradas.UltimaEntradaIngresada();
            }

            return Clave;
        }

        /// <summary>
        /// Builds a SET statement that assigns the next entry id, the largest alm_id plus one, to
        /// the name given in idsalida. The text from ClassC.CondicionIf() is placed directly before
        /// (MAX(alm_id), 0). When that text is a null-replacing function such as IFNULL, an empty
        /// table gives 0 + 1 = 1, and a highest id of 41 gives 42. idsalida is inserted as is, so
        /// it must be a name the script can assign.
        /// </summary>
        public string SiguienteIdEntrada(string idsalida) {
            StringBuilder Sql = new StringBuilder();
            string haycondicion = ClassC.CondicionIf();

            Sql.Append("SET " + idsalida + " = (SELECT " + haycondicion + "(MAX(alm_id), 0) + 1 AS alm_id " +
                "FROM almacenesentradas);" + Environment.NewLine);

            return Sql.ToString();
        }

        /// <summary>
        /// The new DataTable is only a starting value; it is replaced by the backend's table, which
        /// the int constructor then reads.
        /// </summary>
        public DataTable LeerEntrada(int IdEntrada) {
            DataTable Tabla = new DataTable();

            if (claseTemporal.NubeAmazon) {
                Tabla = ClassEntradasMy.LeerEntrada(IdEntrada);
            } else {
                Tabla = ClassEntradas.LeerEntrada(IdEntrada);
            }

            return Tabla;
        }

        /// <summary>
        /// The three LeerEntradas overloads differ only in their filter: a text value, a month
        /// number, or a start and end date. Each forwards its arguments to the selected backend,
        /// which does the filtering.
        /// </summary>
        public DataTable LeerEntradas(string Letra) {
            DataTable Regreso = new DataTable();

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.LeerEntradas(Letra);
            } else {
                Regreso = ClassEntradas.LeerEntradas(Letra);
            }

            return Regreso;
        }

        public DataTable LeerEntradas(int Mes) {
            DataTable Regreso = new DataTable();

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.LeerEntradas(Mes);
            } else {
                Regreso = ClassEntradas.LeerEntradas(Mes);
            }

            return Regreso;
        }
        /// <summary>
        /// FechaInicio and FechaFin are passed in that order; the backend decides whether the end
        /// bound is inclusive.
        /// </summary>
        public DataTable LeerEntradas(DateTime FechaInicio, DateTime FechaFin) {
            DataTable Regreso = new DataTable();

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.LeerEntradas(FechaInicio, FechaFin);
            } else {
                Regreso = ClassEntradas.LeerEntradas(FechaInicio, FechaFin);
            }

            return Regreso;
        }

        /// <summary>
        /// Removes the entry through the selected backend. Detail lines have their own method,
        /// BorrarEntradaDetalle.
        /// </summary>
        public bool BorrarEntrada(int IdEntrada) {
            bool Regreso = false;

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.BorrarEntrada(IdEntrada);
            } else {
                Regreso = ClassEntradas.BorrarEntrada(IdEntrada);
            }

            return Regreso;
        }

        /// <summary>
        /// Comments are written through this separate call because UpdateEntrada and
        /// UpdateEntradaStr leave them untouched. The text goes to the backend unchanged, with no
        /// Texto call here.
        /// </summary>
        public bool UpdateComentarios(int IdEntrada, string Comentarios) {
            bool Regreso = false;

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.UpdateComentarios(IdEntrada, Comentarios);
            } else {
                Regreso = ClassEntradas.UpdateComentarios(IdEntrada, Comentarios);
            }

            return Regreso;
        }

        /// <summary>
        /// Forwards one detail line to the selected backend. The quantities come as strings, while
        /// unit ids, content, final quantity, costs and prices are typed numbers. It takes no iva
        /// or impuestos arguments; only InsertEntradaDetalleStr writes those columns.
        /// </summary>
        public bool InsertDetalleEntrada(int IdEntrada, string CantidadEnviada, string CantidadRecibida, string CantidadEnviada2,
            string CantidadRecibida2, string Descripcion, int idumc, decimal contenido, int idumv, int idumv2, decimal cantidadfinal, decimal Costo, decimal CostoImporte,
            decimal Precio, decimal Importe, int Idarticulo) {

            bool Regreso = false;

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.InsertDetalleEntrada(IdEntrada, CantidadEnviada, CantidadRecibida, CantidadEnviada2,
                    CantidadRecibida2, Descripcion, idumc, contenido, idumv, idumv2, cantidadfinal, Costo, CostoImporte,
                    Precio, Importe, Idarticulo);
            } else {
                Regreso = ClassEntradas.InsertDetalleEntrada(IdEntrada, CantidadEnviada, CantidadRecibida, CantidadEnviada2,
                    CantidadRecibida2, Descripcion, idumc, contenido, idumv, idumv2, cantidadfinal, Costo, CostoImporte,
                    Precio, Importe, Idarticulo);
            }

            return Regreso;
        }

        /// <summary>
        /// Builds an INSERT for one detail line and stores the entry id in det_id, so every line of
        /// an entry shares that value and one DELETE by det_id removes them all. The eighteen
        /// columns and eighteen values must stay in matching order. identrada goes in without
        /// quotes, as in InsertEntradaStr.
        /// </summary>
        public string InsertEntradaDetalleStr(string identrada, string CantidadEnviada, string CantidadRecibida, string CantidadEnviada2,
            string CantidadRecibida2, string Descripcion, int idumc, decimal contenido, int idumv, int idumv2, decimal cantidadfinal, decimal Costo,
            decimal iva, decimal impuestos, decimal CostoImporte,
            decimal Precio, decimal Importe, int Idarticulo) {

            StringBuilder Sql = new StringBuilder();

            Sql.AppendLine("INSERT almacenesentradasdetalle (");
            Sql.AppendLine("det_id, ");
            Sql.AppendLine("det_cantidadenviada, ");
            Sql.AppendLine("det_cantidadrecibida, ");
            Sql.AppendLine("det_cantidadenviada2, ");
            Sql.AppendLine("det_cantidadrecibida2, ");
            Sql.AppendLine("det_descripcion, ");
            Sql.AppendLine("det_idumc, ");
            Sql.AppendLine("det_contenido, ");
            Sql.AppendLine("det_idumv, ");
            Sql.AppendLine("det_idumv2, ");
            Sql.AppendLine("det_cantidadfinal, ");
            Sql.AppendLine("det_costo, ");
            Sql.AppendLine("det_iva, ");
            Sql.AppendLine("det_impuestos, ");
            Sql.AppendLine("det_costoimporte, ");
            Sql.AppendLine("det_precio, ");
            Sql.AppendLine("det_importe, ");
            Sql.AppendLine("det_idarticulo");
            Sql.AppendLine(") VALUES (");
            Sql.AppendFormat("{0},", identrada).AppendLine();
            // Quantities are text, so they are quoted and go through Texto, like the description.
            Sql.AppendFormat("'{0}',", Texto(CantidadEnviada)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(CantidadRecibida)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(CantidadEnviada2)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(CantidadRecibida2)).AppendLine();
            Sql.AppendFormat("'{0}',", Texto(Descripcion)).AppendLine();
            Sql.AppendFormat("{0},", idumc).AppendLine();
            // Decimals use the invariant culture so the separator is always a period. Under a
            // culture with a decimal comma, 2.5 would print as 2,5, be read as two values and
            // shift every later column.
            Sql.AppendFormat(CultureInfo.InvariantCulture, "{0},", contenido).AppendLine();
            Sql.AppendFormat("{0},", idumv).AppendLine();
            Sql.AppendFormat("{0},", idumv2).AppendLine();
            Sql.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidadfinal).AppendLine();
            Sql.AppendFormat(CultureInfo.InvariantCulture, "{0},", Costo).AppendLine();
            Sql.AppendFormat(CultureInfo.InvariantCulture, "{0},", iva).AppendLine();
            Sql.AppendFormat(CultureInfo.InvariantCulture, "{0},", impuestos).AppendLine();
            Sql.AppendFormat(CultureInfo.InvariantCulture, "{0},", CostoImporte).AppendLine();
            Sql.AppendFormat(CultureInfo.InvariantCulture, "{0},", Precio).AppendLine();
            Sql.AppendFormat(CultureInfo.InvariantCulture, "{0},", Importe).AppendLine();
            // The last value has no trailing comma before the closing parenthesis.
            Sql.AppendFormat("{0}", Idarticulo).AppendLine();
            Sql.AppendLine(");");

            return Sql.ToString();
        }

        /// <summary>
        /// Removes an entry's detail lines through the selected backend and returns its success
        /// result.
        /// </summary>
        public bool BorrarEntradaDetalle(int IdEntrada) {
            bool Regreso = false;

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.BorrarEntradaDetalle(IdEntrada);
            } else {
                Regreso = ClassEntradas.BorrarEntradaDetalle(IdEntrada);
            }

            return Regreso;
        }

        /// <summary>
        /// Deletes by det_id, which holds the entry id, so the statement clears every detail line
        /// of that entry, not a single line. The value is compared with the entry id despite the
        /// parameter name, and it is written without quotes.
        /// </summary>
        public string BorrarEntradaDetalleStr(string idsalida) {
            StringBuilder Sql = new StringBuilder();

            Sql.AppendLine("DELETE FROM almacenesentradasdetalle ");
            Sql.AppendFormat("WHERE det_id = {0};", idsalida).AppendLine();

            return Sql.ToString();
        }

        /// <summary>
        /// The five LeerEntradaDetalle overloads all forward to the selected backend. They select
        /// by entry id alone, or by branch plus one article or a text list of articles, each with
        /// either a month or a start and end date.
        /// </summary>
        public DataTable LeerEntradaDetalle(int IdEntrada) {
            DataTable Regreso = new DataTable();

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.LeerEntradaDetalle(IdEntrada);
            } else {
                Regreso = ClassEntradas.LeerEntradaDetalle(IdEntrada);
            }

            return Regreso;
        }

        public DataTable LeerEntradaDetalle(int IdSucursal, int IdArticulo, int Mes) {
            DataTable Regreso = new DataTable();

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.LeerEntradaDetalle(IdSucursal, IdArticulo, Mes);
            } else {
                Regreso = ClassEntradas.LeerEntradaDetalle(IdSucursal, IdArticulo, Mes);
            }

            return Regreso;
        }

        public DataTable LeerEntradaDetalle(int IdSucursal, int IdArticulo, DateTime Inicio, DateTime Fin) {
            DataTable Regreso = new DataTable();

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.LeerEntradaDetalle(IdSucursal, IdArticulo, Inicio, Fin);
            } else {
                Regreso = ClassEntradas.LeerEntradaDetalle(IdSucursal, IdArticulo, Inicio, Fin);
            }

            return Regreso;
        }

        /// <summary>
        /// ListaArticulosVendidos is passed on as one string, in whatever format the backend
        /// expects.
        /// </summary>
        public DataTable LeerEntradaDetalle(int IdSucursal, string ListaArticulosVendidos, int Mes) {
            DataTable Regreso = new DataTable();

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.LeerEntradaDetalle(IdSucursal, ListaArticulosVendidos, Mes);
            } else {
                Regreso = ClassEntradas.LeerEntradaDetalle(IdSucursal, ListaArticulosVendidos, Mes);
            }

            return Regreso;
        }

        /// <summary>
        /// Works like the overload above, but is bounded by Inicio and Fin instead of a month.
        /// </summary>
        public DataTable LeerEntradaDetalle(int IdSucursal, string ListaArticulosVendidos, DateTime Inicio, DateTime Fin) {
            DataTable Regreso = new DataTable();

            if (claseTemporal.NubeAmazon) {
                Regreso = ClassEntradasMy.LeerEntradaDetalle(IdSucursal, ListaArticulosVendidos, Inicio, Fin);
            } else {
                Regreso = ClassEntradas.LeerEntradaDetalle(IdSucursal, ListaArticulosVendidos, Inicio, Fin);
            }

            return Regreso;
        }

    }
}
