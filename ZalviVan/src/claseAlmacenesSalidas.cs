/*
 * Models one stock-out record that moves goods from an origin branch and warehouse to a
 * destination branch and warehouse, and groups the SQL work on it. The methods ending in Str only
 * build INSERT, UPDATE, DELETE or SET statements as text and return them without running them. The
 * read methods and the single-field update methods delegate to one of two back-end classes. They
 * pick the back-end on each call from claseTemporal.NubeAmazon, and EscaparTexto reads the same
 * flag so that quoted text is escaped the way the chosen back-end expects. Ids are written
 * unquoted, so a variable name set by SiguienteIdSalida can be passed as the id to InsertSalidaStr
 * and InsertDetalleSalidaStr.
 */
using System;
using System.Text;
using System.Globalization;
using System.Data;

using MySqlX.XDevAPI;
using MySql.Data.MySqlClient;

using Gma.QrCodeNet.Encoding;
using Telerik.Reporting;
using System.Reflection.Emit;

using System.Windows.Forms;

namespace ZalviVan
{
    /// <summary>
    /// Holds one salida's header values as properties. The constructor that takes an id fills them
    /// from the database, and the parameterless one leaves the defaults set below.
    /// </summary>
    public class claseAlmacenesSalidas
    {
        #region Local Propierties
        public int IdSalida { get; set; }

        /// <summary>
        /// Defaults to the moment the object is built, so a salida made with the parameterless
        /// constructor, or one whose id matched no row, carries the current time.
        /// </summary>
        public DateTime Fecha { get; set; } = DateTime.Now;

        public int IdSucursalOrigen { get; set; }

        public int IdSucursalDestino { get; set; }

        public string NombreSucursalOrigen { get; set; } = string.Empty;

        public string NombreSucursalDestino { get; set; } = string.Empty;

        public int IdAlmacenOrigen { get; set; }

        public int IdAlmacenDestino { get; set; }

        public string NombreAlmacenOrigen { get; set; } = string.Empty;

        public string NombreAlmacenDestino { get; set; } = string.Empty;

        public int IdEmpleado { get; set; }

        public string NombreEmpleado { get; set; } = string.Empty;

        /// <summary>
        /// Inventario and InventarioInt are both loaded from the same alm_inventario column, one as
        /// a flag and one as a number; InsertSalidaStr takes the number form.
        /// </summary>
        public bool Inventario { get; set; }

        public int InventarioInt { get; set; }

        public DateTime FechaInventario { get; set; } = DateTime.Now;

        public string Comentarios { get; set; } = string.Empty;

        /// <summary>
        /// Two back-end implementations are kept side by side. Each dispatching method below picks
        /// one by claseTemporal.NubeAmazon at call time, so the flag can change between calls on
        /// the same instance.
        /// </summary>
        private claseAlmacenesSalidasNube ClassSalidas = new claseAlmacenesSalidasNube();
        private claseAlmacenesSalidasNubeMy ClassSalidasMy = new claseAlmacenesSalidasNubeMy();
        /// <summary>
        /// Used only for CondicionIf, whose result SiguienteIdSalida writes as a function name
        /// around MAX(alm_id).
        /// </summary>
        claseConexion ClassC = new claseConexion();
        #endregion
        /// <summary>
        /// Leaves every property at its default: zero ids, empty names, a false Inventario and the
        /// current time for both dates.
        /// </summary>
        public claseAlmacenesSalidas()
        {
        }
        /// <summary>
        /// Loads the salida through LeerSalida, which picks the back-end. A null result or an empty
        /// table leaves all defaults. If more than one row came back, the loop keeps the last row's
        /// values. A DBNull in any numeric or date column makes Convert throw, so the constructor
        /// fails instead of returning an object.
        /// </summary>
        public claseAlmacenesSalidas(int idsalida)
        {
            DataTable dtdatos = LeerSalida(idsalida);
            if (dtdatos != null)
            {
                foreach (DataRow dr in dtdatos.Rows)
                {
                    IdSalida = Convert.ToInt32(dr["alm_id"]);
                    Fecha = Convert.ToDateTime(dr["alm_fecha"]);
                    IdSucursalOrigen = Convert.ToInt32(dr["alm_idsucursalorigen"]);
                    IdSucursalDestino = Convert.ToInt32(dr["alm_idsucursaldestino"]);
                    NombreSucursalOrigen = dr["alm_nombresucursalorigen"].ToString();
                    NombreSucursalDestino = dr["alm_nombresucursaldestino"].ToString();
                    IdAlmacenOrigen = Convert.ToInt32(dr["alm_idalmacenorigen"]);
                    IdAlmacenDestino = Convert.ToInt32(dr["alm_idalmacendestino"]);
                    NombreAlmacenOrigen = dr["alm_nombrealmacenorigen"].ToString();
                    NombreAlmacenDestino = dr["alm_nombrealmacendestino"].ToString();
                    IdEmpleado = Convert.ToInt32(dr["alm_idempleado"]);
                    NombreEmpleado = dr["alm_nombreempleado"].ToString();
                    // Convert.ToBoolean maps a nonzero number to true and zero to false; the next
                    // line reads the same column again as an int.
                    Inventario = Convert.ToBoolean(dr["alm_inventario"]);
                    InventarioInt = Convert.ToInt32(dr["alm_inventario"]);
                    FechaInventario = Convert.ToDateTime(dr["alm_fechainventario"]);
                    Comentarios = dr["alm_comentarios"].ToString();
                }
            }
        }

        #region Metodos

        /// <summary>
        /// Returns an INSERT for the header table as text without running it. The parameters reuse
        /// the property names, so inside the method Fecha, IdSucursalOrigen and the rest mean the
        /// arguments, not this object's properties. Totals arrive as strings and are written as
        /// quoted literals after escaping, while ids and the inventario number go in unquoted.
        /// </summary>
        public string InsertSalidaStr(
            string idsalida,
            DateTime Fecha,
            string totalprecio,
            string totalcosto,
            string totaliva,
            string totalimpuesto,
            int IdSucursalOrigen,
            int IdSucursalDestino,
            string NombreSucursalOrigen,
            string NombreSucursalDestino,
            int IdAlmacenOrigen,
            int IdAlmacenDestino,
            string NombreAlmacenOrigen,
            string nombreAlmacenDestino,
            int IdEmpleado,
            string NombreEmpleado,
            int inventario,
            DateTime fechainventario,
            string Comentarios)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("INSERT almacenessalidas (");
            sbSql.AppendLine("alm_id, ");
            sbSql.AppendLine("alm_fecha, ");
            sbSql.AppendLine("alm_totalprecio, ");
            sbSql.AppendLine("alm_totalcosto, ");
            sbSql.AppendLine("alm_totaliva, ");
            sbSql.AppendLine("alm_totalimpuesto, ");
            sbSql.AppendLine("alm_idsucursalorigen, ");
            sbSql.AppendLine("alm_idsucursaldestino, ");
            sbSql.AppendLine("alm_nombresucursalorigen, ");
            sbSql.AppendLine("alm_nombresucursaldestino, ");
            sbSql.AppendLine("alm_idalmacenorigen, ");
            sbSql.AppendLine("alm_idalmacendestino, ");
            sbSql.AppendLine("alm_nombrealmacenorigen, ");
            sbSql.AppendLine("alm_nombrealmacendestino, ");
            sbSql.AppendLine("alm_idempleado, ");
            sbSql.AppendLine("alm_nombreempleado, ");
            sbSql.AppendLine("alm_inventario, ");
            sbSql.AppendLine("alm_fechainventario, ");
            sbSql.AppendLine("alm_comentarios");
            sbSql.AppendLine(") VALUES (");
            // idsalida is inserted unquoted, so it may be numeric text or a variable name such as
            // the one set by SiguienteIdSalida; an empty string leaves nothing before the comma
            // and the statement will not parse.
            sbSql.AppendFormat("{0},", idsalida).AppendLine();
            // Uses year-month-day order and a 24-hour clock, so no AM or PM marker enters the
            // literal.
            sbSql.AppendFormat("'{0}',", Fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(totalprecio)).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(totalcosto)).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(totaliva)).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(totalimpuesto)).AppendLine();
            sbSql.AppendFormat("{0},", IdSucursalOrigen).AppendLine();
            sbSql.AppendFormat("{0},", IdSucursalDestino).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(NombreSucursalOrigen)).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(NombreSucursalDestino)).AppendLine();
            sbSql.AppendFormat("{0},", IdAlmacenOrigen).AppendLine();
            sbSql.AppendFormat("{0},", IdAlmacenDestino).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(NombreAlmacenOrigen)).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(nombreAlmacenDestino)).AppendLine();
            sbSql.AppendFormat("{0},", IdEmpleado).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(NombreEmpleado)).AppendLine();
            // inventario is an int written bare, so the column gets a number such as 0 or 1 rather
            // than text.
            sbSql.AppendFormat("{0},", inventario).AppendLine();
            sbSql.AppendFormat("'{0}',", fechainventario.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            // The last value has no trailing comma, matching alm_comentarios as the last column
            // listed above; a new column must be added to both lists at the same position.
            sbSql.AppendFormat("'{0}'", EscaparTexto(Comentarios)).AppendLine();
            sbSql.AppendLine(");");
            return sbSql.ToString();
        }

        /// <summary>
        /// Returns an UPDATE that rewrites the date, branches, warehouses, employee and comments of
        /// one alm_id. It leaves the totals, the inventory flag and the inventory date untouched.
        /// As in the insert, the parameter names shadow the properties.
        /// </summary>
        public string UpdateSalidaStr(
            int idsalida,
            DateTime Fecha,
            int IdSucursalOrigen,
            int IdSucursalDestino,
            string NombreSucursalOrigen,
            string NombreSucursalDestino,
            int IdAlmacenOrigen,
            int IdAlmacenDestino,
            string NombreAlmacenOrigen,
            string nombreAlmacenDestino,
            int IdEmpleado,
            string NombreEmpleado,
            string Comentarios)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("UPDATE almacenessalidas SET ");
            sbSql.AppendFormat("alm_fecha = '{0}', ", Fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sbSql.AppendFormat("alm_idsucursalorigen = {0}, ", IdSucursalOrigen).AppendLine();
            sbSql.AppendFormat("alm_idsucursaldestino = {0}, ", IdSucursalDestino).AppendLine();
            sbSql.AppendFormat("alm_nombresucursalorigen = '{0}', ", EscaparTexto(NombreSucursalOrigen)).AppendLine();
            sbSql.AppendFormat("alm_nombresucursaldestino = '{0}', ", EscaparTexto(NombreSucursalDestino)).AppendLine();
            sbSql.AppendFormat("alm_idalmacenorigen = {0}, ", IdAlmacenOrigen).AppendLine();
            sbSql.AppendFormat("alm_idalmacendestino = {0}, ", IdAlmacenDestino).AppendLine();
            sbSql.AppendFormat("alm_nombrealmacenorigen = '{0}', ", EscaparTexto(NombreAlmacenOrigen)).AppendLine();
            sbSql.AppendFormat("alm_nombrealmacendestino = '{0}', ", EscaparTexto(nombreAlmacenDestino)).AppendLine();
            sbSql.AppendFormat("alm_idempleado = {0}, ", IdEmpleado).AppendLine();
            sbSql.AppendFormat("alm_nombreempleado = '{0}', ", EscaparTexto(NombreEmpleado)).AppendLine();
            sbSql.AppendFormat("alm_comentarios = '{0}' ", EscaparTexto(Comentarios)).AppendLine();
            // idsalida is an int here, so the WHERE clause always receives a number.
            sbSql.AppendFormat("WHERE alm_id = {0};", idsalida).AppendLine();
            return sbSql.ToString();
        }

        /// <summary>
        /// Runs at once on the chosen back-end instead of returning text, and passes on the bool
        /// that back-end returns; the Nube variant sets the inventory flag to 1 with the given
        /// date.
        /// </summary>
        public bool UpdateInventario(int IdSalida, DateTime Fecha)
        {
            bool Actualizado = false;
            if (claseTemporal.NubeAmazon)
            {
                Actualizado = ClassSalidasMy.UpdateInventario(IdSalida, Fecha);
            }
            else
            {
                Actualizado = ClassSalidas.UpdateInventario(IdSalida, Fecha);
            }
            return Actualizado;
        }

        /// <summary>
        /// Returns a DELETE for the header row only; BorrarSalidaDetalleStr builds the separate
        /// statement for the detail lines. idsalida is written unquoted, so it can be a number or a
        /// variable name.
        /// </summary>
        public string BorrarSalidaStr(
            string idsalida)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("DELETE FROM almacenessalidas ");
            sbSql.AppendFormat("WHERE alm_id = {0};", idsalida).AppendLine();
            return sbSql.ToString();

        }

        /// <summary>
        /// Returns a SET statement that assigns the variable named by idsalida one more than the
        /// highest alm_id, using 0 when the table is empty so that the first salida gets 1. For
        /// example, with a maximum of 41 the variable becomes 42. The value is computed when the
        /// script runs, not here.
        /// </summary>
        public string SiguienteIdSalida(string idsalida)
        {
            string xIf = ClassC.CondicionIf();
            return "SET " + idsalida + " = (SELECT " + xIf + "(MAX(alm_id), 0) + 1 AS alm_id FROM almacenessalidas);" + Environment.NewLine;
        }

        /// <summary>
        /// Returns the current highest alm_id from the chosen back-end; this is a read of the table
        /// as it stands, not an id tied to this object.
        /// </summary>
        public int UltimaSalidaIngresada()
        {
            int UltimoId = 0;
            if (claseTemporal.NubeAmazon)
            {
                UltimoId = ClassSalidasMy.UltimaSalidaIngresada();
            }
            else
            {
                UltimoId = ClassSalidas.UltimaSalidaIngresada();
            }
            return UltimoId;
        }

        /// <summary>
        /// Returns the header row for one id from the back-end picked by the flag; the constructor
        /// that takes an id builds on this.
        /// </summary>
        public DataTable LeerSalida(int IdSalida)
        {
            DataTable dtdatos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dtdatos = ClassSalidasMy.LeerSalida(IdSalida);
            }
            else
            {
                dtdatos = ClassSalidas.LeerSalida(IdSalida);
            }
            return dtdatos;
        }

        /// <summary>
        /// Letra is passed through unchanged; the Nube back-end treats it as an id and uses 0 when
        /// it is not a whole number.
        /// </summary>
        public DataTable LeerSalidas(string Letra)
        {
            DataTable dtdatos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dtdatos = ClassSalidasMy.LeerSalidas(Letra);
            }
            else
            {
                dtdatos = ClassSalidas.LeerSalidas(Letra);
            }
            return dtdatos;
        }

        /// <summary>
        /// On the Nube back-end, a Mes of 0 or less returns the whole year.
        /// </summary>
        public DataTable LeerSalidas(int Anio, int Mes)
        {
            DataTable dtdatos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dtdatos = ClassSalidasMy.LeerSalidas(Anio, Mes);
            }
            else
            {
                dtdatos = ClassSalidas.LeerSalidas(Anio, Mes);
            }
            return dtdatos;
        }

        public DataTable LeerSalidas(DateTime FechaInicio, DateTime FechaFin)
        {
            DataTable dtdatos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dtdatos = ClassSalidasMy.LeerSalidas(FechaInicio, FechaFin);
            }
            else
            {
                dtdatos = ClassSalidas.LeerSalidas(FechaInicio, FechaFin);
            }
            return dtdatos;
        }

        /// <summary>
        /// Runs immediately, unlike UpdateSalidaStr, and changes only the comments of one salida.
        /// </summary>
        public bool UpdateComentarios(int IdSalida, string Comentarios)
        {
            bool Actualizado = false;
            if (claseTemporal.NubeAmazon)
            {
                Actualizado = ClassSalidasMy.UpdateComentarios(IdSalida, Comentarios);
            }
            else
            {
                Actualizado = ClassSalidas.UpdateComentarios(IdSalida, Comentarios);
            }
            return Actualizado;
        }

        /// <summary>
        /// Returns an INSERT for one detail line. det_id receives the salida id, not a per-line
        /// key, so all lines of a salida share that value and are read or deleted together by it.
        /// Quantities and money fields arrive as strings and are written as quoted literals.
        /// contenido and cantidadfinal are decimals and are written as bare numbers.
        /// </summary>
        public string InsertDetalleSalidaStr(
            string idsalida,
            string Cantidad,
            string Cantidad2,
            string Descripcion,
            int idumc,
            decimal contenido,
            int idumv,
            int idumv2,
            decimal cantidadfinal,
            string Costo,
            string iva,
            string impuestos,
            string CostoImporte,
            string Precio,
            string Importe,
            int Idarticulo)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("INSERT almacenessalidasdetalle (");
            sbSql.AppendLine("det_id, ");
            sbSql.AppendLine("det_cantidad, ");
            sbSql.AppendLine("det_cantidad2, ");
            sbSql.AppendLine("det_descripcion, ");
            sbSql.AppendLine("det_idumc, ");
            sbSql.AppendLine("det_contenido, ");
            sbSql.AppendLine("det_idumv, ");
            sbSql.AppendLine("det_idumv2, ");
            sbSql.AppendLine("det_cantidadfinal, ");
            sbSql.AppendLine("det_costo, ");
            sbSql.AppendLine("det_iva, ");
            sbSql.AppendLine("det_impuestos, ");
            sbSql.AppendLine("det_costoimporte, ");
            sbSql.AppendLine("det_precio, ");
            sbSql.AppendLine("det_importe, ");
            sbSql.AppendLine("det_idarticulo");
            sbSql.AppendLine(") VALUES (");
            sbSql.AppendFormat("{0},", idsalida).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(Cantidad)).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(Cantidad2)).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(Descripcion)).AppendLine();
            sbSql.AppendFormat("{0},", idumc).AppendLine();
            // A decimal formatted with the current culture can come out with a comma separator,
            // e.g. 1,5, which would split into two SQL values. The invariant culture is used so a
            // period is always written.
            sbSql.AppendFormat(CultureInfo.InvariantCulture, "{0},", contenido).AppendLine();
            sbSql.AppendFormat("{0},", idumv).AppendLine();
            sbSql.AppendFormat("{0},", idumv2).AppendLine();
            sbSql.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidadfinal).AppendLine();
            // The money strings are written exactly as the caller formatted them, so their decimal
            // separator depends on the caller, not on the invariant culture used for the two
            // decimals above.
            sbSql.AppendFormat("'{0}',", EscaparTexto(Costo)).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(iva)).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(impuestos)).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(CostoImporte)).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(Precio)).AppendLine();
            sbSql.AppendFormat("'{0}',", EscaparTexto(Importe)).AppendLine();
            // Idarticulo closes the list without a comma, matching det_idarticulo as the last
            // column.
            sbSql.AppendFormat("{0}", Idarticulo).AppendLine();
            sbSql.AppendLine(");");
            return sbSql.ToString();
        }

        /// <summary>
        /// Prepares text for placement between single quotes for the active back-end, reading the
        /// flag on every call. Null and empty both become an empty literal. With NubeAmazon set,
        /// MySqlHelper.EscapeString backslash-escapes quote and backslash characters. Otherwise
        /// each single quote is doubled, so it's becomes it''s.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            if (string.IsNullOrEmpty(valor))
            {
                return string.Empty;
            }
            return claseTemporal.NubeAmazon ? MySqlHelper.EscapeString(valor) : valor.Replace("'", "''");
        }

        /// <summary>
        /// Removes every detail line of a salida in one statement, because all of them carry the
        /// salida id in det_id; idsalida is written unquoted, as in BorrarSalidaStr.
        /// </summary>
        public string BorrarSalidaDetalleStr(
          string idsalida)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("DELETE FROM almacenessalidasdetalle ");
            sbSql.AppendFormat("WHERE det_id = {0};", idsalida).AppendLine();
            return sbSql.ToString();

        }

        /// <summary>
        /// Returns all detail lines of one salida, matched by det_id, from the back-end chosen by
        /// the flag.
        /// </summary>
        public DataTable LeerSalidaDetalle(int IdSalida)
        {
            DataTable dtdatos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dtdatos = ClassSalidasMy.LeerSalidaDetalle(IdSalida);
            }
            else
            {
                dtdatos = ClassSalidas.LeerSalidaDetalle(IdSalida);
            }
            return dtdatos;
        }
        #endregion
    }
}
