/*
 * Updates the local zzcat33formadepago table in place from imported payment-method data and
 * reports the highest consecutive number stored. Rows are matched by cat_id rather than inserted,
 * so a row must already exist for UpdateFormaDePago to change anything.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace PelbeLix
{
    class claseCat33_FormaDePagoLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseCat33_FormaDePagoLocal() { }

        /// <summary>
        /// Overwrites every column of the row matching IdCat, including the image bytes and the
        /// flags. If no row has that id, nothing changes. The bool result comes from
        /// EjecutarComandoLocal.
        /// </summary>
        public bool UpdateFormaDePago(long Consecutivo, int IdCat, string Clave, string DescripcionSat, string DescripcionInterna, decimal Cargo, int IdArticuloCargo, Byte[] Imagen, int ActivoVenta, int ActivoCfdi, int Favorito, int Statuss)
        {
            // cat_consecutivo is updated too, so MAX in LeerUltimaImportacion rises to the newest
            // imported value once a row is refreshed.
            string InstruccionSQL = "UPDATE zzcat33formadepago SET ";
            InstruccionSQL += "cat_consecutivo = @cat_consecutivo, ";
            InstruccionSQL += "cat_clave = @cat_clave, ";
            InstruccionSQL += "cat_descripcionsat = @cat_descripcionsat, ";
            InstruccionSQL += "cat_descripcioninterna = @cat_descripcioninterna, ";
            InstruccionSQL += "cat_cargo = @cat_cargo, ";
            InstruccionSQL += "cat_idarticulocargo = @cat_idarticulocargo, ";
            InstruccionSQL += "cat_imagen = @cat_imagen, ";
            InstruccionSQL += "cat_activoenventa = @cat_activoenventa, ";
            InstruccionSQL += "cat_activoencfdi = @cat_activoencfdi, ";
            InstruccionSQL += "cat_favorito = @cat_favorito, ";
            InstruccionSQL += "cat_status = @cat_status ";
            InstruccionSQL += "WHERE cat_id = @cat_id";

            // Named binding lets @cat_id be added second even though it appears last in the text.
            // SqlClient treats a null reference value as unsupplied, so Clave, both descriptions
            // and Imagen need non-null values. Cargo goes as decimal and Imagen as varbinary.
            SqlCommand Comando = new SqlCommand(InstruccionSQL);

            Comando.Parameters.AddWithValue("@cat_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@cat_id", IdCat);
            Comando.Parameters.AddWithValue("@cat_clave", Clave);
            Comando.Parameters.AddWithValue("@cat_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@cat_descripcioninterna", DescripcionInterna);
            Comando.Parameters.AddWithValue("@cat_cargo", Cargo);
            Comando.Parameters.AddWithValue("@cat_idarticulocargo", IdArticuloCargo);
            Comando.Parameters.AddWithValue("@cat_imagen", Imagen);
            Comando.Parameters.AddWithValue("@cat_activoenventa", ActivoVenta);
            Comando.Parameters.AddWithValue("@cat_activoencfdi", ActivoCfdi);
            Comando.Parameters.AddWithValue("@cat_favorito", Favorito);
            Comando.Parameters.AddWithValue("@cat_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// MAX over an empty table is NULL, and the string returned for it depends on
        /// LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string InstruccionSQL = "SELECT ";
            InstruccionSQL += "MAX(cat_consecutivo) AS cat_consecutivo ";
            InstruccionSQL += "FROM zzcat33formadepago ";

            return ClassConexion.LeerStringLocal(InstruccionSQL, true);
        }
    }
}
