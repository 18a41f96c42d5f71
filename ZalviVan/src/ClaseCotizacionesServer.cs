/*
 * Reads and writes quotes in a SQL Server database: header rows in cotizaciones, their line items
 * in cotizacionesdetalle, per-line tax links in cotizacionesdetivasimpuestos and per-quote tax
 * totals in cotizacionesivasimpuestos. Each method builds one statement and passes it to the
 * instance's claseConexion helper. Writes go as a parameterized SqlCommand and reads go as a plain
 * SQL string, and the method returns the helper's bool or DataTable. Most header edits also reset
 * cot_enviadoanube to 0, which puts the row back among those LeerCotizacionesNoEnviadosANube
 * returns until a caller stores another value with UpdateCotizacion(int, int). InsertCotizacion
 * keeps the new id on the instance so that UltimaCotizacionIngresada can return it. The search and
 * currency strings that read methods paste into SQL pass through EscaparTexto first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalviVan
{
    public class claseCotizacionesServer
    {
        /// <summary>
        /// Helper through which every statement in this class runs; each instance creates its own.
        /// The methods here call only EjecutarComandoServer, LeerTablaServer and LeerIntServer on
        /// it.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        /// <summary>
        /// Id the database gave the last quote inserted through this instance; 0 if none.
        /// </summary>
        int _UltimoIdCotizacion = 0;

        public claseCotizacionesServer()
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit between the quotes of a T-SQL string
        /// literal; for example it's becomes it''s. Null comes back as null, which string
        /// concatenation then treats as empty text, so a null term ends up as LIKE '%%' or = ''.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one header row and, in the same batch, captures the identity value the row
        /// received. Every value travels as a parameter; amounts such as Subtotal, IVA, Total and
        /// Tipocambio go as text parameters, and any conversion to the column type happens on the
        /// server. A null string argument leaves its AddWithValue parameter without a value, and
        /// SqlClient then refuses to run the command, so callers pass empty text instead. On
        /// success _UltimoIdCotizacion holds the new id; on failure it stays 0.
        /// </summary>
        public bool InsertCotizacion
            (int IdCliente, string NombreCliente, string Telefono, string Correo, int IdDireccion, int IdUsuario,
            string NombreUsuario, int IdEmpleado, string NombreEmpleado, int IdVehiculo, string DescripcionVehiculo,
            string MarcaVehiculo, string ModeloVehiculo, string AnioVehiculo, string Kms, string Garantia,
            string FinGarantia, int IdSucursal, string NombreSucursal, int IdTerminal, int IdAlmacen,
            string NombreAlmacen, int Inventario, DateTime FechaInventario, DateTime Fecha, string Subtotal,
            string IVA, string Impuestos, string Total, int ConIva, int DesglosarIva, int IncluirImagenes,
            int IdFormadepago, int IdMetododepago, int IdUsocfdi, int IdMoneda, string Moneda, string Tipocambio,
            string Referenciacuenta, string Condiciones, int OrdenDeTrabajo, string Comentarios, string Firma,
            int Statuss, int EnviadoNube)
        {
            SqlCommand Comando = new SqlCommand();
            // SCOPE_IDENTITY at the end of the batch returns the identity this INSERT generated,
            // not one made by a trigger or by another session. It writes that value into the
            // output parameter @cot_id, which is declared after the inputs.
            Comando.CommandText =
                "INSERT cotizaciones " +
                "(cot_idcliente, " +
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
                "cot_iva, " +
                "cot_impuestos, " +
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
                "cot_status, " +
                "cot_enviadoanube) " +
                "VALUES " +
                "(@cot_idcliente, " +
                "@cot_nombrecliente, " +
                "@cot_telefono, " +
                "@cot_correo, " +
                "@cot_iddireccion, " +
                "@cot_idusuario, " +
                "@cot_nombreusuario, " +
                "@cot_idempleado, " +
                "@cot_nombreempleado, " +
                "@cot_idvehiculo, " +
                "@cot_descripcionvehiculo, " +
                "@cot_marcavehiculo, " +
                "@cot_modelovehiculo, " +
                "@cot_aniovehiculo, " +
                "@cot_kms, " +
                "@cot_garantia, " +
                "@cot_fingarantia, " +
                "@cot_idsucursal, " +
                "@cot_nombresucursal, " +
                "@cot_idterminal, " +
                "@cot_idalmacen, " +
                "@cot_nombrealmacen, " +
                "@cot_inventario, " +
                "@cot_fechainventario, " +
                "@cot_fecha, " +
                "@cot_subtotal, " +
                "@cot_iva, " +
                "@cot_impuestos, " +
                "@cot_total, " +
                "@cot_coniva, " +
                "@cot_desglosariva, " +
                "@cot_incluirimagenes, " +
                "@cot_idformadepago, " +
                "@cot_idmetododepago, " +
                "@cot_idusocfdi, " +
                "@cot_idmoneda, " +
                "@cot_moneda, " +
                "@cot_tipodecambio, " +
                "@cot_referenciacuenta, " +
                "@cot_condiciones, " +
                "@cot_ordendetrabajo, " +
                "@cot_comentarios, " +
                "@cot_firma, " +
                "@cot_status, " +
                "@cot_enviadoanube); " +
                "SET @cot_id = SCOPE_IDENTITY()";
            // SqlClient binds parameters by name, so the order they are added in need not follow
            // the column list; each @ name in the text needs exactly one matching entry here.
            Comando.Parameters.AddWithValue("@cot_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@cot_nombrecliente", NombreCliente);
            Comando.Parameters.AddWithValue("@cot_telefono", Telefono);
            Comando.Parameters.AddWithValue("@cot_correo", Correo);
            Comando.Parameters.AddWithValue("@cot_iddireccion", IdDireccion);
            Comando.Parameters.AddWithValue("@cot_idusuario", IdUsuario);
            Comando.Parameters.AddWithValue("@cot_nombreusuario", NombreUsuario);
            Comando.Parameters.AddWithValue("@cot_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@cot_nombreempleado", NombreEmpleado);
            Comando.Parameters.AddWithValue("@cot_idvehiculo", IdVehiculo);
            Comando.Parameters.AddWithValue("@cot_descripcionvehiculo", DescripcionVehiculo);
            Comando.Parameters.AddWithValue("@cot_marcavehiculo", MarcaVehiculo);
            Comando.Parameters.AddWithValue("@cot_modelovehiculo", ModeloVehiculo);
            Comando.Parameters.AddWithValue("@cot_aniovehiculo", AnioVehiculo);
            Comando.Parameters.AddWithValue("@cot_kms", Kms);
            Comando.Parameters.AddWithValue("@cot_garantia", Garantia);
            Comando.Parameters.AddWithValue("@cot_fingarantia", FinGarantia);
            Comando.Parameters.AddWithValue("@cot_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@cot_nombresucursal", NombreSucursal);
            Comando.Parameters.AddWithValue("@cot_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@cot_idalmacen", IdAlmacen);
            Comando.Parameters.AddWithValue("@cot_nombrealmacen", NombreAlmacen);
            Comando.Parameters.AddWithValue("@cot_inventario", Inventario);
            Comando.Parameters.AddWithValue("@cot_fechainventario", FechaInventario);
            Comando.Parameters.AddWithValue("@cot_fecha", Fecha);
            Comando.Parameters.AddWithValue("@cot_subtotal", Subtotal);
            Comando.Parameters.AddWithValue("@cot_iva", IVA);
            Comando.Parameters.AddWithValue("@cot_impuestos", Impuestos);
            Comando.Parameters.AddWithValue("@cot_total", Total);
            Comando.Parameters.AddWithValue("@cot_coniva", ConIva);
            Comando.Parameters.AddWithValue("@cot_desglosariva", DesglosarIva);
            Comando.Parameters.AddWithValue("@cot_incluirimagenes", IncluirImagenes);
            Comando.Parameters.AddWithValue("@cot_idformadepago", IdFormadepago);
            Comando.Parameters.AddWithValue("@cot_idmetododepago", IdMetododepago);
            Comando.Parameters.AddWithValue("@cot_idusocfdi", IdUsocfdi);
            Comando.Parameters.AddWithValue("@cot_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@cot_moneda", Moneda);
            Comando.Parameters.AddWithValue("@cot_tipodecambio", Tipocambio);
            Comando.Parameters.AddWithValue("@cot_referenciacuenta", Referenciacuenta);
            Comando.Parameters.AddWithValue("@cot_condiciones", Condiciones);
            Comando.Parameters.AddWithValue("@cot_ordendetrabajo", OrdenDeTrabajo);
            Comando.Parameters.AddWithValue("@cot_comentarios", Comentarios);
            Comando.Parameters.AddWithValue("@cot_firma", Firma);
            Comando.Parameters.AddWithValue("@cot_status", Statuss);
            Comando.Parameters.AddWithValue("@cot_enviadoanube", EnviadoNube);
            // Declared as an Int output so the server can fill it; its Value means something only
            // after the command has run.
            Comando.Parameters.Add("@cot_id", SqlDbType.Int).Direction = ParameterDirection.Output;
            // Cleared before executing so that a failed insert cannot leave an older id behind for
            // UltimaCotizacionIngresada to return.
            _UltimoIdCotizacion = 0;
            bool Resultado = ClassConexion.EjecutarComandoServer(Comando);
            // Read only when the helper reports success, since only then has the batch run and set
            // the output value.
            if (Resultado) { _UltimoIdCotizacion = Convert.ToInt32(Comando.Parameters["@cot_id"].Value); }
            return Resultado;
        }

        /// <summary>
        /// Returns the id of the latest quote: the one this instance inserted successfully, if
        /// there is one, otherwise the highest cot_id in the table.
        /// </summary>
        public int UltimaCotizacionIngresada()
        {
            // After an insert through this instance, the result is the id that insert was given.
            if (_UltimoIdCotizacion > 0) { return _UltimoIdCotizacion; }
            // Fallback when this instance has no successful insert. The result is the largest
            // cot_id across all branches and users, which may be a row some other session
            // inserted. What LeerIntServer yields for an empty table depends on that helper.
            string sCommand = "SELECT MAX(cot_id) AS cot_id FROM cotizaciones";
            return ClassConexion.LeerIntServer(sCommand);
        }

        /// <summary>
        /// Rewrites the editable fields of one quote. The WHERE needs both cot_id and
        /// cot_idsucursal to match, so an id paired with another branch's number changes no row.
        /// Some columns keep their stored values: cot_idusuario, cot_nombreusuario, cot_idterminal,
        /// cot_nombresucursal, cot_inventario, cot_fechainventario, cot_ordendetrabajo,
        /// cot_comentarios, cot_factura and cot_status. The sync flag is set to 0 in the text
        /// rather than taken from a parameter.
        /// </summary>
        public bool UpdateCotizacion(
            int IdCotizacion, int IdSucursal, int IdCliente, string NombreCliente, string Telefono,
            string Correo, int IdEmpleado, string NombreEmpleado, int IdDireccion, int IdVehiculo,
            string DescripcionVehiculo, string MarcaVehiculo, string ModeloVehiculo, string AnioVehiculo, string Kms,
            string Garantia, string FinGarantia, int IdAlmacen, string NombreAlmacen, DateTime Fecha,
            string Subtotal, string Iva, string Impuestos, string Total, int ConIva, int DesglosarIva, int IncluirImagenes,
            int IdFormadepago, int IdMetododepago, int IdUsocfdi, int IdMoneda, string Moneda, string Tipocambio,
            string Referenciacuenta, string Condiciones, string Firma)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText =
                "UPDATE cotizaciones SET " +
                "cot_idcliente = @cot_idcliente, " +
                "cot_nombrecliente = @cot_nombrecliente, " +
                "cot_telefono = @cot_telefono, " +
                "cot_correo = @cot_correo, " +
                "cot_idempleado = @cot_idempleado, " +
                "cot_nombreempleado = @cot_nombreempleado, " +
                "cot_iddireccion = @cot_iddireccion, " +
                "cot_idvehiculo = @cot_idvehiculo, " +
                "cot_descripcionvehiculo = @cot_descripcionvehiculo, " +
                "cot_marcavehiculo = @cot_marcavehiculo, " +
                "cot_modelovehiculo = @cot_modelovehiculo, " +
                "cot_aniovehiculo = @cot_aniovehiculo, " +
                "cot_kms = @cot_kms, " +
                "cot_garantia = @cot_garantia, " +
                "cot_fingarantia = @cot_fingarantia, " +
                "cot_idalmacen = @cot_idalmacen, " +
                "cot_nombrealmacen = @cot_nombrealmacen, " +
                "cot_fecha = @cot_fecha, " +
                "cot_subtotal = @cot_subtotal, " +
                "cot_iva = @cot_iva, " +
                "cot_impuestos = @cot_impuestos, " +
                "cot_total = @cot_total, " +
                "cot_coniva = @cot_coniva, " +
                "cot_desglosariva = @cot_desglosariva, " +
                "cot_incluirimagenes = @cot_incluirimagenes, " +
                "cot_idformadepago = @cot_idformadepago, " +
                "cot_idmetododepago = @cot_idmetododepago, " +
                "cot_idusocfdi = @cot_idusocfdi, " +
                "cot_idmoneda = @cot_idmoneda, " +
                "cot_moneda = @cot_moneda, " +
                "cot_tipodecambio = @cot_tipodecambio, " +
                "cot_referenciacuenta = @cot_referenciacuenta, " +
                "cot_condiciones = @cot_condiciones, " +
                "cot_firma = @cot_firma, " +
                "cot_enviadoanube = 0 " +
                "WHERE cot_id = @cot_id " +
                " AND cot_idsucursal = @cot_idsucursal ";
            // @cot_id and @cot_idsucursal feed only the WHERE clause; every other parameter feeds
            // the SET list.
            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);
            Comando.Parameters.AddWithValue("@cot_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@cot_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@cot_nombrecliente", NombreCliente);
            Comando.Parameters.AddWithValue("@cot_telefono", Telefono);
            Comando.Parameters.AddWithValue("@cot_correo", Correo);
            Comando.Parameters.AddWithValue("@cot_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@cot_nombreempleado", NombreEmpleado);
            Comando.Parameters.AddWithValue("@cot_iddireccion", IdDireccion);
            Comando.Parameters.AddWithValue("@cot_idvehiculo", IdVehiculo);
            Comando.Parameters.AddWithValue("@cot_descripcionvehiculo", DescripcionVehiculo);
            Comando.Parameters.AddWithValue("@cot_marcavehiculo", MarcaVehiculo);
            Comando.Parameters.AddWithValue("@cot_modelovehiculo", ModeloVehiculo);
            Comando.Parameters.AddWithValue("@cot_aniovehiculo", AnioVehiculo);
            Comando.Parameters.AddWithValue("@cot_kms", Kms);
            Comando.Parameters.AddWithValue("@cot_garantia", Garantia);
            Comando.Parameters.AddWithValue("@cot_fingarantia", FinGarantia);
            Comando.Parameters.AddWithValue("@cot_idalmacen", IdAlmacen);
            Comando.Parameters.AddWithValue("@cot_nombrealmacen", NombreAlmacen);
            Comando.Parameters.AddWithValue("@cot_fecha", Fecha);
            Comando.Parameters.AddWithValue("@cot_subtotal", Subtotal);
            Comando.Parameters.AddWithValue("@cot_iva", Iva);
            Comando.Parameters.AddWithValue("@cot_impuestos", Impuestos);
            Comando.Parameters.AddWithValue("@cot_total", Total);
            Comando.Parameters.AddWithValue("@cot_coniva", ConIva);
            Comando.Parameters.AddWithValue("@cot_desglosariva", DesglosarIva);
            Comando.Parameters.AddWithValue("@cot_incluirimagenes", IncluirImagenes);
            Comando.Parameters.AddWithValue("@cot_idformadepago", IdFormadepago);
            Comando.Parameters.AddWithValue("@cot_idmetododepago", IdMetododepago);
            Comando.Parameters.AddWithValue("@cot_idusocfdi", IdUsocfdi);
            Comando.Parameters.AddWithValue("@cot_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@cot_moneda", Moneda);
            Comando.Parameters.AddWithValue("@cot_tipodecambio", Tipocambio);
            Comando.Parameters.AddWithValue("@cot_referenciacuenta", Referenciacuenta);
            Comando.Parameters.AddWithValue("@cot_condiciones", Condiciones);
            Comando.Parameters.AddWithValue("@cot_firma", Firma);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Soft delete that sets cot_status to 0 instead of removing the row and clears the sync
        /// flag. The quote then drops out of the searches that require cot_status = 1, but
        /// LeerCotizacionesTodas, LeerCotizacionesPendientes, LeerCotizacionesDeUnidad and the
        /// by-id read still return it. It matches on cot_id alone, regardless of branch, and it
        /// leaves line items and tax rows in place.
        /// </summary>
        public bool DeleteCotizacion(int IdCotizacion)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText =
                "UPDATE cotizaciones SET " +
                "cot_status = 0, " +
                "cot_enviadoanube = 0 " +
                "WHERE cot_id = @cot_id ";
            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Runs the same UPDATE as DeleteCotizacion, with the same soft-delete effect and the same
        /// match on cot_id only.
        /// </summary>
        public bool BorrarCotizacion(int IdCotizacion)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText =
                "UPDATE cotizaciones SET " +
                "cot_status = 0, " +
                "cot_enviadoanube = 0 " +
                "WHERE cot_id = @cot_id ";
            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Replaces only the comment text, which the full UpdateCotizacion never touches, and
        /// clears the sync flag so the change is picked up again.
        /// </summary>
        public bool UpdateComentarios(int IdCotizacion, string Comentarios)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText =
                "UPDATE cotizaciones SET " +
                "cot_comentarios = @cot_comentarios, " +
                "cot_enviadoanube = 0 " +
                "WHERE cot_id = @cot_id ";
            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);
            Comando.Parameters.AddWithValue("@cot_comentarios", Comentarios);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Stores cot_factura, a column InsertCotizacion does not set. LeerCotizacionesFactura
        /// reads it back, and LeerCotizaciones(string, ...) searches it as a substring.
        /// </summary>
        public bool UpdateFactura(int IdCotizacion, string Factura)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText =
                "UPDATE cotizaciones SET " +
                "cot_factura = @cot_factura, " +
                "cot_enviadoanube = 0 " +
                "WHERE cot_id = @cot_id ";
            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);
            Comando.Parameters.AddWithValue("@cot_factura", Factura);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Points a quote at another customer by changing id and name together; cot_telefono and
        /// cot_correo keep whatever they held before.
        /// </summary>
        public bool UpdateCotizacionCliente(int IdCotizacion, int IdClienteNuevo, string NuevoCliente)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText =
                "UPDATE cotizaciones SET " +
                "cot_idcliente = @cot_idcliente, " +
                "cot_nombrecliente = @cot_nombrecliente, " +
                "cot_enviadoanube = 0 " +
                "WHERE cot_id = @cot_id ";
            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);
            Comando.Parameters.AddWithValue("@cot_idcliente", IdClienteNuevo);
            Comando.Parameters.AddWithValue("@cot_nombrecliente", NuevoCliente);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Changes only cot_iddireccion and clears the sync flag; the match is on cot_id alone, so
        /// the branch is not checked.
        /// </summary>
        public bool UpdateCotizacionDireccion(int IdCotizacion, int IdDireccionNueva)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText =
                "UPDATE cotizaciones SET " +
                "cot_iddireccion = @cot_iddireccion, " +
                "cot_enviadoanube = 0 " +
                "WHERE cot_id = @cot_id ";
            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);
            Comando.Parameters.AddWithValue("@cot_iddireccion", IdDireccionNueva);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Updates only the inventory columns. Unlike the other edits, it writes the caller's
        /// EnviadoNube value into the sync flag, so calling it with a non-zero value does not put
        /// the row back among those LeerCotizacionesNoEnviadosANube returns.
        /// </summary>
        public bool UpdateCotizacion(int IdCotizacion, int Inventario, DateTime FechaInventario, int EnviadoNube)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText =
                "UPDATE cotizaciones SET " +
                "cot_inventario = @cot_inventario, " +
                "cot_fechainventario = @cot_fechainventario, " +
                "cot_enviadoanube = @cot_enviadoanube " +
                "WHERE cot_id = @cot_id";

            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);
            Comando.Parameters.AddWithValue("@cot_inventario", Inventario);
            Comando.Parameters.AddWithValue("@cot_fechainventario", FechaInventario);
            Comando.Parameters.AddWithValue("@cot_enviadoanube", EnviadoNube);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Every row and column in any status, including soft-deleted quotes, with no ORDER BY.
        /// </summary>
        public DataTable LeerCotizacionesTodas()
        {
            string sCommand =
                "SELECT * ";
            sCommand +=
                "FROM cotizaciones ";
            return ClassConexion.LeerTablaServer(sCommand);
        }

        /// <summary>
        /// Quotes whose cot_ordendetrabajo is 0, newest date first. There is no cot_status filter,
        /// so soft-deleted quotes are included.
        /// </summary>
        public DataTable LeerCotizacionesPendientes()
        {
            string sCommand =
                "SELECT * ";
            sCommand +=
                "FROM cotizaciones ";
            sCommand +=
                "WHERE cot_ordendetrabajo = 0 ";
            sCommand +=
                " ORDER BY cot_fecha DESC";
            return ClassConexion.LeerTablaServer(sCommand);
        }

        /// <summary>
        /// Id, branch, terminal and cot_factura of every quote in any status, sorted so that rows
        /// of one branch and terminal sit together in ascending id order.
        /// </summary>
        public DataTable LeerCotizacionesFactura()
        {
            string sCommand =
                "SELECT ";
            sCommand +=
                "cot_id, ";
            sCommand +=
                "cot_idsucursal, ";
            sCommand +=
                "cot_idterminal, ";
            sCommand +=
                "cot_factura ";
            sCommand +=
                "FROM cotizaciones ";
            sCommand +=
                "ORDER BY ";
            sCommand +=
                "cot_idsucursal ASC, ";
            sCommand +=
                "cot_idterminal ASC, ";
            sCommand +=
                "cot_id ASC ";
            return ClassConexion.LeerTablaServer(sCommand);
        }

        /// <summary>
        /// All quotes for one vehicle id, in any status. The int is formatted straight into the
        /// SQL, and with no ORDER BY the row order is whatever the server returns.
        /// </summary>
        public DataTable LeerCotizacionesDeUnidad(int IdVehiculo)
        {
            string sCommand =
                "SELECT * ";
            sCommand +=
                "FROM cotizaciones ";
            sCommand +=
                "WHERE cot_idvehiculo = " + IdVehiculo.ToString();
            return ClassConexion.LeerTablaServer(sCommand);
        }

        /// <summary>
        /// Text search over active quotes, with optional paging. Letra is first tried as a whole
        /// number for an exact cot_id match, and any conversion failure, overflow included, is
        /// swallowed and leaves Numero at 0. The same text, with its quotes doubled, is matched as
        /// a substring of customer name, vehicle description and cot_factura. All the ORs sit
        /// inside one pair of parentheses, so cot_status = 1 applies to every alternative.
        /// </summary>
        public DataTable LeerCotizaciones(string Letra, Boolean limite, int inicio, int tamanio)
        {
            // For example, Letra "152" gives cot_id = 152 plus LIKE '%152%' on the three text
            // columns. "abc" or "99999999999" fails to convert, so the id test becomes cot_id = 0
            // and only the LIKE tests can match. A null Letra converts to 0 and escapes to null,
            // which concatenates as empty text and gives LIKE '%%'.
            int Numero = 0;
            try
            {
                 Numero = Convert.ToInt32(Letra);
            }
            catch (Exception ex)
            { 
            }
            string LetraSegura = EscaparTexto(Letra);
            string sCommand =
                "SELECT * ";
            sCommand +=
                "FROM cotizaciones ";
            sCommand +=
                "WHERE ";
            sCommand +=
                "(cot_id = " + Numero.ToString();
            sCommand +=
                " OR cot_nombrecliente LIKE '%" + LetraSegura + "%' ";
            sCommand +=
                " OR cot_descripcionvehiculo LIKE '%" + LetraSegura + "%' ";
            sCommand +=
                " OR cot_factura LIKE '%" + LetraSegura + "%') ";
            sCommand +=
                " AND cot_status = 1 ";
            sCommand +=
                " ORDER BY cot_id DESC ";
            // OFFSET/FETCH relies on the ORDER BY above. With inicio 20 and tamanio 10 the result
            // is rows 21 to 30 in descending id order. When limite is false both numbers are
            // ignored and every match is returned.
            if (limite)
            {
                sCommand +=
                    " OFFSET " + inicio.ToString() + " ROWS ";
                sCommand +=
                    " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaServer(sCommand);
        }

        public DataTable LeerCotizaciones(int Mes, string Moneda)
        {
            string sCommand =
                  "SELECT * ";
            sCommand +=
                "FROM cotizaciones ";
            sCommand +=
                "WHERE cot_status = 1 ";
            // The year comes from the local clock at call time, so the same Mes and Moneda return
            // a different year's rows once the year changes.
            sCommand +=
                " AND YEAR(cot_fecha) = " + DateTime.Now.Year.ToString();
            if (Mes > 0)
            {
                sCommand +=
                    " AND MONTH(cot_fecha) = " + Mes.ToString();
            }
            if (Moneda != "todo")
            {
                sCommand +=
                    " AND cot_moneda = '" + EscaparTexto(Moneda) + "' ";
            }
            sCommand +=
                " ORDER BY cot_fecha DESC";
            return ClassConexion.LeerTablaServer(sCommand);
        }

        public DataTable LeerCotizaciones(DateTime FechaInicio, DateTime FechaFin, string Moneda)
        {
            string sCommand =
                  "SELECT * ";
            sCommand +=
                "FROM cotizaciones ";
            sCommand +=
                "WHERE cot_status = 1 ";
            sCommand +=
                " AND cot_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sCommand +=
                " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (Moneda != "todo")
            {
                sCommand +=
                    " AND cot_moneda = '" + EscaparTexto(Moneda) + "' ";
            }
            sCommand +=
                " ORDER BY cot_fecha DESC";
            return ClassConexion.LeerTablaServer(sCommand);
        }

        /// <summary>
        /// Reads one quote by id, whatever its status, including soft-deleted ones.
        /// </summary>
        public DataTable LeerCotizaciones(int IdCotizacion)
        {
            string sCommand =
                  "SELECT * ";
            sCommand +=
                "FROM cotizaciones ";
            sCommand +=
                "WHERE cot_id = " + IdCotizacion.ToString();
            return ClassConexion.LeerTablaServer(sCommand);
        }

        /// <summary>
        /// Sets only the sync flag. Any value other than 0 keeps the row out of
        /// LeerCotizacionesNoEnviadosANube until the next edit method resets the flag to 0.
        /// </summary>
        public bool UpdateCotizacion(int IdCotizacion, int EnviadoANube)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText =
                "UPDATE cotizaciones SET " +
                "cot_enviadoanube = @cot_enviadoanube " +
                "WHERE cot_id = @cot_id";

            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);
            Comando.Parameters.AddWithValue("@cot_enviadoanube", EnviadoANube);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Every quote whose flag is exactly 0, in any status. Because the edit methods reset the
        /// flag to 0, changed rows show up here again. A NULL flag does not equal 0, so such a row
        /// is not returned.
        /// </summary>
        public DataTable LeerCotizacionesNoEnviadosANube()
        {
            string sCommand =
                "SELECT * ";
            sCommand +=
                "FROM cotizaciones ";
            sCommand +=
                "WHERE cot_enviadoanube = 0";
            return ClassConexion.LeerTablaServer(sCommand);
        }

        /// <summary>
        /// Inserts one line item for a quote. Quantities, prices, amounts, cost and margin arrive
        /// as text and are sent as string parameters. posicion sets the order in which
        /// LeerCotizacionDetalle(int) returns lines. idtemp is stored in cotd_idtemp, while the
        /// per-line tax rows carry their own cotdai_idtemp, which LeerCotizacionDetImpuesto can
        /// filter on.
        /// </summary>
        public bool InsertDetalleCotizacion(
            int IdCotizacion, int IdSucursal, int IdArticulo, int IdEscalaPrecio,
            string Cantidad, string cantidad2, string um2, string Descripcion, string Descuento,
            string Precio, string PrecioUnitario, string Importe, string ImporteUnitario,
            string CostoM1, string Margen, int idtemp, int posicion)
        {
            SqlCommand r_Comando = new SqlCommand();
            r_Comando.CommandText =
                "INSERT cotizacionesdetalle " +
                "(cotd_idcotizacion, " +
                "cotd_idsucursal, " +
                "cotd_idarticulo, " +
                "cotd_idescalaprecio, " +
                "cotd_cantidad, " +
                "cotd_cantidad2, " +
                "cotd_um2, " +
                "cotd_descripcion, " +
                "cotd_descuento, " +
                "cotd_precio, cotd_preciounitario, " +
                "cotd_importe, cotd_importeunitario, " +
                "cotd_costom1, " +
                "cotd_margen, " +
                "cotd_idtemp, " +
                "cotd_posicion) " +
                "VALUES " +
                "(@cotd_idcotizacion, " +
                "@cotd_idsucursal, " +
                "@cotd_idarticulo, " +
                "@cotd_idescalaprecio, " +
                "@cotd_cantidad, " +
                "@cotd_cantidad2, " +
                "@cotd_um2, " +
                "@cotd_descripcion, " +
                "@cotd_descuento, " +
                "@cotd_precio, @cotd_preciounitario, " +
                "@cotd_importe, @cotd_importeunitario, " +
                "@cotd_costom1, " +
                "@cotd_margen, " +
                "@cotd_idtemp, " +
                "@cotd_posicion) ";
            r_Comando.Parameters.AddWithValue("@cotd_idcotizacion", IdCotizacion);
            r_Comando.Parameters.AddWithValue("@cotd_idsucursal", IdSucursal);
            r_Comando.Parameters.AddWithValue("@cotd_idarticulo", IdArticulo);
            r_Comando.Parameters.AddWithValue("@cotd_idescalaprecio", IdEscalaPrecio);
            r_Comando.Parameters.AddWithValue("@cotd_cantidad", Cantidad);
            r_Comando.Parameters.AddWithValue("@cotd_cantidad2", cantidad2);
            r_Comando.Parameters.AddWithValue("@cotd_um2", um2);
            r_Comando.Parameters.AddWithValue("@cotd_descripcion", Descripcion);
            r_Comando.Parameters.AddWithValue("@cotd_descuento", Descuento);
            r_Comando.Parameters.AddWithValue("@cotd_precio", Precio);
            r_Comando.Parameters.AddWithValue("@cotd_preciounitario", PrecioUnitario);
            r_Comando.Parameters.AddWithValue("@cotd_importe", Importe);
            r_Comando.Parameters.AddWithValue("@cotd_importeunitario", ImporteUnitario);
            r_Comando.Parameters.AddWithValue("@cotd_costom1", CostoM1);
            r_Comando.Parameters.AddWithValue("@cotd_margen", Margen);
            r_Comando.Parameters.AddWithValue("@cotd_idtemp", idtemp);
            r_Comando.Parameters.AddWithValue("@cotd_posicion", posicion);
            return ClassConexion.EjecutarComandoServer(r_Comando);
        }

        /// <summary>
        /// Removes every line item of a quote, matched by quote id only and so across all branches.
        /// Tax links and tax totals live in other tables and are not removed here.
        /// </summary>
        public bool BorrarCotizacionDetalle(int IdCotizacion)
        {
            SqlCommand r_Comando = new SqlCommand();
            r_Comando.CommandText =
                "DELETE FROM cotizacionesdetalle " +
                "WHERE cotd_idcotizacion = @cotd_idcotizacion";
            r_Comando.Parameters.AddWithValue("@cotd_idcotizacion", IdCotizacion);
            return ClassConexion.EjecutarComandoServer(r_Comando);
        }

        /// <summary>
        /// Header date plus the keys of each line for quotes dated in the given year and month, in
        /// any status. The result has one row per line, sorted by cotd_idtemp. The unqualified
        /// column names resolve because the cot_ and cotd_ prefixes keep each name unique to one of
        /// the two joined tables.
        /// </summary>
        public DataTable LeerCotizacionDetalle(int anio, int mes)
        {
            string sCommand =
                   "SELECT ";
            sCommand +=
                "cot_fecha, ";
            sCommand +=
                "cotd_idcotizacion, ";
            sCommand +=
                "cotd_idsucursal, ";
            sCommand +=
                "cotd_idarticulo, ";
            sCommand +=
                "cotd_idtemp ";
            sCommand +=
                " FROM cotizaciones ";
            sCommand +=
                " INNER JOIN cotizacionesdetalle ";
            sCommand +=
                " ON cot_id = cotd_idcotizacion ";
            sCommand +=
                " WHERE YEAR(cot_fecha) = " + anio.ToString();
            sCommand +=
                " AND MONTH(cot_fecha) = " + mes.ToString();
            sCommand +=
                     " ORDER BY cotd_idtemp ASC ";
            return ClassConexion.LeerTablaServer(sCommand);
        }

        /// <summary>
        /// Lines of one quote in display order by cotd_posicion. Lines that share a position come
        /// back in no set order relative to each other.
        /// </summary>
        public DataTable LeerCotizacionDetalle(int IdCotizacion)
        {
            string sCommand =
                  "SELECT * ";
            sCommand +=
                "FROM cotizacionesdetalle ";
            sCommand +=
                "WHERE cotd_idcotizacion = " + IdCotizacion.ToString();
            sCommand +=
                " ORDER BY cotd_posicion ASC";
            return ClassConexion.LeerTablaServer(sCommand);
        }

        /// <summary>
        /// Runs the insert of one tax link for a line, given quote, branch, idtemp and tax id, and
        /// returns the helper's result.
        /// </summary>
        public bool InsertCotizacionDetImpuestoBool(int idcotizacion, int idsucursal, int idtemp, int idimpuesto)
        {
            SqlCommand r_Comando = new SqlCommand();
            r_Comando.CommandText =
                "INSERT cotizacionesdetivasimpuestos " +
                "(cotdai_idcotizacion, " +
                "cotdai_idsucursal, " +
                "cotdai_idtemp, " +
                "cotdai_idimpuesto) " +
                "VALUES " +
                "(@cotdai_idcotizacion, " +
                "@cotdai_idsucursal, " +
                "@cotdai_idtemp, " +
                "@cotdai_idimpuesto) ";
            r_Comando.Parameters.AddWithValue("@cotdai_idcotizacion", idcotizacion);
            r_Comando.Parameters.AddWithValue("@cotdai_idsucursal", idsucursal);
            r_Comando.Parameters.AddWithValue("@cotdai_idtemp", idtemp);
            r_Comando.Parameters.AddWithValue("@cotdai_idimpuesto", idimpuesto);
            return ClassConexion.EjecutarComandoServer(r_Comando);
        }

        /// <summary>
        /// Builds the same INSERT as text but does not run it. The text ends in a semicolon and a
        /// newline so that several results can be joined into one batch. String.Format places the
        /// values exactly as given, and idcotizacion is a string placed without quotes, so it must
        /// already be valid SQL for that column. For example, ("15", 2, 7, 3) yields VALUES
        /// (15,2,7,3);
        /// </summary>
        public string InsertCotizacionDetImpuesto(string idcotizacion, int idsucursal, int idtemp, int idimpuesto)
        {
            return String.Format(
                "INSERT cotizacionesdetivasimpuestos " +
                "(cotdai_idcotizacion, " +
                "cotdai_idsucursal, " +
                "cotdai_idtemp, " +
                "cotdai_idimpuesto) " +
                "VALUES " +
                "({0}," +
                "{1}," +
                "{2}," +
                "{3}" +
                ");" + Environment.NewLine, idcotizacion, idsucursal, idtemp, idimpuesto);
        }

        /// <summary>
        /// Removes every tax link of a quote within one branch, whatever their idtemp. The ints are
        /// formatted into the text, so no parameters are added to the command.
        /// </summary>
        public bool DeleteCotizacionDetImpuesto(int idcotizacion, int idsucursal)
        {
            SqlCommand r_Comando = new SqlCommand();
            r_Comando.CommandText =
                "DELETE FROM cotizacionesdetivasimpuestos " +
                " WHERE cotdai_idcotizacion = " + idcotizacion.ToString() +
                " AND cotdai_idsucursal = " + idsucursal.ToString();
            return ClassConexion.EjecutarComandoServer(r_Comando);
        }

        /// <summary>
        /// Text form of the DELETE above, not executed. As in InsertCotizacionDetImpuesto,
        /// idcotizacion is pasted in unquoted, and the result ends with a semicolon and newline for
        /// batching.
        /// </summary>
        public string DeleteCotizacionDetImpuestoStr(string idcotizacion, int idsucursal)
        {
            return String.Format(
                "DELETE FROM cotizacionesdetivasimpuestos " +
                " WHERE cotdai_idcotizacion = {0}" +
                " AND cotdai_idsucursal = {1};" + Environment.NewLine, idcotizacion, idsucursal);
        }

        /// <summary>
        /// Tax links of a single line, identified by quote, branch and idtemp together.
        /// </summary>
        public DataTable LeerCotizacionDetImpuesto(int idcotizacion, int idsucursal, int idtemp)
        {
            string sCommand =
                  "SELECT * ";
            sCommand +=
                "FROM cotizacionesdetivasimpuestos ";
            sCommand +=
                "WHERE cotdai_idcotizacion = " + idcotizacion.ToString();
            sCommand +=
                " AND cotdai_idsucursal = " + idsucursal.ToString();
            sCommand +=
                " AND cotdai_idtemp = " + idtemp.ToString();
            return ClassConexion.LeerTablaServer(sCommand);
        }

        /// <summary>
        /// All tax links of a quote within one branch, across all of its lines.
        /// </summary>
        public DataTable LeerCotizacionDetImpuesto(int idcotizacion, int idsucursal)
        {
            string sCommand =
                  "SELECT * ";
            sCommand +=
                "FROM cotizacionesdetivasimpuestos ";
            sCommand +=
                "WHERE cotdai_idcotizacion = " + idcotizacion.ToString();
            sCommand +=
                " AND cotdai_idsucursal = " + idsucursal.ToString();
            return ClassConexion.LeerTablaServer(sCommand);
        }

        /// <summary>
        /// Stores one tax total for a quote: the amount as text in coti_importe and the rate's name
        /// in coti_tasanombre, tied to quote and branch.
        /// </summary>
        public bool InsertIvasImpuestos(int IdCotizacion, int IdSucursal, string TasaImporte, string TasaNombre)
        {
            SqlCommand r_Comando = new SqlCommand();
            r_Comando.CommandText =
                "INSERT cotizacionesivasimpuestos " +
                "(coti_idcotizacion, " +
                "coti_idsucursal," +
                "coti_importe, " +
                "coti_tasanombre) " +
                "VALUES " +
                "(@coti_idcotizacion, " +
                "@coti_idsucursal," +
                "@coti_importe, " +
                "@coti_tasanombre)";
            r_Comando.Parameters.AddWithValue("@coti_idcotizacion", IdCotizacion);
            r_Comando.Parameters.AddWithValue("@coti_idsucursal", IdSucursal);
            r_Comando.Parameters.AddWithValue("@coti_importe", TasaImporte);
            r_Comando.Parameters.AddWithValue("@coti_tasanombre", TasaNombre);
            return ClassConexion.EjecutarComandoServer(r_Comando);
        }

        /// <summary>
        /// Deletes a quote's tax totals by quote id only; unlike DeleteCotizacionDetImpuesto, the
        /// branch is not part of the match.
        /// </summary>
        public bool BorrarCotizacionIvasImpuestos(int IdCotizacion)
        {
            SqlCommand r_Comando = new SqlCommand();
            r_Comando.CommandText =
                "DELETE FROM cotizacionesivasimpuestos " +
                "WHERE coti_idcotizacion = @coti_idcotizacion";
            r_Comando.Parameters.AddWithValue("@coti_idcotizacion", IdCotizacion);
            return ClassConexion.EjecutarComandoServer(r_Comando);
        }

        /// <summary>
        /// Tax totals of one quote by id, from any branch, with no ORDER BY.
        /// </summary>
        public DataTable LeerIvasImpuestos(int IdCotizacion)
        {
            string sCommand =
                  "SELECT * ";
            sCommand +=
                "FROM cotizacionesivasimpuestos ";
            sCommand +=
                "WHERE coti_idcotizacion = " + IdCotizacion.ToString();
            return ClassConexion.LeerTablaServer(sCommand);
        }

        /// <summary>
        /// History search that returns one row per line item of active quotes, with the header's
        /// vehicle and customer fields next to the line's quantity, description and unit price.
        /// Letra may hold several terms separated by "++". Each term, with quotes doubled, is tried
        /// as a substring of six columns, and a match on any of them selects the row. Letra must
        /// not be null, because Contains is called on it before anything else.
        /// </summary>
        public DataTable BuscarCotizacionesHistorial(string Letra, Boolean limite, int inicio, int tamanio)
        {
            List<string> milista = new List<string>();
            // For example, "brake++pads" yields two terms and twelve LIKE tests, while "brake"
            // alone yields one term and six. Empty pieces are dropped, so "++" by itself leaves no
            // terms and the WHERE reduces to cot_id = 0.
            if (Letra.Contains("++"))
            {
                string[] split = Letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in split)
                {
                    milista.Add(EscaparTexto(item));
                }
            }
            else
            {
                milista.Add(EscaparTexto(Letra));
            }

            // Conversion uses the whole Letra, not the split terms. Input containing "++" can
            // never parse and always gives 0, so the cot_id test only matters when Letra is a
            // single numeric term.
            int Numero = 0;
            try
            {
                Numero = Convert.ToInt32(Letra);
            }
            catch (Exception ex)
            {
            }
            string sCommand =
                 "SELECT ";
            sCommand +=
                 "cot_id, ";
            sCommand +=
                 "cot_idsucursal, ";
            sCommand +=
                 "cot_fecha, ";
            sCommand +=
                 "cot_idvehiculo, ";
            sCommand +=
                 "cot_descripcionvehiculo, ";
            sCommand +=
                 "cot_marcavehiculo, ";
            sCommand +=
                 "cot_modelovehiculo, ";
            sCommand +=
                 "cot_aniovehiculo, ";
            sCommand +=
                 "cot_nombrecliente, ";
            sCommand +=
                 "cotd_cantidad, ";
            sCommand +=
                 "cotd_descripcion, ";
            sCommand +=
                 "cotd_preciounitario ";
            sCommand +=
                 "FROM cotizaciones ";
            sCommand +=
                " INNER JOIN cotizacionesdetalle ";
            sCommand +=
                "ON cot_id = cotd_idcotizacion ";
            sCommand +=
                "WHERE ";
            // The parenthesis opened here is closed after the loops, so cot_status = 1 restricts
            // every OR alternative and not only the last one.
            sCommand +=
                "(cot_id = " + Numero.ToString();

            foreach (string item in milista)
            {
                sCommand +=
                    " OR cot_nombrecliente LIKE '%" + item + "%' ";
            }
            foreach (string item in milista)
            {
                sCommand +=
                    " OR cot_descripcionvehiculo LIKE '%" + item + "%' ";
            }
            foreach (string item in milista)
            {
                sCommand +=
                    " OR cot_marcavehiculo LIKE '%" + item + "%' ";
            }
            foreach (string item in milista)
            {
                sCommand +=
                    " OR cot_modelovehiculo LIKE '%" + item + "%' ";
            }
            foreach (string item in milista)
            {
                sCommand +=
                    " OR cot_aniovehiculo LIKE '%" + item + "%' ";
            }
            foreach (string item in milista)
            {
                sCommand +=
                    " OR cotd_descripcion LIKE '%" + item + "%' ";
            }
            sCommand +=
                ") ";
            // Oldest date first, with ties broken by vehicle description. Lines of the same quote
            // share both keys, so their order among themselves is not fixed.
            sCommand +=
                " AND cot_status = 1 " +
                 " ORDER BY cot_fecha ASC, cot_descripcionvehiculo ASC ";
            // Paging counts line rows, not quotes. With inicio 0 and tamanio 50 the first fifty
            // lines are returned, and a quote whose lines fall on both sides of that boundary is
            // split across two pages.
            if (limite)
            {
                sCommand +=
                    " OFFSET " + inicio.ToString() + " ROWS ";
                sCommand +=
                    " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaServer(sCommand);
        }


    }
}
