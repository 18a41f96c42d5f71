using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace ZalviVan
{
    /// <summary>
    /// Clase que contiene los correos de los asuntos de las sucursales
    /// </summary>
    public class claseSucursalesCorAsuntosNube
    {
        // Instanciar clases
        private claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Función que inserta un registro de correos de los asuntos
        /// </summary>
        public bool InsertCorreoAsunto(long consecutivo, int IdAsunto, int IdSucursal, string Area, string Asunto, string Mensaje)
        {
            // Declarar variables
            string Sql = 
                "INSERT sucursalescorreosasuntos " +
                "(cora_consecutivo, " +
                "cora_id, " +
                "cora_idsucursal, " +
                "cora_area, " +
                "cora_asunto, " +
                "cora_mensaje) " +
                "VALUES " +
                "(@cora_consecutivo, " +
                "@cora_id, " +
                "@cora_idsucursal, " +
                "@cora_area, " +
                "@cora_asunto, " +
                "@cora_mensaje)";

            // Instanciar comando
            SqlCommand cmd = new SqlCommand(Sql);

            // Agregar parámetros
            cmd.Parameters.AddWithValue("@cora_consecutivo", consecutivo);
            // AddWithValue takes the parameter type from the .NET value, so a null Area, Asunto or
            // Mensaje has no value to infer from. This side does not turn null into '' as the
            // string builders do.
            cmd.Parameters.AddWithValue("@cora_id", IdAsunto);
            cmd.Parameters.AddWithValue("@cora_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@cora_area", Area);
            cmd.Parameters.AddWithValue("@cora_asunto", Asunto);
            cmd.Parameters.AddWithValue("@cora_mensaje", Mensaje);

            // Devolver resultado
            return ClassConexion.EjecutarComandoNube(cmd);
        }

        /// <summary>
        /// Función que actualiza un registro de MS
        /// </summary>
        public bool UpdateCorreoAsunto(long consecutivo, int IdAsunto, int IdSucursal, string Asunto, string Mensaje)
        {
            // Declarar variables
            string Sql = 
                "UPDATE sucursalescorreosasuntos SET " +
                "cora_consecutivo = @cora_consecutivo, " +
                "cora_asunto = @cora_asunto, " +
                "cora_mensaje = @cora_mensaje " +
                "WHERE cora_id = @cora_id " +
                "AND cora_idsucursal = @cora_idsucursal";

            // Instanciar comando
            SqlCommand cmd = new SqlCommand(Sql);

            // Agregar parámetros
            cmd.Parameters.AddWithValue("@cora_consecutivo", consecutivo);
            // The update never changes cora_area. Giving the row a new consecutivo moves it above
            // the local maximum, so the next protected-mode read picks it up again.
            cmd.Parameters.AddWithValue("@cora_id", IdAsunto);
            cmd.Parameters.AddWithValue("@cora_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@cora_asunto", Asunto);
            cmd.Parameters.AddWithValue("@cora_mensaje", Mensaje);

            // Devolver resultado
            return ClassConexion.EjecutarComandoNube(cmd);
        }

        /// <summary>
        /// Función que elimina todos los asuntos de la sucursal
        /// </summary>
        public bool DeleteCorreoAsuntoTodo(int IdSucursal)
        {
            // Declarar variables
            string Sql =
                "DELETE FROM sucursalescorreosasuntos " +
                "WHERE cora_idsucursal = @cora_idsucursal ";

            // Instanciar comando
            SqlCommand cmd = new SqlCommand(Sql);

            // Agregar parámetros
            cmd.Parameters.AddWithValue("@cora_idsucursal", IdSucursal);

            // Devolver resultado
            return ClassConexion.EjecutarComandoNube(cmd);
        }

        /// <summary>
        /// Función para crear un nuevo consecutivo
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // Declarar variables
            string Sql = "SELECT ";
            // LeerLongNube sees an empty table as a NULL maximum and converts it to a number, so
            // the first consecutivo comes from that conversion plus one. For example, a maximum of
            // 41 gives 42.
            Sql += "MAX(cora_consecutivo) AS cora_consecutivo ";
            // The maximum is read and the insert happens later as separate steps, so two clients
            // running at the same time can get the same number.
            Sql += "FROM sucursalescorreosasuntos ";

            // Necesito consecutivo en ms
            long Consecutivo = ClassConexion.LeerLongNube(Sql) + 1;

            // Devolver consecutivo
            return Consecutivo;
        }

        /// <summary>
        /// Función que obtiene la forma en la tabla del consecutivo
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            // The variable name is joined into the text as it is, so it must be a name declared
            // earlier in the batch, for example @cons. ISNULL makes an empty table give 1.
            return
                "SET " + consecutivo + " = (SELECT ISNULL(MAX(cora_consecutivo), 0) + 1 FROM sucursalescorreosasuntos); " + System.Environment.NewLine;
        }

        /// <summary>
        /// Función que devuelve la tabla con todos los asuntos de la tabla
        /// sucursalescorreosasuntos
        /// </summary>
        public DataTable LeerAsuntosCorreosTodos(int IdSucursal)
        {
            // Declarar variables
            string Sql = "SELECT * ";
            Sql += "FROM sucursalescorreosasuntos ";
            Sql += "WHERE cora_idsucursal = " + IdSucursal.ToString();
            Sql += " ORDER BY cora_area ASC";

            // Leer la tabla y devolver resultado
            return ClassConexion.LeerTablaNube(Sql);
        }

        /// <summary>
        /// Función que lee los asuntos generados en MS
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Validar que el consecutivo sea numérico
            long ValorConsecutivo;
            // The parse happens before the SQL is built, so only a whole number reaches the query.
            // Null, blank or non-numeric input returns an empty table instead of throwing.
            if (!long.TryParse(Consecutivo?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out ValorConsecutivo))
            {
                return new DataTable();
            }

            // Declarar variables
            string Sql = "SELECT * ";
            Sql += "FROM sucursalescorreosasuntos ";
            // The comparison is a strict greater-than, so rows whose consecutivo equals the one
            // passed in, already held locally, are not read again.
            Sql += "WHERE cora_consecutivo > " + ValorConsecutivo.ToString(CultureInfo.InvariantCulture);

            // Leer la tabla y devolver resultado
            return ClassConexion.LeerTablaNube(Sql);
        }
    }
}
