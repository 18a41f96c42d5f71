/*
 * Writes and reads discount scales in the cloud SQL Server table escalasdescuento through ClassC's
 * cloud methods. Every write stamps edes_consecutivo with a number from the caller, which
 * SiguienteConsecutivo can supply, so LeerModoProtegidoEscala can return just the rows inserted,
 * edited or deactivated after a given consecutivo. Scales are not deleted here: UpdateStatus sets
 * edes_status to 0, and ExisteEscala then ignores them.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseEscalasDescuentoaNube
    {
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Sentencia para inicializar etiquetas
        /// </summary>
        public claseEscalasDescuentoaNube()
        {
            
        }

        /// <summary>
        /// Sentencia para insertar tipo
        /// </summary>
        public bool InsertEscala(long consecutivo, string Nombre, string Descuento, int Autorizacion, int Statuss)
        {
            // No edes_id is written here, unlike the local insert, which takes one as an argument.
            SqlCommand comando = new SqlCommand( "INSERT escalasdescuento " +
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
            // Descuento is sent as a text parameter, leaving the conversion to the column's type
            // to the server.
            comando.Parameters.AddWithValue("@edes_descuento", Descuento);
            comando.Parameters.AddWithValue("@edes_autorizacion", Autorizacion);
            comando.Parameters.AddWithValue("@edes_status", Statuss);

            return ClassC.EjecutarComandoNube(comando);
        }

        /// <summary>
        /// Sentencia para actualizar escala
        /// </summary>
        public bool UpdateEscala(long consecutivo, int IdEscala, string Nombre, string Descuento, int Autorizacion)
        {
            // Restamping edes_consecutivo along with the data marks the row as changed, so a later
            // LeerModoProtegidoEscala with a smaller consecutivo returns it; edes_status is left
            // as it was.
            SqlCommand comando = new SqlCommand("UPDATE escalasdescuento SET " +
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

            return ClassC.EjecutarComandoNube(comando);
        }

        /// <summary>
        /// Sentencia para eliminar escala
        /// </summary>
        public bool UpdateStatus(int IdEscala, long consecutivo)
        {
            // The row stays in the table with edes_status 0 and a new consecutivo, so the
            // deactivation itself is picked up by LeerModoProtegidoEscala.
            SqlCommand comando = new SqlCommand("UPDATE escalasdescuento SET " +
                    "edes_consecutivo = @edes_consecutivo, " +
                    "edes_status = 0 " +
                "WHERE edes_id = @edes_id");

            comando.Parameters.AddWithValue("@edes_id", IdEscala);
            comando.Parameters.AddWithValue("@edes_consecutivo", consecutivo);

            return ClassC.EjecutarComandoNube(comando);
        }

        /// <summary>
        /// Sentencia para consultar el siguiente consecutivo
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string Consulta = "SELECT ";
            Consulta += "MAX(edes_consecutivo) AS edes_consecutivo ";
            Consulta += "FROM escalasdescuento ";

            // The next number is the current maximum plus one, e.g. a maximum of 41 gives 42.
            return (ClassC.LeerLongNube(Consulta) + 1);
        }

        /// <summary>
        /// Sentencia para validar escala
        /// </summary>
        public bool ExisteEscala(string NombreEscala)
        {
            string Consulta = "SELECT ";
            Consulta += "edes_nombre ";
            Consulta += "FROM escalasdescuento ";
            // Only active scales count, so the name of a deactivated scale can be used again.
            Consulta += "WHERE edes_status = 1 ";
            // Null becomes an empty name, and each single quote is doubled so it stays inside the
            // SQL literal, e.g. Dad's becomes 'Dad''s'.
            Consulta += "AND edes_nombre = '" + (NombreEscala ?? string.Empty).Replace("'", "''") + "'";

            // Convert.ToBoolean of the row count is true for any count above zero, e.g. 2 matches
            // give true and none gives false.
            return Convert.ToBoolean(ClassC.LeerTablaNube(Consulta).Rows.Count);
        }

        /// <summary>
        /// Sentencia para leer modo protegido
        /// </summary>
        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            // If Consecutivo is null or not a whole number, TryParse leaves ValorConsecutivo at 0,
            // so every row with a consecutivo above 0 is returned; as a long it enters the SQL as
            // plain digits.
            long.TryParse(Consecutivo, out long ValorConsecutivo);

            string Consulta = "SELECT * ";
            Consulta += "FROM escalasdescuento ";
            // The comparison is strict, so passing "41" returns rows stamped 42 and above but not
            // the row already at 41.
            Consulta += "WHERE edes_consecutivo > " + ValorConsecutivo.ToString();

            return ClassC.LeerTablaNube(Consulta);
        }
    }
}
