/*
 * Builds SQL statement text for the cotizaciones table and its three child tables
 * (cotizacionesdetalle, cotizacionesdetivasimpuestos, cotizacionesivasimpuestos). It also forwards
 * every read and every single-purpose update to one of two backend objects, chosen on each call by
 * the static flag claseTemporal.NubeAmazon. The *Str methods only return text that ends in a
 * semicolon and a newline, so a caller can join several into one batch; nothing in this class runs
 * them. The same flag picks how Cadena escapes text, so generated text and backend calls follow
 * the same setting. The second constructor loads one row through LeerCotizaciones and copies its
 * columns into the properties. Every update and delete finds a row by its id together with its
 * sucursal id.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Holds one cotizaciones row as properties, beside helpers that never read or write those
    /// properties. The helpers therefore behave the same on an instance built with the
    /// parameterless constructor.
    /// </summary>
    public class claseCotizaciones
    {
        /// <summary>
        /// Both backends are created with every instance, although each call uses only one of them.
        /// Field initializers run before a constructor body, so both are ready when the loading
        /// constructor calls LeerCotizaciones.
        /// </summary>
        private claseCotizacionesNube ClassCot = new claseCotizacionesNube();
        /// <summary>
        /// Used whenever claseTemporal.NubeAmazon is true. That is the same condition under which
        /// Cadena escapes with MySqlHelper.EscapeString.
        /// </summary>
        private claseCotizacionesNubeMy ClassCotMy = new claseCotizacionesNubeMy();
        /// <summary>
        /// Used only for the DatatableWhithRows check in the loading constructor.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// These properties mirror cot_ columns and are filled only by the loading constructor. No
        /// other method in this class reads them.
        /// </summary>
        public int Idcotizacion { get; set; }
        public int Idterminal { get; set; }
        public int Idcliente { get; set; }
        /// <summary>
        /// Text properties start empty rather than null. DBNull.ToString() also gives an empty
        /// string, so a loaded text property is never null.
        /// </summary>
        public string Nombrecliente { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Correo { get; set; } = string.Empty;
        public int Iddireccion { get; set; }
        public int Idusuario { get; set; }
        public string Nombreusuario { get; set; } = string.Empty;
        public int Idempleado { get; set; }
        public string Nombreempleado { get; set; } = string.Empty;
        public int Idvehiculo { get; set; }
        public string Descripcionvehiculo { get; set; } = string.Empty;
        public string Marcavehiculo { get; set; } = string.Empty;
        public string Modelovehiculo { get; set; } = string.Empty;
        /// <summary>
        /// Year and kilometres are kept as text. InsertCotizacionStr and UpdateCotizacionStr write
        /// them quoted.
        /// </summary>
        public string Aniovehiculo { get; set; } = string.Empty;
        public string Kms { get; set; } = string.Empty;
        public string Garantia { get; set; } = string.Empty;
        public string Fingarantia { get; set; } = string.Empty;
        public int Idsucursal { get; set; }
        public string Nombresucursal { get; set; } = string.Empty;
        public int Idalmacen { get; set; }
        public string Nombrealmacen { get; set; } = string.Empty;
        /// <summary>
        /// The full UpdateCotizacionStr never writes cot_inventario or cot_fechainventario. Only
        /// the narrower UpdateCotizacion and UpdateCotizacionStr overloads taking inventario change
        /// them after the insert.
        /// </summary>
        public bool Inventario { get; set; }
        /// <summary>
        /// Fechainventario and Fecha keep this fixed date when the loading constructor finds no
        /// row.
        /// </summary>
        public DateTime Fechainventario { get; set; } = new DateTime(1900, 1, 1);
        public DateTime Fecha { get; set; } = new DateTime(1900, 1, 1);
        /// <summary>
        /// Amounts are decimal here, but InsertCotizacionStr and UpdateCotizacionStr take them as
        /// strings and write them quoted.
        /// </summary>
        public decimal Subtotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal Iva { get; set; }
        public decimal Impuestos { get; set; }
        public decimal RetIsr { get; set; }
        public decimal RetIva { get; set; }
        public decimal RetIep { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// Flags are bool here, but the Insert and Update builders take int and write it unquoted.
        /// A caller must therefore pass 0 or 1, not true or false.
        /// </summary>
        public bool Coniva { get; set; }
        public bool Desglosariva { get; set; }
        public bool Incluirimagenes { get; set; }
        public int Idformadepago { get; set; }
        public int Idmetododepago { get; set; }
        public int Idusocfdi { get; set; }
        public int Idmoneda { get; set; }
        public string Moneda { get; set; } = string.Empty;
        /// <summary>
        /// Read from and written to the column cot_tipodecambio, not cot_tipocambio.
        /// </summary>
        public string Tipocambio { get; set; } = string.Empty;
        public string Referenciacuenta { get; set; } = string.Empty;
        public string Condiciones { get; set; } = string.Empty;
        public bool Ordendetrabajo { get; set; }
        /// <summary>
        /// The full UpdateCotizacionStr skips cot_comentarios. After the insert, comments change
        /// only through UpdateComentarios or UpdateComentariosStr.
        /// </summary>
        public string Comentarios { get; set; } = string.Empty;
        public string Firma { get; set; } = string.Empty;

        /// <summary>
        /// Leaves every property at its default. This is enough for calling the statement builders
        /// and backend forwarders, none of which depend on the properties.
        /// </summary>
        public claseCotizaciones()
        {

        }

        /// <summary>
        /// Escapes text that will sit between single quotes in the generated SQL. When NubeAmazon
        /// is true it uses MySqlHelper.EscapeString, which puts a backslash before quotes and other
        /// special characters. Otherwise it doubles each single quote: O'Neil becomes O''Neil,
        /// which a SQL literal reads back as O'Neil. Numeric and id arguments never pass through
        /// here.
        /// </summary>
        private static string Cadena(string valor)
        {
            if (valor == null)
            {
                // A null input returns null. string.Format writes a null argument as empty text,
                // so a '{n}' placeholder becomes '' — an empty string value, not SQL NULL.
                return null;
            }
            return claseTemporal.NubeAmazon ? MySqlHelper.EscapeString(valor) : valor.Replace("'", "''");
        }
        /// <summary>
        /// Loads the row for this id and sucursal id. When DatatableWhithRows reports no rows, no
        /// property is touched: Idcotizacion stays 0 and the dates keep their defaults, with no
        /// exception.
        /// </summary>
        public claseCotizaciones(int idcotizacion, int idsucursal)
        {
            DataTable DatosCotizacion = LeerCotizaciones(idcotizacion, idsucursal);
            if (ClassAb.DatatableWhithRows(DatosCotizacion))
            {
                // Every property is assigned on each pass. If more than one row came back, the
                // values of the last row are the ones kept.
                foreach (DataRow row in DatosCotizacion.Rows)
                {
                    // Convert.ToInt32, ToBoolean, ToDateTime and ToDecimal throw
                    // InvalidCastException when given DBNull. A null in any numeric, flag or date
                    // column therefore stops construction, while text columns read through
                    // ToString() simply become empty.
                    Idcotizacion = Convert.ToInt32(row["cot_id"]);
                    Idterminal = Convert.ToInt32(row["cot_idterminal"]);
                    Idcliente = Convert.ToInt32(row["cot_idcliente"]);
                    Nombrecliente = row["cot_nombrecliente"].ToString();
                    Telefono = row["cot_telefono"].ToString();
                    Correo = row["cot_correo"].ToString();
                    Iddireccion = Convert.ToInt32(row["cot_iddireccion"]);
                    Idusuario = Convert.ToInt32(row["cot_idusuario"]);
                    Nombreusuario = row["cot_nombreusuario"].ToString();
                    Idempleado = Convert.ToInt32(row["cot_idempleado"]);
                    Nombreempleado = row["cot_nombreempleado"].ToString();
                    Idvehiculo = Convert.ToInt32(row["cot_idvehiculo"]);
                    Descripcionvehiculo = row["cot_descripcionvehiculo"].ToString();
                    Marcavehiculo = row["cot_marcavehiculo"].ToString();
                    Modelovehiculo = row["cot_modelovehiculo"].ToString();
                    Aniovehiculo = row["cot_aniovehiculo"].ToString();
                    Kms = row["cot_kms"].ToString();
                    Garantia = row["cot_garantia"].ToString();
                    Fingarantia = row["cot_fingarantia"].ToString();
                    Idsucursal = Convert.ToInt32(row["cot_idsucursal"]);
                    Nombresucursal = row["cot_nombresucursal"].ToString();
                    Idalmacen = Convert.ToInt32(row["cot_idalmacen"]);
                    Nombrealmacen = row["cot_nombrealmacen"].ToString();
                    // Convert.ToBoolean gives true for any nonzero numeric column value and false
                    // for 0.
                    Inventario = Convert.ToBoolean(row["cot_inventario"]);
                    // Replaces the default date with the stored value. A row that has never gone
                    // through the inventario update must still hold a non-null date here.
                    Fechainventario = Convert.ToDateTime(row["cot_fechainventario"]);
                    Fecha = Convert.ToDateTime(row["cot_fecha"]);
                    Subtotal = Convert.ToDecimal(row["cot_subtotal"]);
                    Descuento = Convert.ToDecimal(row["cot_descuento"]);
                    Iva = Convert.ToDecimal(row["cot_iva"]);
                    Impuestos = Convert.ToDecimal(row["cot_impuestos"]);
                    RetIsr = Convert.ToDecimal(row["cot_retisr"]);
                    RetIva = Convert.ToDecimal(row["cot_retiva"]);
                    RetIep = Convert.ToDecimal(row["cot_retiep"]);
                    Total = Convert.ToDecimal(row["cot_total"]);
                    Coniva = Convert.ToBoolean(row["cot_coniva"]);
                    Desglosariva = Convert.ToBoolean(row["cot_desglosariva"]);
                    Incluirimagenes = Convert.ToBoolean(row["cot_incluirimagenes"]);
                    Idformadepago = Convert.ToInt32(row["cot_idformadepago"]);
                    Idmetododepago = Convert.ToInt32(row["cot_idmetododepago"]);
                    Idusocfdi = Convert.ToInt32(row["cot_idusocfdi"]);
                    Idmoneda = Convert.ToInt32(row["cot_idmoneda"]);
                    Moneda = row["cot_moneda"].ToString();
                    // The column name differs from the property name.
                    Tipocambio = row["cot_tipodecambio"].ToString();
                    Referenciacuenta = row["cot_referenciacuenta"].ToString();
                    Condiciones = row["cot_condiciones"].ToString();
                    Ordendetrabajo = Convert.ToBoolean(row["cot_ordendetrabajo"]);
                    Comentarios = row["cot_comentarios"].ToString();
                    Firma = row["cot_firma"].ToString();
                }
            }
        }

        /// <summary>
        /// Returns one INSERT for the cotizaciones header with 49 columns, where placeholder {n}
        /// takes the nth value after the format string. The parameters Telefono, Correo, Kms,
        /// Moneda, Tipocambio, Referenciacuenta, Condiciones, Comentarios and Firma share names
        /// with properties and hide them. The values written are always the arguments, never the
        /// instance state.
        /// </summary>
        public string InsertCotizacionStr(string IdCotizacion, int IdCliente, string NombreCliente, string Telefono, string Correo, int IdDireccion,int IdUsuario, 
            string NombreUsuario, int IdEmpleado, string NombreEmpleado, int IdVehiculo, string DescripcionVehiculo, string MarcaVehiculo, string ModeloVehiculo, string AnioVehiculo, 
            string Kms, string Garantia, string FinGarantia, int IdSucursal, string NombreSucursal, int IdTerminal, int IdAlmacen, string NombreAlmacen, int Inventario, 
            DateTime FechaInventario, DateTime fecha, string subtotal, string descuento, string iva, string impuestos, string retisr, string retiva, string retiep, string total, 
            int ConIva, int DesglosarIva, int IncluirImagenes, int IdFormadepago, int IdMetododepago, int IdUsocfdi, int IdMoneda, string Moneda, string Tipocambio,
            string Referenciacuenta, string Condiciones, int OrdenDeTrabajo, string Comentarios, string Firma, int Statuss)
        {
            // Quoted placeholders receive Cadena-escaped text; unquoted ones receive ints as they
            // are. IdCotizacion is a string but sits unquoted and unescaped, so its text lands
            // verbatim and must already be valid SQL for cot_id. Columns and placeholders line up
            // by position: cot_inventario is the 24th column, so it takes {23}, and an Inventario
            // of 1 writes 1. Adding a column needs a column name, a placeholder and an argument at
            // the same position. An index beyond the argument count makes string.Format throw
            // FormatException, and a misplaced one shifts values silently.
            string query = "INSERT cotizaciones " +
                "(cot_id, " +
                "cot_idcliente, " +
                "cot_nombrecliente, " +
                "cot_telefono, " +
                "cot_correo, " +
                "cot_iddireccion, " +
                "cot_idusuario, " +
                "cot_nombreusuario, " +
                "cot_idempleado, " +
                "cot_nombreempleado, " +
                "cot_idvehiculo, " +
                "cot_descripcionvehiculo, " +
                "cot_marcavehiculo, " +
                "cot_modelovehiculo, " +
                "cot_aniovehiculo, " +
                "cot_kms, " +
                "cot_garantia, " +
                "cot_fingarantia, " +
                "cot_idsucursal, " +
                "cot_nombresucursal, " +
                "cot_idterminal, " +
                "cot_idalmacen, " +
                "cot_nombrealmacen, " +
                "cot_inventario, " +
                "cot_fechainventario, " +
                "cot_fecha, " +
                "cot_subtotal, " +
                "cot_descuento, " +
                "cot_iva, " +
                "cot_impuestos, " +
                "cot_retisr, " +
                "cot_retiva, " +
                "cot_retiep, " +
                "cot_total, " +
                "cot_coniva, " +
                "cot_desglosariva, " +
                "cot_incluirimagenes, " +
                "cot_idformadepago, " +
                "cot_idmetododepago, " +
                "cot_idusocfdi, " +
                "cot_idmoneda, " +
                "cot_moneda, " +
                "cot_tipodecambio, " +
                "cot_referenciacuenta, " +
                "cot_condiciones, " +
                "cot_ordendetrabajo, " +
                "cot_comentarios, " +
                "cot_firma, " +
                "cot_status) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "'{2}', " +
                "'{3}', " +
                "'{4}', " +
                "{5}, " +
                "{6}, " +
                "'{7}', " +
                "{8}, " +
                "'{9}', " +
                "{10}, " +
                "'{11}', " +
                "'{12}', " +
                "'{13}', " +
                "'{14}', " +
                "'{15}', " +
                "'{16}', " +
                "'{17}', " +
                "{18}, " +
                "'{19}', " +
                "{20}, " +
                "{21}, " +
                "'{22}', " +
                "{23}, " +
                "'{24}', " +
                "'{25}', " +
                "'{26}', " +
                "'{27}', " +
                "'{28}', " +
                "'{29}', " +
                "'{30}', " +
                "'{31}', " +
                "'{32}', " +
                "'{33}', " +
                "{34}, " +
                "{35}, " +
                "{36}, " +
                "{37}, " +
                "{38}, " +
                "{39}, " +
                "{40}, " +
                "'{41}', " +
                "'{42}', " +
                "'{43}', " +
                "'{44}', " +
                "{45}, " +
                "'{46}', " +
                "'{47}', " +
                "{48} " +
                ");" + Environment.NewLine;

            // Amount strings are escaped and quoted, so a subtotal of "1500.00" becomes '1500.00'
            // and the database converts the text. Both dates are written as year-month-day and
            // 24-hour time inside quotes. Statuss fills cot_status; no other method here writes
            // that column.
            return string.Format(query, IdCotizacion, IdCliente, Cadena(NombreCliente), Cadena(Telefono), Cadena(Correo), IdDireccion, IdUsuario, Cadena(NombreUsuario), IdEmpleado, Cadena(NombreEmpleado), IdVehiculo, Cadena(DescripcionVehiculo), Cadena(MarcaVehiculo), Cadena(ModeloVehiculo), Cadena(AnioVehiculo), Cadena(Kms), Cadena(Garantia), Cadena(FinGarantia), IdSucursal, Cadena(NombreSucursal), IdTerminal, IdAlmacen, Cadena(NombreAlmacen), Inventario, FechaInventario.ToString("yyyy-MM-dd HH:mm:ss"), fecha.ToString("yyyy-MM-dd HH:mm:ss"), Cadena(subtotal), Cadena(descuento), Cadena(iva), Cadena(impuestos), Cadena(retisr), Cadena(retiva), Cadena(retiep), Cadena(total), ConIva, DesglosarIva, IncluirImagenes, IdFormadepago, IdMetododepago, IdUsocfdi, IdMoneda, Cadena(Moneda), Cadena(Tipocambio), Cadena(Referenciacuenta), Cadena(Condiciones), OrdenDeTrabajo, Cadena(Comentarios), Cadena(Firma), Statuss);
        }
        /// <summary>
        /// Returns an UPDATE that rewrites client, employee, address, vehicle, almacen, date,
        /// amounts, payment and currency fields, conditions and firma. It leaves cot_idusuario,
        /// cot_nombreusuario, cot_idterminal, cot_nombresucursal, cot_inventario,
        /// cot_fechainventario, cot_ordendetrabajo, cot_comentarios, cot_factura and cot_status as
        /// they were. The parameter order differs from InsertCotizacionStr: IdSucursal is second,
        /// and IdEmpleado comes before IdDireccion.
        /// </summary>
        public string UpdateCotizacionStr(string IdCotizacion, int IdSucursal, int IdCliente, string NombreCliente, string Telefono, string Correo, int IdEmpleado, string NombreEmpleado, int IdDireccion,
            int IdVehiculo, string DescripcionVehiculo, string MarcaVehiculo, string ModeloVehiculo, string AnioVehiculo, string Kms, string Garantia, string FinGarantia, int IdAlmacen,
            string NombreAlmacen, DateTime fecha, string subtotal, string descuento, string iva, string impuestos, string retisr, string retiva, string retiep, string total, int ConIva, 
            int DesglosarIva, int IncluirImagenes, int IdFormadepago, int IdMetododepago, int IdUsocfdi, int IdMoneda, string Moneda, string Tipocambio, string Referenciacuenta,
            string Condiciones, string Firma)
        {
            // The WHERE clause uses the last two placeholders, {38} and {39}. IdCotizacion and
            // IdSucursal, although first in the signature, are therefore passed last to
            // string.Format. IdCotizacion again goes in unquoted and unescaped.
            string query = "UPDATE cotizaciones SET " +
                "cot_idcliente = {0}, " +
                "cot_nombrecliente = '{1}', " +
                "cot_telefono = '{2}', " +
                "cot_correo = '{3}', " +
                "cot_idempleado = {4}, " +
                "cot_nombreempleado = '{5}', " +
                "cot_iddireccion = {6}, " +
                "cot_idvehiculo = {7}, " +
                "cot_descripcionvehiculo = '{8}', " +
                "cot_marcavehiculo = '{9}', " +
                "cot_modelovehiculo = '{10}', " +
                "cot_aniovehiculo = '{11}', " +
                "cot_kms = '{12}', " +
                "cot_garantia = '{13}', " +
                "cot_fingarantia = '{14}', " +
                "cot_idalmacen = {15}, " +
                "cot_nombrealmacen = '{16}', " +
                "cot_fecha = '{17}', " +
                "cot_subtotal = '{18}', " +
                "cot_descuento = '{19}', " +
                "cot_iva = '{20}', " +
                "cot_impuestos = '{21}', " +
                "cot_retisr = '{22}', " +
                "cot_retiva = '{23}', " +
                "cot_retiep = '{24}', " +
                "cot_total = '{25}', " +
                "cot_coniva = {26}, " +
                "cot_desglosariva = {27}, " +
                "cot_incluirimagenes = {28}, " +
                "cot_idformadepago = {29}, " +
                "cot_idmetododepago = {30}, " +
                "cot_idusocfdi = {31}, " +
                "cot_idmoneda = {32}, " +
                "cot_moneda = '{33}', " +
                "cot_tipodecambio = '{34}', " +
                "cot_referenciacuenta = '{35}', " +
                "cot_condiciones = '{36}', " +
                "cot_firma = '{37}' " +
                "WHERE cot_id = {38} " +
                " AND cot_idsucursal = {39};" + Environment.NewLine;

            // The argument order follows the SET list above, not the parameter list.
            return string.Format(query, IdCliente, Cadena(NombreCliente), Cadena(Telefono), Cadena(Correo), IdEmpleado, Cadena(NombreEmpleado), IdDireccion, IdVehiculo, Cadena(DescripcionVehiculo), Cadena(MarcaVehiculo), Cadena(ModeloVehiculo), Cadena(AnioVehiculo), Cadena(Kms), Cadena(Garantia), Cadena(FinGarantia), IdAlmacen, Cadena(NombreAlmacen), fecha.ToString("yyyy-MM-dd HH:mm:ss"), Cadena(subtotal), Cadena(descuento), Cadena(iva), Cadena(impuestos), Cadena(retisr), Cadena(retiva), Cadena(retiep), Cadena(total), ConIva, DesglosarIva, IncluirImagenes, IdFormadepago, IdMetododepago, IdUsocfdi, IdMoneda, Cadena(Moneda), Cadena(Tipocambio), Cadena(Referenciacuenta), Cadena(Condiciones), Cadena(Firma), IdCotizacion, IdSucursal);
        }
        /// <summary>
        /// Changes only the inventario flag and its date, through whichever backend the flag
        /// selects. The result is whatever that backend returns; the initial false is always
        /// overwritten by one of the two branches.
        /// </summary>
        public bool UpdateCotizacion(int idcotizacion, int idsucursal, int inventario, DateTime fechainventario)
        {
            bool Insertar = false;
            if(claseTemporal.NubeAmazon)
            {
                Insertar = ClassCotMy.UpdateCotizacion(idcotizacion, idsucursal, inventario, fechainventario);
            }
            else
            {
                Insertar = ClassCot.UpdateCotizacion(idcotizacion, idsucursal, inventario, fechainventario);
            }

            return Insertar;
        }
        /// <summary>
        /// Text form of the same change. inventario is written unquoted, so 0 or 1 is expected, and
        /// the date is quoted in the same format as the other builders.
        /// </summary>
        public string UpdateCotizacionStr(int idcotizacion, int idsucursal, int inventario, DateTime fechainventario)
        {
            string query = "UPDATE cotizaciones SET " +
                "cot_inventario = {0}, " +
                "cot_fechainventario = '{1}' " +
                " WHERE cot_id = {2} " +
                " AND cot_idsucursal = {3};" + Environment.NewLine;

            return string.Format(query, inventario, fechainventario.ToString("yyyy-MM-dd HH:mm:ss"), idcotizacion, idsucursal);
        }
        /// <summary>
        /// Comments are changed only here or through UpdateComentariosStr. The backend decides the
        /// result, and the initial false never reaches the caller.
        /// </summary>
        public bool UpdateComentarios(int idcotizacion, int idsucursal, string comentarios)
        {
            bool Insertar = false;
            if (claseTemporal.NubeAmazon)
            {
                Insertar = ClassCotMy.UpdateComentarios(idcotizacion, idsucursal, comentarios);
            }
            else
            {
                Insertar = ClassCot.UpdateComentarios(idcotizacion, idsucursal, comentarios);
            }

            return Insertar;
        }
        /// <summary>
        /// The comment text is the only value escaped; both ids are ints written unquoted.
        /// </summary>
        public string UpdateComentariosStr(int idcotizacion, int idsucursal, string comentarios)
        {
            string query = "UPDATE cotizaciones SET " +
                "cot_comentarios = '{0}' " +
                " WHERE cot_id = {1} " +
                " AND cot_idsucursal = {2};" + Environment.NewLine;

            return string.Format(query, Cadena(comentarios), idcotizacion, idsucursal);
        }
        /// <summary>
        /// This overload identifies the row by id and sucursal id only. The overload below also
        /// hands idterminal to the backend.
        /// </summary>
        public bool UpdateFactura(int idcotizacion, int idsucursal, string factura)
        {
            bool Insertar = false;

            if (claseTemporal.NubeAmazon)
            {
                Insertar = ClassCotMy.UpdateFactura(idcotizacion, idsucursal, factura);
            }
            else
            {
                Insertar = ClassCot.UpdateFactura(idcotizacion, idsucursal, factura);
            }

            return Insertar;
        }
        /// <summary>
        /// Same as the three-argument form, but idterminal is also passed through. How the backend
        /// uses it is decided there; this class has no text builder that includes idterminal.
        /// </summary>
        public bool UpdateFactura(int idcotizacion, int idsucursal, int idterminal, string factura)
        {
            bool Insertar = false;

            if (claseTemporal.NubeAmazon)
            {
                Insertar = ClassCotMy.UpdateFactura(idcotizacion, idsucursal, idterminal, factura);
            }
            else
            {
                Insertar = ClassCot.UpdateFactura(idcotizacion, idsucursal, idterminal, factura);
            }

            return Insertar;
        }
        /// <summary>
        /// cot_factura has no property in this class and is not set by InsertCotizacionStr. This
        /// statement and the UpdateFactura calls are the only ways shown to write it.
        /// </summary>
        public string UpdateFacturaStr(int idcotizacion, int idsucursal, string factura)
        {
            string query = "UPDATE cotizaciones SET " +
                "cot_factura = '{0}' " +
                " WHERE cot_id = {1} " +
                " AND cot_idsucursal = {2};" + Environment.NewLine;

            return string.Format(query, Cadena(factura), idcotizacion, idsucursal);
        }
        /// <summary>
        /// Changes which client the row points to, through the backend the flag selects.
        /// </summary>
        public bool UpdateCotizacionCliente(int idcotizacion, int idsucursal, int idclienteNuevo, string nuevocliente)
        {
            bool Insertar = false;
            if (claseTemporal.NubeAmazon)
            {
                Insertar = ClassCotMy.UpdateCotizacionCliente(idcotizacion, idsucursal, idclienteNuevo, nuevocliente);
            }
            else
            {
                Insertar = ClassCot.UpdateCotizacionCliente(idcotizacion, idsucursal, idclienteNuevo, nuevocliente);
            }

            return Insertar;
        }
        /// <summary>
        /// The client id and client name are set in one statement, so running it cannot leave one
        /// changed without the other.
        /// </summary>
        public string UpdateCotizacionClienteStr(int idcotizacion, int idsucursal, int IdClienteNuevo, string NuevoCliente)
        {
            string query = "UPDATE cotizaciones SET " +
                "cot_idcliente = {0}, " +
                "cot_nombrecliente = '{1}' " +
                " WHERE cot_id = {2} " +
                " AND cot_idsucursal = {3};" + Environment.NewLine;

            return string.Format(query, IdClienteNuevo, Cadena(NuevoCliente), idcotizacion, idsucursal);
        }
        /// <summary>
        /// Moves the row to another address id through the selected backend.
        /// </summary>
        public bool UpdateCotizacionDireccion(int idcotizacion, int idsucursal, int iddireccionnueva)
        {
            bool Insertar = false;
            if (claseTemporal.NubeAmazon)
            {
                Insertar = ClassCotMy.UpdateCotizacionDireccion(idcotizacion, idsucursal, iddireccionnueva);
            }
            else
            {
                Insertar = ClassCot.UpdateCotizacionDireccion(idcotizacion, idsucursal, iddireccionnueva);
            }

            return Insertar;
        }
        /// <summary>
        /// Only cot_iddireccion changes; the header stores no address text that would need to
        /// follow it.
        /// </summary>
        public string UpdateCotizacionDireccionStr(int idcotizacion, int idsucursal, int iddireccionnueva)
        {
            string query = "UPDATE cotizaciones SET " +
                "cot_iddireccion = {0} " +
                " WHERE cot_id = {1} " +
                " AND cot_idsucursal = {2};" + Environment.NewLine;

            return string.Format(query, iddireccionnueva, idcotizacion, idsucursal);
        }
        /// <summary>
        /// Deletes only the header row. Lines, line-tax links and tax totals live in their own
        /// tables and go only through BorrarCotizacionDetalleStr, BorrarCotizacionDetImpStr and
        /// BorrarCotizacionIvasImpuestosStr. Removing a cotizacion completely takes all four
        /// statements.
        /// </summary>
        public string BorrarCotizacionStr(string idcotizacion, int idsucursal)
        {
            string query = "DELETE FROM cotizaciones " +
                "WHERE cot_id = {0} " +
                " AND cot_idsucursal = {1};" + Environment.NewLine;

            return string.Format(query, idcotizacion, idsucursal);
        }
        /// <summary>
        /// Gets an int from the selected backend for this sucursal id. The starting 0 is always
        /// replaced, so the caller sees exactly the backend's value.
        /// </summary>
        public int SiguienteId(int idsucursal)
        {
            int Id = 0;

            if (claseTemporal.NubeAmazon)
            {
                Id = ClassCotMy.SiguienteId(idsucursal);
            }
            else
            {
                Id = ClassCot.SiguienteId(idsucursal);
            }

            return Id;
        }
        /// <summary>
        /// String counterpart of SiguienteId that also takes an idcotizacion string. What goes into
        /// the returned text is decided by the backend; both branches assign it, so the empty start
        /// value is never returned.
        /// </summary>
        public string SiguienteIdStr(string idcotizacion, int idsucursal)
        {
            string Id = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                Id = ClassCotMy.SiguienteIdStr(idcotizacion, idsucursal);
            }
            else
            {
                Id = ClassCot.SiguienteIdStr(idcotizacion, idsucursal);
            }

            return Id;
        }
        /// <summary>
        /// Reads by id and sucursal id; the loading constructor relies on this. Both branches
        /// replace the new empty table, so the caller gets exactly what the backend returns,
        /// including a table with no rows.
        /// </summary>
        public DataTable LeerCotizaciones(int IdCotizacion, int IdSucursal)
        {
            DataTable DatosCotizacion = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                DatosCotizacion = ClassCotMy.LeerCotizaciones(IdCotizacion, IdSucursal);
            }
            else
            {
                DatosCotizacion = ClassCot.LeerCotizaciones(IdCotizacion, IdSucursal);
            }

            return DatosCotizacion;
        }
        /// <summary>
        /// Letra, limite, inicio and tamanio pass through unchanged; their meaning and any paging
        /// are applied by the backend.
        /// </summary>
        public DataTable LeerCotizaciones(int IdSucursal, string Letra, bool limite, int inicio, int tamanio)
        {
            DataTable DatosCotizaciones = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                DatosCotizaciones = ClassCotMy.LeerCotizaciones(IdSucursal, Letra, limite, inicio, tamanio);
            }
            else
            {
                DatosCotizaciones = ClassCot.LeerCotizaciones(IdSucursal, Letra, limite, inicio, tamanio);
            }

            return DatosCotizaciones;
        }        
        /// <summary>
        /// Filters by sucursal id, Mes and Moneda, all of which the backend interprets.
        /// </summary>
        public DataTable LeerCotizaciones(int IdSucursal, int Mes, string Moneda)
        {
            DataTable DatosCotizaciones = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                DatosCotizaciones = ClassCotMy.LeerCotizaciones(IdSucursal, Mes, Moneda);
            }
            else
            {
                DatosCotizaciones = ClassCot.LeerCotizaciones(IdSucursal, Mes, Moneda);
            }

            return DatosCotizaciones;
        }
        /// <summary>
        /// Passes both dates and the currency unchanged. Whether the range includes its ends is
        /// decided by the backend.
        /// </summary>
        public DataTable LeerCotizaciones(int IdSucursal, DateTime FechaInicio, DateTime FechaFin, string Moneda)
        {
            DataTable DatosCotizaciones = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                DatosCotizaciones = ClassCotMy.LeerCotizaciones(IdSucursal, FechaInicio, FechaFin, Moneda);
            }
            else
            {
                DatosCotizaciones = ClassCot.LeerCotizaciones(IdSucursal, FechaInicio, FechaFin, Moneda);
            }

            return DatosCotizaciones;
        }

        /// <summary>
        /// Returns one INSERT for a line of the cotizacion with 70 columns, placeholders {0} to
        /// {69}. Text and amount strings are escaped and quoted. idcotizacion is written verbatim,
        /// unquoted and unescaped. idsucursal, idarticulo, idescalaprecio, idmarca, m2, tipocambio,
        /// tipopreciomayoreo, idtemp and posicion are written unquoted.
        /// </summary>
        public string InsertDetalleCotizacionStr(
            string idcotizacion, 
            int idsucursal, 
            int idarticulo, 
            int idescalaprecio, 
            string cantidad, 
            string cantidad2, 
            string um, 
            string um2, 
            string claveum, 
            string claveprodser, 
            string codigo, 
            string codigoalterno, 
            string descripcion, 
            int idmarca, 
            string marca, 
            string costom1, 
            string margen, 
            string descuentoporciento, 
            int m2, 
            decimal tipocambio, 
            string precioplano, 
            string importeplano, 
            string costo, 
            string precio, 
            string preciounitario, 
            string importe, 
            string importeunitario, 
            string descuento, 
            string descuentounitario, 
            string descuentoimporte, 
            string descuentoimporteunitario, 
            string ivas, 
            string ieps, 
            string retisr, 
            string retiva, 
            string retieps, 
            string precioplanom1, 
            string importeplanom1, 
            string preciom1, 
            string preciounitariom1, 
            string importem1, 
            string importeunitariom1, 
            string descuentom1, 
            string descuentounitariom1, 
            string descuentoimportem1, 
            string descuentoimporteunitariom1, 
            string ivasm1, 
            string iepsm1, 
            string retisrm1, 
            string retivam1, 
            string retiepsm1, 
            string precioplanom2, 
            string importeplanom2, 
            string costom2, 
            string preciom2, 
            string preciounitariom2, 
            string importem2, 
            string importeunitariom2, 
            string descuentom2, 
            string descuentounitariom2, 
            string descuentoimportem2, 
            string descuentoimporteunitariom2, 
            string ivasm2, 
            string iepsm2, 
            string retisrm2, 
            string retivam2, 
            string retiepsm2,
            int tipopreciomayoreo,
            int idtemp,
            int posicion)
        {
            // Mapping is strictly positional, and some names differ: retieps, retiepsm1 and
            // retiepsm2 fill cotd_retiep, cotd_retiepm1 and cotd_retiepm2. cotd_tipocambio is the
            // 20th column, so it takes {19}. Inserting or removing a column means moving the
            // placeholder and the argument at the same index.
            string query = "INSERT cotizacionesdetalle " +
                "(cotd_idcotizacion, " +
                "cotd_idsucursal, " +
                "cotd_idarticulo, " +
                "cotd_idescalaprecio, " +
                "cotd_cantidad, " +
                "cotd_cantidad2, " +
                "cotd_um, " +
                "cotd_um2, " +
                "cotd_claveum, " +
                "cotd_claveprodser, " +
                "cotd_codigo, " +
                "cotd_codigoalterno, " +
                "cotd_descripcion, " +
                "cotd_idmarca, " +
                "cotd_marca, " +
                "cotd_costom1, " +
                "cotd_margen, " +
                "cotd_descuentoporciento, " +
                "cotd_m2, " +
                "cotd_tipocambio, " +
                "cotd_precioplano, " +
                "cotd_importeplano, " +
                "cotd_costo, " +
                "cotd_precio, " +
                "cotd_preciounitario, " +
                "cotd_importe, " +
                "cotd_importeunitario, " +
                "cotd_descuento, " +
                "cotd_descuentounitario, " +
                "cotd_descuentoimporte, " +
                "cotd_descuentoimporteunitario, " +
                "cotd_ivas, " +
                "cotd_ieps, " +
                "cotd_retisr, " +
                "cotd_retiva, " +
                "cotd_retiep, " +
                "cotd_precioplanom1, " +
                "cotd_importeplanom1, " +
                "cotd_preciom1, " +
                "cotd_preciounitariom1, " +
                "cotd_importem1, " +
                "cotd_importeunitariom1, " +
                "cotd_descuentom1, " +
                "cotd_descuentounitariom1, " +
                "cotd_descuentoimportem1, " +
                "cotd_descuentoimporteunitariom1, " +
                "cotd_ivasm1, " +
                "cotd_iepsm1, " +
                "cotd_retisrm1, " +
                "cotd_retivam1, " +
                "cotd_retiepm1, " +
                "cotd_precioplanom2, " +
                "cotd_importeplanom2, " +
                "cotd_costom2, " +
                "cotd_preciom2, " +
                "cotd_preciounitariom2, " +
                "cotd_importem2, " +
                "cotd_importeunitariom2, " +
                "cotd_descuentom2, " +
                "cotd_descuentounitariom2, " +
                "cotd_descuentoimportem2, " +
                "cotd_descuentoimporteunitariom2, " +
                "cotd_ivasm2, " +
                "cotd_iepsm2, " +
                "cotd_retisrm2, " +
                "cotd_retivam2, " +
                "cotd_retiepm2, " +
                "cotd_tipopreciomayoreo, " +
                "cotd_idtemp, " +
                "cotd_posicion) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "'{4}', " +
                "'{5}', " +
                "'{6}', " +
                "'{7}', " +
                "'{8}', " +
                "'{9}', " +
                "'{10}', " +
                "'{11}', " +
                "'{12}', " +
                "{13}, " +
                "'{14}', " +
                "'{15}', " +
                "'{16}', " +
                "'{17}', " +
                "{18}, " +
                "{19}, " +
                "'{20}', " +
                "'{21}', " +
                "'{22}', " +
                "'{23}', " +
                "'{24}', " +
                "'{25}', " +
                "'{26}', " +
                "'{27}', " +
                "'{28}', " +
                "'{29}', " +
                "'{30}', " +
                "'{31}', " +
                "'{32}', " +
                "'{33}', " +
                "'{34}', " +
                "'{35}', " +
                "'{36}', " +
                "'{37}', " +
                "'{38}', " +
                "'{39}', " +
                "'{40}', " +
                "'{41}', " +
                "'{42}', " +
                "'{43}', " +
                "'{44}', " +
                "'{45}', " +
                "'{46}', " +
                "'{47}', " +
                "'{48}', " +
                "'{49}', " +
                "'{50}', " +
                "'{51}', " +
                "'{52}', " +
                "'{53}', " +
                "'{54}', " +
                "'{55}', " +
                "'{56}', " +
                "'{57}', " +
                "'{58}', " +
                "'{59}', " +
                "'{60}', " +
                "'{61}', " +
                "'{62}', " +
                "'{63}', " +
                "'{64}', " +
                "'{65}', " +
                "'{66}', " +
                "{67}, " +
                "{68}, " +
                "{69} " +
                ");" + Environment.NewLine;

            // tipocambio is the only decimal argument. It goes in unquoted, exactly as
            // string.Format renders it, while every other amount arrives as a string and is
            // quoted.
            return string.Format(query,
                idcotizacion, 
            idsucursal, 
            idarticulo, 
            idescalaprecio, 
            Cadena(cantidad), 
            Cadena(cantidad2), 
            Cadena(um), 
            Cadena(um2), 
            Cadena(claveum), 
            Cadena(claveprodser), 
            Cadena(codigo), 
            Cadena(codigoalterno), 
            Cadena(descripcion), 
            idmarca, 
            Cadena(marca), 
            Cadena(costom1), 
            Cadena(margen), 
            Cadena(descuentoporciento), 
            m2, 
            tipocambio, 
            Cadena(precioplano), 
            Cadena(importeplano), 
            Cadena(costo), 
            Cadena(precio), 
            Cadena(preciounitario), 
            Cadena(importe), 
            Cadena(importeunitario), 
            Cadena(descuento), 
            Cadena(descuentounitario), 
            Cadena(descuentoimporte), 
            Cadena(descuentoimporteunitario), 
            Cadena(ivas), 
            Cadena(ieps), 
            Cadena(retisr), 
            Cadena(retiva), 
            Cadena(retieps), 
            Cadena(precioplanom1), 
            Cadena(importeplanom1), 
            Cadena(preciom1), 
            Cadena(preciounitariom1), 
            Cadena(importem1), 
            Cadena(importeunitariom1), 
            Cadena(descuentom1), 
            Cadena(descuentounitariom1), 
            Cadena(descuentoimportem1), 
            Cadena(descuentoimporteunitariom1), 
            Cadena(ivasm1), 
            Cadena(iepsm1), 
            Cadena(retisrm1), 
            Cadena(retivam1), 
            Cadena(retiepsm1), 
            Cadena(precioplanom2), 
            Cadena(importeplanom2), 
            Cadena(costom2), 
            Cadena(preciom2), 
            Cadena(preciounitariom2), 
            Cadena(importem2), 
            Cadena(importeunitariom2), 
            Cadena(descuentom2), 
            Cadena(descuentounitariom2), 
            Cadena(descuentoimportem2), 
            Cadena(descuentoimporteunitariom2), 
            Cadena(ivasm2), 
            Cadena(iepsm2), 
            Cadena(retisrm2), 
            Cadena(retivam2), 
            Cadena(retiepsm2),
            tipopreciomayoreo,
            idtemp,
            posicion);
        }
        /// <summary>
        /// Removes every line of one cotizacion in a single statement, matched by id and sucursal
        /// id. Pairing it with InsertDetalleCotizacionStr lets a caller replace all lines at once.
        /// </summary>
        public string BorrarCotizacionDetalleStr(string IdCotizacion, int IdSucursal)
        {
            string query = "DELETE FROM cotizacionesdetalle " +
                "WHERE cotd_idcotizacion = {0} " +
                "AND cotd_idsucursal = {1};" + Environment.NewLine;

            return string.Format(query, IdCotizacion, IdSucursal);
        }
        /// <summary>
        /// Reads all lines for one cotizacion through the selected backend; the empty table created
        /// first is always replaced.
        /// </summary>
        public DataTable LeerCotizacionDetalle(int IdCotizacion, int IdSucursal)
        {
            DataTable DatosCotizacion = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                DatosCotizacion = ClassCotMy.LeerCotizacionDetalle(IdCotizacion, IdSucursal);
            }
            else
            {
                DatosCotizacion = ClassCot.LeerCotizacionDetalle(IdCotizacion, IdSucursal);
            }

            return DatosCotizacion;
        }

        /// <summary>
        /// Adds one row linking a line, identified by idtemp (the same value written to
        /// cotd_idtemp), to an impuesto id. Every value is written unquoted, and idcotizacion is
        /// written verbatim.
        /// </summary>
        public string InsertCotizacionDetImpStr(string idcotizacion, int idsucursal, int idtemp, int idimpuesto)
        {
            string query = "INSERT cotizacionesdetivasimpuestos " +
                "(cotdai_idcotizacion, " +
                "cotdai_idsucursal, " +
                "cotdai_idtemp, " +
                "cotdai_idimpuesto) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3} " +
                ");" + Environment.NewLine;

            return string.Format(query, idcotizacion, idsucursal, idtemp, idimpuesto);
        }
        /// <summary>
        /// Deletes all impuesto links of the cotizacion, whatever their idtemp, matched by id and
        /// sucursal id.
        /// </summary>
        public string BorrarCotizacionDetImpStr(string idcotizacion, int idsucursal)
        {
            string query = "DELETE FROM cotizacionesdetivasimpuestos " +
                "WHERE cotdai_idcotizacion = {0} " +
                " AND cotdai_idsucursal = {1};" + Environment.NewLine;

            return string.Format(query, idcotizacion, idsucursal);
        }
        /// <summary>
        /// Returns every impuesto link of the cotizacion, for all lines.
        /// </summary>
        public DataTable LeerCotizacionDetImp(int IdCotizacion, int IdSucursal)
        {
            DataTable DatosCotizacion = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                DatosCotizacion = ClassCotMy.LeerCotizacionDetImp(IdCotizacion, IdSucursal);
            }
            else
            {
                DatosCotizacion = ClassCot.LeerCotizacionDetImp(IdCotizacion, IdSucursal);
            }

            return DatosCotizacion;
        }
        /// <summary>
        /// Narrows the read to the links of a single line by idtemp, the value shared with
        /// cotd_idtemp and cotdai_idtemp.
        /// </summary>
        public DataTable LeerCotizacionDetImp(int idcotizacion, int idsucursal, int idtemp)
        {
            DataTable DatosCotizacion = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                DatosCotizacion = ClassCotMy.LeerCotizacionDetImp(idcotizacion, idsucursal, idtemp);
            }
            else
            {
                DatosCotizacion = ClassCot.LeerCotizacionDetImp(idcotizacion, idsucursal, idtemp);
            }

            return DatosCotizacion;
        }

        /// <summary>
        /// Adds one tax-total row holding an amount and a rate name, both escaped and quoted.
        /// Nothing here prevents two rows with the same name; removal is done per cotizacion
        /// through BorrarCotizacionIvasImpuestosStr.
        /// </summary>
        public string InsertIvasImpuestosStr(string idcotizacion, int idsucursal, string tasaimporte, string tasanombre)
        {
            string query = "INSERT cotizacionesivasimpuestos " +
                "(coti_idcotizacion, " +
                "coti_idsucursal," +
                "coti_importe, " +
                "coti_tasanombre) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "'{2}', " +
                "'{3}' " +
                ");" + Environment.NewLine;

            return string.Format(query, idcotizacion, idsucursal, Cadena(tasaimporte), Cadena(tasanombre));
        }
        /// <summary>
        /// Removes all tax-total rows of the cotizacion in one statement.
        /// </summary>
        public string BorrarCotizacionIvasImpuestosStr(string idcotizacion, int idsucursal)
        {
            string query = "DELETE FROM cotizacionesivasimpuestos " +
                "WHERE coti_idcotizacion = {0} " +
                " AND coti_idsucursal = {1};" + Environment.NewLine;

            return string.Format(query, idcotizacion, idsucursal);
        }
        /// <summary>
        /// Reads the tax-total rows of one cotizacion through the selected backend.
        /// </summary>
        public DataTable LeerIvasImpuestos(int IdCotizacion, int IdSucursal)
        {
            DataTable DatosCotizacion = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                DatosCotizacion = ClassCotMy.LeerIvasImpuestos(IdCotizacion, IdSucursal);
            }
            else
            {
                DatosCotizacion = ClassCot.LeerIvasImpuestos(IdCotizacion, IdSucursal);
            }

            return DatosCotizacion;
        }

        /// <summary>
        /// Passes Letra, limite, inicio and tamanio to the selected backend unchanged. Like the
        /// other readers, it returns exactly the table the backend produced.
        /// </summary>
        public DataTable BuscarCotizacionesHistorial(int idsucursal, string Letra, bool limite, int inicio, int tamanio)
        {
            DataTable Datos = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassCotMy.BuscarCotizacionesHistorial(idsucursal, Letra, limite, inicio, tamanio);
            }
            else
            {
                Datos = ClassCot.BuscarCotizacionesHistorial(idsucursal, Letra, limite, inicio, tamanio);
            }

            return Datos;
        }
    }
}
