using System;
using System.Data;
using System.Globalization;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Clase que contiene los correos de los asuntos de las sucursales
    /// </summary>
    public class claseSucursalesCorAsuntosNubeMy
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
            MySqlCommand cmd = new MySqlCommand(Sql);

            // Agregar parámetros
            cmd.Parameters.AddWithValue("@cora_consecutivo", consecutivo);
            // This matches the SQL Server version parameter for parameter; only the command type
            // and the connection call differ.
            cmd.Parameters.AddWithValue("@cora_id", IdAsunto);
            cmd.Parameters.AddWithValue("@cora_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@cora_area", Area);
            cmd.Parameters.AddWithValue("@cora_asunto", Asunto);
            cmd.Parameters.AddWithValue("@cora_mensaje", Mensaje);

            // Devolver resultado
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Función que actualiza un registro de MySQL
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
            MySqlCommand cmd = new MySqlCommand(Sql);

            // Agregar parámetros
            cmd.Parameters.AddWithValue("@cora_consecutivo", consecutivo);
            // As in the SQL Server version, cora_area stays the same and the new consecutivo makes
            // the updated row count as newer than what was last copied locally.
            cmd.Parameters.AddWithValue("@cora_id", IdAsunto);
            cmd.Parameters.AddWithValue("@cora_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@cora_asunto", Asunto);
            cmd.Parameters.AddWithValue("@cora_mensaje", Mensaje);

            // Devolver resultado
            return ClassConexion.EjecutarComandoNubeMy(cmd);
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
            MySqlCommand cmd = new MySqlCommand(Sql);

            // Agregar parámetros
            cmd.Parameters.AddWithValue("@cora_idsucursal", IdSucursal);

            // Devolver resultado
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Función para crear un nuevo consecutivo
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // Declarar variables
            string Sql = "SELECT ";
            // The maximum is read and the insert happens later as separate steps, so two clients
            // running at the same time can get the same number. For example, a maximum of 41 gives
            // 42.
            Sql += "MAX(cora_consecutivo) AS cora_consecutivo ";
            Sql += "FROM sucursalescorreosasuntos ";

            // Necesito consecutivo en my
            long Consecutivo = ClassConexion.LeerLongNubeMy(Sql) + 1;

            // Devolver consecutivo
            return Consecutivo;
        }

        /// <summary>
        /// Función que obtiene la forma en la tabla del consecutivo
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            // This is the MySQL form, which uses IFNULL instead of ISNULL. The variable name is
            // joined into the text as it is, for example @cons, and an empty table gives 1.
            return
                "SET " + consecutivo + " = (SELECT IFNULL(MAX(cora_consecutivo), 0) + 1 FROM sucursalescorreosasuntos); " + System.Environment.NewLine;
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
            return ClassConexion.LeerTablaNubeMy(Sql);
        }

        /// <summary>
        /// Función que lee los asuntos generados en MySQL
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Validar que el consecutivo sea numérico
            long ValorConsecutivo;
            // Null, blank or non-numeric input returns an empty table without querying the
            // database. Only a parsed whole number reaches the SQL.
            if (!long.TryParse(Consecutivo?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out ValorConsecutivo))
            {
                return new DataTable();
            }

            // Declarar variables
            string Sql = "SELECT * ";
            Sql += "FROM sucursalescorreosasuntos ";
            // The strict greater-than skips the row whose consecutivo equals the last one copied
            // locally.
            Sql += "WHERE cora_consecutivo > " + ValorConsecutivo.ToString(CultureInfo.InvariantCulture);

            // Leer la tabla y devolver resultado
            return ClassConexion.LeerTablaNubeMy(Sql);
        }
    }
}
