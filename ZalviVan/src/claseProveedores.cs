/*
 * Routes each supplier and purchase-payment-history operation to one of two backends, chosen on
 * every call by the static flag claseTemporal.NubeAmazon. When the flag is true the call goes to
 * the claseProveedoresNubeMy instance; otherwise it goes to claseProveedoresNube. Both backend
 * objects are created once per claseProveedores and kept in fields. Because the flag is read again
 * on each call, changing it between calls switches the backend without recreating this object.
 * Each method returns the backend's result as it was given, with no checking or conversion.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.Odbc;
using System.Security.Cryptography;

namespace ZalviVan
{
    public class claseProveedores
    {
        /// <summary>
        /// Backend used when claseTemporal.NubeAmazon is false. It is created with this object, and
        /// its claseConexion is created along with it.
        /// </summary>
        private claseProveedoresNube ClassProve = new claseProveedoresNube();
		/// <summary>
		/// Backend used when claseTemporal.NubeAmazon is true. Its code is not in this document, so
		/// only its method signatures are relied on here.
		/// </summary>
		private claseProveedoresNubeMy ClassProveMy = new claseProveedoresNubeMy();
		public claseProveedores()
        {}

        /// <summary>
        /// The argument list matches both backends exactly, so a new supplier column must be added
        /// here and in both backend classes.
        /// </summary>
        public bool InsertProveedor(long Consecutivo, string Nombre, string RFC, string RazonSocial, string Direccion, string Telefono, string Celular, string Correo, string Web, string Contacto, string calle, string numext, string numint, string colonia, string localidad, string municipio, string estado, string pais, string cp, string referencia, string Observaciones, byte[] Foto, int Statuss)
        {
            // The initial false is only a placeholder, because both branches assign the backend's
            // result.
            bool retorno = false;
            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassProveMy.InsertProveedor(Consecutivo, Nombre, RFC, RazonSocial, Direccion, Telefono, Celular, Correo, Web, Contacto, calle, numext, numint, colonia, localidad, municipio, estado, pais, cp, referencia, Observaciones, Foto, Statuss);
            }
            else
            {
                retorno = ClassProve.InsertProveedor(Consecutivo, Nombre, RFC, RazonSocial, Direccion, Telefono, Celular, Correo, Web, Contacto, calle, numext, numint, colonia, localidad, municipio, estado, pais, cp, referencia, Observaciones, Foto, Statuss);
            }
            return retorno;
        }
        /// <summary>
        /// This text-field update has a different parameter list from the photo overload below.
        /// Callers pick the overload by the arguments they pass.
        /// </summary>
        public bool UpdateProveedor(long Consecutivo, int IdProveedor, string Nombre, string RFC, string RazonSocial, string Direccion, string Telefono, string Celular, string Correo, string Web, string Contacto, string calle, string numext, string numint, string colonia, string localidad, string municipio, string estado, string pais, string cp, string referencia, string Observaciones)
        {
            bool retorno = false;
            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassProveMy.UpdateProveedor(Consecutivo, IdProveedor, Nombre, RFC, RazonSocial, Direccion, Telefono, Celular, Correo, Web, Contacto, calle, numext, numint, colonia, localidad, municipio, estado, pais, cp, referencia, Observaciones);
            }
            else
            {
                retorno = ClassProve.UpdateProveedor(Consecutivo, IdProveedor, Nombre, RFC, RazonSocial, Direccion, Telefono, Celular, Correo, Web, Contacto, calle, numext, numint, colonia, localidad, municipio, estado, pais, cp, referencia, Observaciones);
            }
            return retorno;
        }
        /// <summary>
        /// Photo-only overload. In claseProveedoresNube it also rewrites prov_consecutivo, so the
        /// caller must pass a fresh consecutivo.
        /// </summary>
        public bool UpdateProveedor(long Consecutivo, int IdProveedor, byte[] Foto)
        {
            bool retorno = false;
            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassProveMy.UpdateProveedor(Consecutivo, IdProveedor, Foto);
            }
            else
            {
                retorno = ClassProve.UpdateProveedor(Consecutivo, IdProveedor, Foto);
            }
            return retorno;
        }
        /// <summary>
        /// In claseProveedoresNube this does not remove the row. It sets prov_status to 0 and
        /// stamps the consecutivo.
        /// </summary>
        public bool DeleteProveedor(long Consecutivo, int IdProveedor)
        {
            bool retorno = false;
            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassProveMy.DeleteProveedor(Consecutivo, IdProveedor);
            }
            else
            {
                retorno = ClassProve.DeleteProveedor(Consecutivo, IdProveedor);
            }
            return retorno;
        }
        /// <summary>
        /// Returns the next change counter from the active backend. Callers pass it into the
        /// insert, update and delete methods above.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            long retorno = 0;
            if(claseTemporal.NubeAmazon)
            {
                retorno = ClassProveMy.SiguienteConsecutivo();
            }
            else
            {
                retorno = ClassProve.SiguienteConsecutivo();
            }
            return retorno;
        }
        /// <summary>
        /// Purchase payment records are routed the same way as supplier records, so both always go
        /// to the same backend for a given flag value.
        /// </summary>
        public bool InsertHistorialCompra(int IdCompraPadre, string MonedaCompra, DateTime Fecha, int IdProveedor, string NombreProveedor, string SaldoAnterior, string Abono, string SaldoActual, string MetodoPago, string Moneda, string TipoCambio, string Referencia, int Tipo, int IdUsuario, string NombreUsuario)
        {
            bool retorno = false;
            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassProveMy.InsertHistorialCompra(IdCompraPadre, MonedaCompra, Fecha, IdProveedor, NombreProveedor, SaldoAnterior, Abono, SaldoActual, MetodoPago, Moneda, TipoCambio, Referencia, Tipo, IdUsuario, NombreUsuario);
            }
            else
            {
                retorno = ClassProve.InsertHistorialCompra(IdCompraPadre, MonedaCompra, Fecha, IdProveedor, NombreProveedor, SaldoAnterior, Abono, SaldoActual, MetodoPago, Moneda, TipoCambio, Referencia, Tipo, IdUsuario, NombreUsuario);
            }
            return retorno;
        }
        /// <summary>
        /// Reads the largest history id from whichever backend is active. Reading it after an
        /// insert while the flag is unchanged looks at the same store the insert went to.
        /// </summary>
        public int UltimoHistorialCompraIngresado()
        {
            int retorno = 0;
            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassProveMy.UltimoHistorialCompraIngresado();
            }
            else
            {
                retorno = ClassProve.UltimoHistorialCompraIngresado();
            }
            return retorno;
        }
        public DataTable LeerHistorialCompraPorId(int IdAbono)
        {
            // The empty table is replaced by whatever the backend returns, including null if that
            // backend returns null.
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassProveMy.LeerHistorialCompraPorId(IdAbono);
            }
            else
            {
                retorno = ClassProve.LeerHistorialCompraPorId(IdAbono);
            }
            return retorno;
        }
        /// <summary>
        /// The consecutivo is passed as a string. claseProveedoresNube parses it itself and yields
        /// no rows if it is not a number.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = ClassProveMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                retorno = ClassProve.LeerModoProtegido(Consecutivo);
            }
            return retorno;
        }
    }
}
