/*
 * Builds and runs MySQL commands against the proveedores and historialabonosacompra tables, all
 * executed through one claseConexion instance using its NubeMy methods. Supplier writes (insert,
 * full update, photo update, status-to-zero delete) each store a caller-supplied prov_consecutivo.
 * SiguienteConsecutivo derives the next such value as the current maximum plus one, and
 * LeerModoProtegido returns the rows whose consecutivo is above a given value. A row written with
 * a fresh consecutivo is therefore returned by later LeerModoProtegido calls that pass any lower
 * value. The history methods add one payment record and read records back by id or by the largest
 * id.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseProveedoresNubeMy
    {
        /// <summary>
        /// Created once per instance and shared by every method here; every command and query goes
        /// through its NubeMy variants (EjecutarComandoNubeMy, LeerLongNubeMy, LeerIntNubeMy,
        /// LeerTablaNubeMy).
        /// </summary>
        claseConexion ClassConexion = new claseConexion(); // instancia de la clase conexion

        public claseProveedoresNubeMy() { }

        /// <summary>
        /// Adds one supplier row covering all 23 listed columns, including the photo bytes and the
        /// status. prov_id is not in the column list, so its value is left to the table. The result
        /// is whatever EjecutarComandoNubeMy reports for the command.
        /// </summary>
        public bool InsertProveedor(long Consecutivo, string Nombre, string RFC, string RazonSocial, string Direccion,
                                    string Telefono, string Celular, string Correo,
                                    string Web, string Contacto, string calle, string numext,
                                    string numint, string colonia, string localidad, string municipio,
                                    string estado, string pais, string cp, string referencia,
                                    string Observaciones, byte[] Foto, int Statuss)
        {
            // Each @ placeholder in VALUES pairs with the column at the same position in the
            // column list and with one AddWithValue call below. Adding a column means editing all
            // three places.
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = new MySql.Data.MySqlClient.MySqlCommand(
                "INSERT proveedores " +
                "(prov_consecutivo, " +
                "prov_nombre, " +
                "prov_rfc, " +
                "prov_razonsocial, " +
                "prov_direccion, " +
                "prov_telefono, " +
                "prov_celular, " +
                "prov_correo, " +
                "prov_web, " +
                "prov_contacto, " +
                "prov_calle, " +
                "prov_numext, " +
                "prov_numint, " +
                "prov_colonia, " +
                "prov_localidad, " +
                "prov_municipio, " +
                "prov_estado, " +
                "prov_pais, " +
                "prov_cp, " +
                "prov_referencia, " +
                "prov_observaciones, " +
                "prov_foto, " +
                "prov_status) " +
            "VALUES " +
                "(@prov_consecutivo, " +
                "@prov_nombre, " +
                "@prov_rfc, " +
                "@prov_razonsocial, " +
                "@prov_direccion, " +
                "@prov_telefono, " +
                "@prov_celular, " +
                "@prov_correo, " +
                "@prov_web, " +
                "@prov_contacto, " +
                "@prov_calle, " +
                "@prov_numext, " +
                "@prov_numint, " +
                "@prov_colonia, " +
                "@prov_localidad, " +
                "@prov_municipio, " +
                "@prov_estado, " +
                "@prov_pais, " +
                "@prov_cp, " +
                "@prov_referencia, " +
                "@prov_observaciones, " +
                "@prov_foto, " +
                "@prov_status)");
            // AddWithValue infers the MySQL type from the .NET value, so Consecutivo goes as a
            // 64-bit integer and Statuss as a 32-bit integer.
            sqlCmd.Parameters.AddWithValue("@prov_consecutivo", Consecutivo);
            sqlCmd.Parameters.AddWithValue("@prov_nombre", Nombre);
            sqlCmd.Parameters.AddWithValue("@prov_rfc", RFC);
            sqlCmd.Parameters.AddWithValue("@prov_razonsocial", RazonSocial);
            sqlCmd.Parameters.AddWithValue("@prov_direccion", Direccion);
            sqlCmd.Parameters.AddWithValue("@prov_telefono", Telefono);
            sqlCmd.Parameters.AddWithValue("@prov_celular", Celular);
            sqlCmd.Parameters.AddWithValue("@prov_correo", Correo);
            sqlCmd.Parameters.AddWithValue("@prov_web", Web);
            sqlCmd.Parameters.AddWithValue("@prov_contacto", Contacto);
            sqlCmd.Parameters.AddWithValue("@prov_calle", calle);
            sqlCmd.Parameters.AddWithValue("@prov_numext", numext);
            sqlCmd.Parameters.AddWithValue("@prov_numint", numint);
            sqlCmd.Parameters.AddWithValue("@prov_colonia", colonia);
            sqlCmd.Parameters.AddWithValue("@prov_localidad", localidad);
            sqlCmd.Parameters.AddWithValue("@prov_municipio", municipio);
            sqlCmd.Parameters.AddWithValue("@prov_estado", estado);
            sqlCmd.Parameters.AddWithValue("@prov_pais", pais);
            sqlCmd.Parameters.AddWithValue("@prov_cp", cp);
            sqlCmd.Parameters.AddWithValue("@prov_referencia", referencia);
            sqlCmd.Parameters.AddWithValue("@prov_observaciones", Observaciones);
            // Foto is bound as a byte array, so the image is stored as binary data in prov_foto.
            sqlCmd.Parameters.AddWithValue("@prov_foto", Foto);
            sqlCmd.Parameters.AddWithValue("@prov_status", Statuss);
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }

        /// <summary>
        /// Rewrites every text column of the row whose prov_id equals IdProveedor. prov_foto and
        /// prov_status are not touched; the photo has its own overload and the status is changed by
        /// DeleteProveedor. prov_consecutivo is overwritten as well, so the edited row counts as
        /// newer in LeerModoProtegido.
        /// </summary>
        public bool UpdateProveedor(long Consecutivo, int IdProveedor, string Nombre, string RFC, string RazonSocial, string Direccion,
                                    string Telefono, string Celular, string Correo,
                                    string Web, string Contacto, string calle, string numext,
                                    string numint, string colonia, string localidad, string municipio,
                                    string estado, string pais, string cp, string referencia,
                                    string Observaciones)
        {
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = new MySql.Data.MySqlClient.MySqlCommand(
                "UPDATE proveedores SET " +
                "prov_consecutivo = @prov_consecutivo, " +
                "prov_nombre = @prov_nombre, " +
                "prov_rfc = @prov_rfc,  " +
                "prov_razonsocial = @prov_razonsocial, " +
                "prov_direccion = @prov_direccion, " +
                "prov_telefono = @prov_telefono, " +
                "prov_celular = @prov_celular, " +
                "prov_correo = @prov_correo, " +
                "prov_web = @prov_web, " +
                "prov_contacto = @prov_contacto, " +
                "prov_calle = @prov_calle, " +
                "prov_numext = @prov_numext, " +
                "prov_numint = @prov_numint, " +
                "prov_colonia = @prov_colonia, " +
                "prov_localidad = @prov_localidad, " +
                "prov_municipio = @prov_municipio, " +
                "prov_estado = @prov_estado, " +
                "prov_pais = @prov_pais, " +
                "prov_cp = @prov_cp, " +
                "prov_referencia = @prov_referencia, " +
                "prov_observaciones = @prov_observaciones " +
                "WHERE prov_id = @prov_id");
            // Parameters are matched by name, not position, so @prov_id can be added first even
            // though it appears last in the SQL text.
            sqlCmd.Parameters.AddWithValue("@prov_id", IdProveedor);
            sqlCmd.Parameters.AddWithValue("@prov_consecutivo", Consecutivo);
            sqlCmd.Parameters.AddWithValue("@prov_nombre", Nombre);
            sqlCmd.Parameters.AddWithValue("@prov_rfc", RFC);
            sqlCmd.Parameters.AddWithValue("@prov_razonsocial", RazonSocial);
            sqlCmd.Parameters.AddWithValue("@prov_direccion", Direccion);
            sqlCmd.Parameters.AddWithValue("@prov_telefono", Telefono);
            sqlCmd.Parameters.AddWithValue("@prov_celular", Celular);
            sqlCmd.Parameters.AddWithValue("@prov_correo", Correo);
            sqlCmd.Parameters.AddWithValue("@prov_web", Web);
            sqlCmd.Parameters.AddWithValue("@prov_contacto", Contacto);
            sqlCmd.Parameters.AddWithValue("@prov_calle", calle);
            sqlCmd.Parameters.AddWithValue("@prov_numext", numext);
            sqlCmd.Parameters.AddWithValue("@prov_numint", numint);
            sqlCmd.Parameters.AddWithValue("@prov_colonia", colonia);
            sqlCmd.Parameters.AddWithValue("@prov_localidad", localidad);
            sqlCmd.Parameters.AddWithValue("@prov_municipio", municipio);
            sqlCmd.Parameters.AddWithValue("@prov_estado", estado);
            sqlCmd.Parameters.AddWithValue("@prov_pais", pais);
            sqlCmd.Parameters.AddWithValue("@prov_cp", cp);
            sqlCmd.Parameters.AddWithValue("@prov_referencia", referencia);
            sqlCmd.Parameters.AddWithValue("@prov_observaciones", Observaciones);
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }

        /// <summary>
        /// Overload told apart by its (long, int, byte[]) signature. It replaces only the photo and
        /// the consecutivo of one supplier, so a large image can be saved without resending the
        /// text fields.
        /// </summary>
        public bool UpdateProveedor(long Consecutivo, int IdProveedor, byte[] Foto)
        {
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = new MySql.Data.MySqlClient.MySqlCommand(
                "UPDATE proveedores SET " +
                "prov_consecutivo = @prov_consecutivo, " +
                "prov_foto = @prov_foto " +
                "WHERE prov_id = @prov_id");
            sqlCmd.Parameters.AddWithValue("@prov_consecutivo", Consecutivo);
            sqlCmd.Parameters.AddWithValue("@prov_id", IdProveedor);
            sqlCmd.Parameters.AddWithValue("@prov_foto", Foto);
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }

        /// <summary>
        /// Soft delete: the row stays in the table with prov_status set to 0. Setting a new
        /// consecutivo makes the status change visible to LeerModoProtegido readers, just as an
        /// edit would be.
        /// </summary>
        public bool DeleteProveedor(long Consecutivo, int IdProveedor)
        {
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = new MySql.Data.MySqlClient.MySqlCommand(
                "UPDATE proveedores SET " +
                "prov_consecutivo = @prov_consecutivo, " +
                "prov_status = 0 " +
                "WHERE prov_id = @prov_id");
            sqlCmd.Parameters.AddWithValue("@prov_id", IdProveedor);
            sqlCmd.Parameters.AddWithValue("@prov_consecutivo", Consecutivo);
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }

        /// <summary>
        /// Next consecutivo is the largest stored prov_consecutivo plus one; if the maximum is 41,
        /// this returns 42. The value is computed at read time only; nothing is reserved in the
        /// table.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string sql = "SELECT ";
            sql += "MAX(prov_consecutivo) AS prov_consecutivo ";
            sql += "FROM proveedores";
            return (ClassConexion.LeerLongNubeMy(sql) + 1);
        }

        /// <summary>
        /// Stores one payment entry against a purchase. The previous balance, payment amount,
        /// resulting balance and exchange rate arrive as strings and are stored as given; nothing
        /// is calculated here, so the caller must supply a consistent SaldoActual.
        /// </summary>
        public bool InsertHistorialCompra(int IdCompraPadre, string MonedaCompra, DateTime Fecha, int IdProveedor, string NombreProveedor, string SaldoAnterior,
                                          string Abono, string SaldoActual, string MetodoPago, string Moneda, string TipoCambio, string Referencia, int Tipo,
                                          int IdUsuario, string NombreUsuario)
        {
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = new MySql.Data.MySqlClient.MySqlCommand(
                "INSERT historialabonosacompra " +
                "(hac_idcomprapadre, " +
                "hac_monedacompra, " +
                "hac_fecha, " +
                "hac_idproveedor, " +
                "hac_nombreproveedor, " +
                "hac_saldoanterior, " +
                "hac_abono, " +
                "hac_saldoactual, " +
                "hac_formapago, " +
                "hac_moneda, " +
                "hac_tipodecambio, " +
                "hac_referencia, " +
                "hac_tipo, " +
                "hac_idusuario, " +
                "hac_nombreusuario) " +
            "VALUES " +
                "(@hac_idcomprapadre, " +
                "@hac_monedacompra, " +
                "@hac_fecha, " +
                "@hac_idproveedor, " +
                "@hac_nombreproveedor, " +
                "@hac_saldoanterior, " +
                "@hac_abono, " +
                "@hac_saldoactual, " +
                "@hac_formapago, " +
                "@hac_moneda, " +
                "@hac_tipodecambio, " +
                "@hac_referencia, " +
                "@hac_tipo, " +
                "@hac_idusuario, " +
                "@hac_nombreusuario)");
            // IdCompraPadre links the entry to its parent purchase. MonedaCompra and Moneda are
            // kept separately, so the purchase currency and the payment currency can differ, with
            // TipoCambio between them.
            sqlCmd.Parameters.AddWithValue("@hac_idcomprapadre", IdCompraPadre);
            sqlCmd.Parameters.AddWithValue("@hac_monedacompra", MonedaCompra);
            sqlCmd.Parameters.AddWithValue("@hac_fecha", Fecha);
            sqlCmd.Parameters.AddWithValue("@hac_idproveedor", IdProveedor);
            sqlCmd.Parameters.AddWithValue("@hac_nombreproveedor", NombreProveedor);
            sqlCmd.Parameters.AddWithValue("@hac_saldoanterior", SaldoAnterior);
            sqlCmd.Parameters.AddWithValue("@hac_abono", Abono);
            sqlCmd.Parameters.AddWithValue("@hac_saldoactual", SaldoActual);
            // The MetodoPago argument is stored in the hac_formapago column; the parameter name
            // and the column name differ.
            sqlCmd.Parameters.AddWithValue("@hac_formapago", MetodoPago);
            sqlCmd.Parameters.AddWithValue("@hac_moneda", Moneda);
            sqlCmd.Parameters.AddWithValue("@hac_tipodecambio", TipoCambio);
            sqlCmd.Parameters.AddWithValue("@hac_referencia", Referencia);
            sqlCmd.Parameters.AddWithValue("@hac_tipo", Tipo);
            sqlCmd.Parameters.AddWithValue("@hac_idusuario", IdUsuario);
            sqlCmd.Parameters.AddWithValue("@hac_nombreusuario", NombreUsuario);
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }

        /// <summary>
        /// Returns the largest hac_id in the history table. Read right after InsertHistorialCompra,
        /// this is that row's id only when no other row was inserted in between, because the value
        /// comes from MAX and not from the command that did the insert.
        /// </summary>
        public int UltimoHistorialCompraIngresado()
        {
            string sql = "SELECT MAX(hac_id) AS hac_id FROM historialabonosacompra";
            return (ClassConexion.LeerIntNubeMy(sql));
        }

        /// <summary>
        /// IdAbono is an int, so the concatenated WHERE clause can only contain digits and a sign.
        /// All columns of the matching history row are returned.
        /// </summary>
        public DataTable LeerHistorialCompraPorId(int IdAbono)
        {
            string sql = "SELECT * ";
            sql += "FROM historialabonosacompra ";
            sql += "WHERE hac_id = " + IdAbono;
            return (ClassConexion.LeerTablaNubeMy(sql));
        }

        /// <summary>
        /// Returns every supplier column for rows whose prov_consecutivo is strictly greater than
        /// the given value, which means rows inserted, edited or soft-deleted after that point.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            decimal valorConsecutivo;
            // The TryParse result is ignored. On failure valorConsecutivo stays 0, so "abc" or
            // null returns every row with a consecutivo above 0. NumberStyles.Number accepts group
            // separators, so "1,500" parses as 1500.
            decimal.TryParse(Consecutivo, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valorConsecutivo);
            string sql = "SELECT * ";
            sql += "FROM proveedores ";
            // Formatting with InvariantCulture keeps '.' as the decimal mark, so the SQL stays
            // valid under cultures that use a comma. Only a parsed number, never the raw string,
            // reaches the query.
            sql += "WHERE prov_consecutivo > " + valorConsecutivo.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return ClassConexion.LeerTablaNubeMy(sql);
        }
    }
}
