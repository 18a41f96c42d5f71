/*
 * Runs SQL Server commands against the cloud proveedores and historialabonosacompra tables through
 * claseConexion's Nube methods. Every write to proveedores stamps prov_consecutivo with a value
 * from the caller. SiguienteConsecutivo returns the current maximum plus one, and
 * LeerModoProtegido returns rows whose consecutivo is above a given value. Together they let a
 * reader fetch only the suppliers written after a known counter. Deletion is soft: prov_status
 * becomes 0 and the row, with its new consecutivo, stays readable. Payment-history inserts and
 * reads are independent of this counter.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace ZalviVan
{
    public class claseProveedoresNube
    {
        /// <summary>
        /// All methods share this helper and only call its Nube methods.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        public claseProveedoresNube() { }

        /// <summary>
        /// Unlike the local insert, prov_id is not supplied, so the id comes from the database
        /// side.
        /// </summary>
        public bool InsertProveedor(long Consecutivo, string Nombre, string RFC, string RazonSocial, string Direccion, string Telefono, string Celular, string Correo, string Web, string Contacto, string calle, string numext, string numint, string colonia, string localidad, string municipio, string estado, string pais, string cp, string referencia, string Observaciones, byte[] Foto, int Statuss)
        {
            SqlCommand sqlcom = new SqlCommand
            (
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
                "@prov_status)"
            );
            sqlcom.Parameters.AddWithValue("@prov_consecutivo", Consecutivo);
            sqlcom.Parameters.AddWithValue("@prov_nombre", Nombre);
            sqlcom.Parameters.AddWithValue("@prov_rfc", RFC);
            sqlcom.Parameters.AddWithValue("@prov_razonsocial", RazonSocial);
            sqlcom.Parameters.AddWithValue("@prov_direccion", Direccion);
            sqlcom.Parameters.AddWithValue("@prov_telefono", Telefono);
            sqlcom.Parameters.AddWithValue("@prov_celular", Celular);
            sqlcom.Parameters.AddWithValue("@prov_correo", Correo);
            sqlcom.Parameters.AddWithValue("@prov_web", Web);
            sqlcom.Parameters.AddWithValue("@prov_contacto", Contacto);
            sqlcom.Parameters.AddWithValue("@prov_calle", calle);
            sqlcom.Parameters.AddWithValue("@prov_numext", numext);
            sqlcom.Parameters.AddWithValue("@prov_numint", numint);
            sqlcom.Parameters.AddWithValue("@prov_colonia", colonia);
            sqlcom.Parameters.AddWithValue("@prov_localidad", localidad);
            sqlcom.Parameters.AddWithValue("@prov_municipio", municipio);
            sqlcom.Parameters.AddWithValue("@prov_estado", estado);
            sqlcom.Parameters.AddWithValue("@prov_pais", pais);
            sqlcom.Parameters.AddWithValue("@prov_cp", cp);
            sqlcom.Parameters.AddWithValue("@prov_referencia", referencia);
            sqlcom.Parameters.AddWithValue("@prov_observaciones", Observaciones);
            sqlcom.Parameters.AddWithValue("@prov_foto", Foto);
            sqlcom.Parameters.AddWithValue("@prov_status", Statuss);
            return ClassConexion.EjecutarComandoNube(sqlcom);
        }

        /// <summary>
        /// Rewrites every text column and the consecutivo. The photo and prov_status are left as
        /// they are.
        /// </summary>
        public bool UpdateProveedor(long Consecutivo, int IdProveedor, string Nombre, string RFC, string RazonSocial, string Direccion, string Telefono, string Celular, string Correo, string Web, string Contacto, string calle, string numext, string numint, string colonia, string localidad, string municipio, string estado, string pais, string cp, string referencia, string Observaciones)
        {
            SqlCommand sqlcom = new SqlCommand
            (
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
                "WHERE prov_id = @prov_id"
            );
            // SqlClient binds parameters by name, so the order of these Add calls does not have to
            // follow the SQL text.
            sqlcom.Parameters.AddWithValue("@prov_id", IdProveedor);
            sqlcom.Parameters.AddWithValue("@prov_consecutivo", Consecutivo);
            sqlcom.Parameters.AddWithValue("@prov_nombre", Nombre);
            sqlcom.Parameters.AddWithValue("@prov_rfc", RFC);
            sqlcom.Parameters.AddWithValue("@prov_razonsocial", RazonSocial);
            sqlcom.Parameters.AddWithValue("@prov_direccion", Direccion);
            sqlcom.Parameters.AddWithValue("@prov_telefono", Telefono);
            sqlcom.Parameters.AddWithValue("@prov_celular", Celular);
            sqlcom.Parameters.AddWithValue("@prov_correo", Correo);
            sqlcom.Parameters.AddWithValue("@prov_web", Web);
            sqlcom.Parameters.AddWithValue("@prov_contacto", Contacto);
            sqlcom.Parameters.AddWithValue("@prov_calle", calle);
            sqlcom.Parameters.AddWithValue("@prov_numext", numext);
            sqlcom.Parameters.AddWithValue("@prov_numint", numint);
            sqlcom.Parameters.AddWithValue("@prov_colonia", colonia);
            sqlcom.Parameters.AddWithValue("@prov_localidad", localidad);
            sqlcom.Parameters.AddWithValue("@prov_municipio", municipio);
            sqlcom.Parameters.AddWithValue("@prov_estado", estado);
            sqlcom.Parameters.AddWithValue("@prov_pais", pais);
            sqlcom.Parameters.AddWithValue("@prov_cp", cp);
            sqlcom.Parameters.AddWithValue("@prov_referencia", referencia);
            sqlcom.Parameters.AddWithValue("@prov_observaciones", Observaciones);
            return ClassConexion.EjecutarComandoNube(sqlcom);
        }

        /// <summary>
        /// Photo-only update that also bumps the consecutivo, so a photo change is picked up by
        /// LeerModoProtegido like any other edit.
        /// </summary>
        public bool UpdateProveedor(long Consecutivo, int IdProveedor, byte[] Foto)
        {
            SqlCommand sqlcom = new SqlCommand
            (
                "UPDATE proveedores SET " +
                "prov_consecutivo = @prov_consecutivo, " +
                "prov_foto = @prov_foto " +
                "WHERE prov_id = @prov_id"
            );
            sqlcom.Parameters.AddWithValue("@prov_consecutivo", Consecutivo);
            sqlcom.Parameters.AddWithValue("@prov_id", IdProveedor);
            sqlcom.Parameters.AddWithValue("@prov_foto", Foto);
            return ClassConexion.EjecutarComandoNube(sqlcom);
        }

        /// <summary>
        /// Soft delete: the row is kept with prov_status = 0 and a new consecutivo. The queries in
        /// claseProveedoresLocal that filter on prov_status = 1 exclude such a row if it is copied
        /// there.
        /// </summary>
        public bool DeleteProveedor(long Consecutivo, int IdProveedor)
        {
            SqlCommand sqlcom = new SqlCommand
            (
                "UPDATE proveedores SET " +
                "prov_consecutivo = @prov_consecutivo, " +
                "prov_status = 0 " +
                "WHERE prov_id = @prov_id"
            );
            sqlcom.Parameters.AddWithValue("@prov_id", IdProveedor);
            sqlcom.Parameters.AddWithValue("@prov_consecutivo", Consecutivo);
            return ClassConexion.EjecutarComandoNube(sqlcom);
        }

        public long SiguienteConsecutivo()
        {
            string a = "SELECT ";
            a += "MAX(prov_consecutivo) AS prov_consecutivo ";
            a += "FROM proveedores";
            // Adds one to the current maximum. For example, a stored maximum of 41 gives 42. The
            // result for an empty table depends on how LeerLongNube treats NULL.
            return ClassConexion.LeerLongNube(a) + 1;
        }

        /// <summary>
        /// The balance, payment and exchange-rate values are passed as strings, so any conversion
        /// to the column types happens on the server. MetodoPago is stored in hac_formapago.
        /// </summary>
        public bool InsertHistorialCompra(int IdCompraPadre, string MonedaCompra, DateTime Fecha, int IdProveedor, string NombreProveedor, string SaldoAnterior, string Abono, string SaldoActual, string MetodoPago, string Moneda, string TipoCambio, string Referencia, int Tipo, int IdUsuario, string NombreUsuario)
        {
            SqlCommand sqlcom = new SqlCommand
            (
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
                "@hac_nombreusuario)"
            );
            sqlcom.Parameters.AddWithValue("@hac_idcomprapadre", IdCompraPadre);
            sqlcom.Parameters.AddWithValue("@hac_monedacompra", MonedaCompra);
            sqlcom.Parameters.AddWithValue("@hac_fecha", Fecha);
            sqlcom.Parameters.AddWithValue("@hac_idproveedor", IdProveedor);
            sqlcom.Parameters.AddWithValue("@hac_nombreproveedor", NombreProveedor);
            sqlcom.Parameters.AddWithValue("@hac_saldoanterior", SaldoAnterior);
            sqlcom.Parameters.AddWithValue("@hac_abono", Abono);
            sqlcom.Parameters.AddWithValue("@hac_saldoactual", SaldoActual);
            sqlcom.Parameters.AddWithValue("@hac_formapago", MetodoPago);
            sqlcom.Parameters.AddWithValue("@hac_moneda", Moneda);
            sqlcom.Parameters.AddWithValue("@hac_tipodecambio", TipoCambio);
            sqlcom.Parameters.AddWithValue("@hac_referencia", Referencia);
            sqlcom.Parameters.AddWithValue("@hac_tipo", Tipo);
            sqlcom.Parameters.AddWithValue("@hac_idusuario", IdUsuario);
            sqlcom.Parameters.AddWithValue("@hac_nombreusuario", NombreUsuario);
            return ClassConexion.EjecutarComandoNube(sqlcom);
        }

        /// <summary>
        /// Returns the largest hac_id in the table, which LeerHistorialCompraPorId accepts as its
        /// argument.
        /// </summary>
        public int UltimoHistorialCompraIngresado()
        {
            string a = "SELECT MAX(hac_id) AS hac_id FROM historialabonosacompra";
            return ClassConexion.LeerIntNube(a);
        }

        public DataTable LeerHistorialCompraPorId(int IdAbono)
        {
            string a = "SELECT * ";
            a += "FROM historialabonosacompra ";
            // IdAbono is an int, so its text can be concatenated without quoting.
            a += "WHERE hac_id = " + IdAbono.ToString();
            return ClassConexion.LeerTablaNube(a);
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // SELECT * returns every column, so a column added to proveedores also appears in this
            // result.
            string a = "SELECT * ";
            a += "FROM proveedores ";
            // A non-numeric Consecutivo becomes "> NULL", which is never true, so an empty table
            // is returned. For example, "57" returns rows with consecutivo 58 and above.
            a += "WHERE prov_consecutivo > " + (long.TryParse(Consecutivo, out long consecutivo) ? consecutivo.ToString() : "NULL");
            return ClassConexion.LeerTablaNube(a);
        }
    }
}
