/*
 * Mirrors the SQL Server cloud class with the same six methods and SQL, but against a MySQL
 * database, using MySqlCommand and ClassC's NubeMy methods. Each insert, edit or deactivation
 * stores the caller's edes_consecutivo, SiguienteConsecutivo yields the next one as the maximum
 * plus one, and LeerModoProtegidoEscala returns rows whose consecutivo is above a given value.
 * ExisteEscala differs only in its escaping, which also handles backslashes.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;


namespace ZalviVan
{
    public class claseEscalasDescuentoaNubeMy
    {
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Sentencia para inicializar etiquetas
        /// </summary>
        public claseEscalasDescuentoaNubeMy()
        {
            
        }

        /// <summary>
        /// Sentencia para insertar tipo
        /// </summary>
        public bool InsertEscala(long consecutivo, string Nombre, string Descuento, int Autorizacion, int Statuss)
        {
            // MySqlCommand accepts the same @-prefixed parameter names, so the parameter list
            // matches the SQL Server version; no edes_id is written.
            MySqlCommand comando = new MySqlCommand( "INSERT escalasdescuento " +
                    "(edes_consecutivo, " +
                    "edes_nombre, " +
                    "edes_descuento, " +
                    "edes_autorizacion, " +
                    "edes_status) " +
                "VALUES " +
                    "(@edes_consecutivo, " +
                    "@edes_nombre, " +
                    "@edes_descuento, " +
                    "@edes_autorizacion, " +
                    "@edes_status)");

            comando.Parameters.AddWithValue("@edes_consecutivo", consecutivo);
            comando.Parameters.AddWithValue("@edes_nombre", Nombre);
            // Descuento is bound as text, so MySQL converts it to the column's type when storing.
            comando.Parameters.AddWithValue("@edes_descuento", Descuento);
            comando.Parameters.AddWithValue("@edes_autorizacion", Autorizacion);
            comando.Parameters.AddWithValue("@edes_status", Statuss);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Sentencia para actualizar escala
        /// </summary>
        public bool UpdateEscala(long consecutivo, int IdEscala, string Nombre, string Descuento, int Autorizacion)
        {
            // An edit restamps edes_consecutivo so the change is seen by LeerModoProtegidoEscala;
            // edes_status is left as it was.
            MySqlCommand comando = new MySqlCommand("UPDATE escalasdescuento SET " +
                    "edes_consecutivo = @edes_consecutivo, " +
                    "edes_nombre = @edes_nombre, " +
                    "edes_descuento = @edes_descuento, " +
                    "edes_autorizacion = @edes_autorizacion " +
                "WHERE edes_id = @edes_id");

            comando.Parameters.AddWithValue("@edes_consecutivo", consecutivo);
            comando.Parameters.AddWithValue("@edes_id", IdEscala);
            comando.Parameters.AddWithValue("@edes_nombre", Nombre);
            comando.Parameters.AddWithValue("@edes_descuento", Descuento);
            comando.Parameters.AddWithValue("@edes_autorizacion", Autorizacion);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Sentencia para eliminar escala
        /// </summary>
        public bool UpdateStatus(int IdEscala, long consecutivo)
        {
            // Deactivates instead of deleting, with a new consecutivo so the change reaches
            // readers of LeerModoProtegidoEscala.
            MySqlCommand comando = new MySqlCommand("UPDATE escalasdescuento SET " +
                    "edes_consecutivo = @edes_consecutivo, " +
                    "edes_status = 0 " +
                "WHERE edes_id = @edes_id");

            comando.Parameters.AddWithValue("@edes_id", IdEscala);
            comando.Parameters.AddWithValue("@edes_consecutivo", consecutivo);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Sentencia para consultar el siguiente consecutivo
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string Consulta = "SELECT ";
            Consulta += "MAX(edes_consecutivo) AS edes_consecutivo ";
            Consulta += "FROM escalasdescuento ";

            // The next number is the current maximum plus one, e.g. a maximum of 7 gives 8.
            return (ClassC.LeerLongNubeMy(Consulta) + 1);
        }

        /// <summary>
        /// Sentencia para validar escala
        /// </summary>
        public bool ExisteEscala(string NombreEscala)
        {
            string Consulta = "SELECT ";
            Consulta += "edes_nombre ";
            Consulta += "FROM escalasdescuento ";
            // Only active scales count, so a deactivated scale's name can be used again.
            Consulta += "WHERE edes_status = 1 ";
            // Backslashes are doubled before quotes because MySQL treats a backslash as an escape
            // character inside string literals by default; e.g. a\'b becomes 'a\\''b', so neither
            // character can end the literal early.
            Consulta += "AND edes_nombre = '" + (NombreEscala ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "'";

            // Any row count above zero converts to true, e.g. 1 match gives true and 0 gives
            // false.
            return Convert.ToBoolean(ClassC.LeerTablaNubeMy(Consulta).Rows.Count);
        }

        /// <summary>
        /// Sentencia para leer modo protegido
        /// </summary>
        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            // A null or non-numeric Consecutivo leaves ValorConsecutivo at 0, so all rows with a
            // consecutivo above 0 come back.
            long.TryParse(Consecutivo, out long ValorConsecutivo);

            string Consulta = "SELECT * ";
            Consulta += "FROM escalasdescuento ";
            // Strictly greater, so the row already holding the given consecutivo is not returned
            // again, e.g. "7" returns rows from 8 upwards.
            Consulta += "WHERE edes_consecutivo > " + ValorConsecutivo.ToString();

            return ClassC.LeerTablaNubeMy(Consulta);
        }
    }
}
