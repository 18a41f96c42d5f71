using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Clase que contiene lo registros de los asuntos a los que abrir ventanas de correo
    /// </summary>
    public class claseSucursalesCorAsuntosLocal
    {
        // Instanciar clases
        private claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// All properties start at zero or an empty string, so a lookup that finds no row leaves
        /// the object in this empty state and does not return null.
        /// </summary>
        public int IdAsunto { get; set; } = 0;
        public int IdSucursal { get; set; } = 0;
        public string Area { get; set; } = string.Empty;
        public string Asunto { get; set; } = string.Empty;
        public string Mensaje { get; set; } = string.Empty;

        // Constructores base
        public claseSucursalesCorAsuntosLocal()                                                    // Normal
        {                                                                                          // Normal
        }                                                                                          // Normal
        /// <summary>
        /// When several rows match the branch and subject, each one overwrites the last, so the
        /// last row in the result wins. When no row matches, the defaults stay in place.
        /// </summary>
        public claseSucursalesCorAsuntosLocal(int idasunto, int idsucursal)                        // Por Id
        {                                                                                          // Por Id
            // Llenar datatable con la consulta                                                    // Por Id
            DataTable Tabla = LeerAsunto(idasunto, idsucursal);                                     // Por Id

            // Validar si hay datos                                                                // Por Id
            if (Tabla != null)                                                                     // Por Id
            {                                                                                      // Por Id
                // Llenar resultados                                                               // Por Id
                foreach (DataRow Dr in Tabla.Rows)                                                 // Por Id
                {                                                                                  // Por Id
                    // Llenar resultado                                                            // Por Id
                    this.IdAsunto = Convert.ToInt32(Dr["cora_id"]);                           // Por Id                 
                    // Convert.ToInt32 throws on a DBNull value, so cora_id and cora_idsucursal
                    // must never be NULL in the local table.
                    this.IdSucursal = Convert.ToInt32(Dr["cora_idsucursal"]);               // Por Id
                    // ToString on a DBNull value gives an empty string, so a NULL text column
                    // reads the same as an empty one.
                    this.Area = Dr["cora_area"].ToString();                                  // Por Id
                    this.Asunto = Dr["cora_asunto"].ToString();                              // Por Id
                    this.Mensaje = Dr["cora_mensaje"].ToString();                            // Por Id
                }                                                                                  // Por Id
            }                                                                                      // Por Id
        }                                                                                          // Por Id

        /// <summary>
        /// Insertar el asunto que se imprime en un string
        /// </summary>
        public string InsertCorreoAsuntoStr(long Consecutivo, int IdAsunto, int IdSucursal, string Area,
            string Asunto, string Mensaje)
        {
            // This writes to the local table zzsucursalescorreosasuntos, not to the cloud table,
            // and it quotes values the same way as the cloud version: quotes doubled, and null
            // stored as ''.
            return string.Format(
                "INSERT zzsucursalescorreosasuntos " +
                "(cora_consecutivo, " +
                "cora_id, " +
                "cora_idsucursal, " +
                "cora_area, " +
                "cora_asunto, " +
                "cora_mensaje) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "'{3}'," +
                "'{4}'," +
                "'{5}'" +
                ");" + System.Environment.NewLine,
                Consecutivo, IdAsunto, IdSucursal,
                Area?.Replace("'", "''"), Asunto?.Replace("'", "''"), Mensaje?.Replace("'", "''"));
        }

        /// <summary>
        /// Eliminar un asunto de la tabla
        /// </summary>
        public string DeleteAsuntoStr(int idasunto, int idsucursal)
        {
            // Only the row that matches both subject and branch is removed, because the same
            // cora_id can appear in other branches.
            return string.Format(
                "DELETE FROM zzsucursalescorreosasuntos " +
                "WHERE cora_id = {0} " +
                " AND cora_idsucursal = {1};" + System.Environment.NewLine,
                idasunto, idsucursal);
        }

        /// <summary>
        /// Función que lee un asunto
        /// </summary>
        public DataTable LeerAsunto(int IdAsunto, int IdSucursal)
        {
            // Declarar variables
            string Sql = "SELECT * ";
            Sql += "FROM zzsucursalescorreosasuntos ";
            // Both identifiers are ints, so joining them into the text keeps the statement limited
            // to numbers.
            Sql += "WHERE cora_id = " + IdAsunto.ToString();
            Sql += " AND cora_idsucursal = " + IdSucursal.ToString();

            // Devolver resultado
            return ClassConexion.LeerTablaLocal(Sql);
        }

        /// <summary>
        /// Función que lee los correos guardados para asuntos en sucursales
        /// </summary>
        public DataTable LeerAsuntosCorreosTodos(int IdSucursal)
        {
            // Declarar variables
            string Sql = "SELECT * ";
            Sql += "FROM zzsucursalescorreosasuntos ";
            Sql += "WHERE cora_idsucursal = " + IdSucursal.ToString();
            // Rows are sorted by area only, so rows with the same area come back in an order the
            // database chooses.
            Sql += " ORDER BY cora_area ASC";

            // Devolver resultado
            return ClassConexion.LeerTablaLocal(Sql);
        }

        /// <summary>
        /// Función que devuelve la ultima importación
        /// </summary>
        public string LeerUltimaImportacion()
        {
            // Declarar variables
            string Sql = "SELECT ";
            // This returns the highest consecutivo already copied locally. It is the value that is
            // passed to LeerModoProtegido to fetch only newer cloud rows. The true argument goes
            // to LeerStringLocal with a meaning set by that method.
            Sql += "MAX(cora_consecutivo) AS cora_consecutivo ";
            Sql += "FROM zzsucursalescorreosasuntos ";

            // Devolver resultado
            return ClassConexion.LeerStringLocal(Sql, true);
        }
    }
}
