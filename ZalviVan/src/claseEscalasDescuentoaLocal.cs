/*
 * Keeps a local copy of discount scales in table zzescalasdescuento, reading and writing it
 * through ClassC's local-database methods. The IdEscala constructor loads one scale into the
 * properties through LeerEscala, while InsertEscala and DeleteEscala add and remove rows keyed by
 * edes_id. LeerUltimaImportacionEscala returns the highest edes_consecutivo held locally, a value
 * a caller can pass to the cloud classes' LeerModoProtegidoEscala to fetch only rows stamped after
 * it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseEscalasDescuentoaLocal
    {
        /// <summary>
        /// Connection helper used by every query and command in this class; ClassAb is used only by
        /// the IdEscala constructor to check the loaded table.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        claseAssortedBase ClassAb = new claseAssortedBase();

        public string Nombre { get; set; } = string.Empty;

        public decimal Descuento { get; set; }
        /// <summary>
        /// Text form of edes_discount as read from the row, kept next to the decimal in Descuento;
        /// both are filled only by the IdEscala constructor.
        /// </summary>
        public string Descuentostr { get; set; } = string.Empty;

        /// <summary>
        /// Raw edes_autorizacion value; RequiereAutorizacion reads the same column converted to a
        /// boolean instead.
        /// </summary>
        public int AutorizacionInt { get; set; }

        /// <summary>
        /// Sentencia para inicializar etiquetas
        /// </summary>
        public claseEscalasDescuentoaLocal()
        {

        }

        /// <summary>
        /// Sentencia para inicializar tipo
        /// </summary>
        public claseEscalasDescuentoaLocal(int IdEscala)
        {
            DataTable TablaEscala = LeerEscala(IdEscala);
            // Properties are filled from the first row only when ClassAb.DatatableWhithRows
            // accepts the table; otherwise Nombre and Descuentostr stay empty and Descuento and
            // AutorizacionInt stay 0.
            if (ClassAb.DatatableWhithRows(TablaEscala))
            {
                Nombre = TablaEscala.Rows[0]["edes_nombre"].ToString();
                Descuento = Convert.ToDecimal(TablaEscala.Rows[0]["edes_descuento"]);
                Descuentostr = TablaEscala.Rows[0]["edes_descuento"].ToString();
                AutorizacionInt = Convert.ToInt32(TablaEscala.Rows[0]["edes_autorizacion"]);
            }
        }

        /// <summary>
        /// Sentencia para insertar tipo
        /// </summary>
        public bool InsertEscala(long Consecutivo, int IdEscala, string Nombre, string Descuento, int Autorizacion, int Statuss)
        {
            // Unlike the cloud inserts, edes_id is written explicitly, so the local row keeps both
            // the id and the consecutivo passed by the caller.
            SqlCommand comando = new SqlCommand("INSERT zzescalasdescuento " +
                    "(edes_consecutivo, " +
                    "edes_id, " +
                    "edes_nombre, " +
                    "edes_descuento, " +
                    "edes_autorizacion, " +
                    "edes_status) " +
                "VALUES " +
                    "(@edes_consecutivo, " +
                    "@edes_id, " +
                    "@edes_nombre, " +
                    "@edes_descuento, " +
                    "@edes_autorizacion, " +
                    "@edes_status)");

            comando.Parameters.AddWithValue("@edes_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@edes_id", IdEscala);
            comando.Parameters.AddWithValue("@edes_nombre", Nombre);
            // Descuento arrives as a string, so AddWithValue sends a text parameter and the server
            // converts it to the column's type.
            comando.Parameters.AddWithValue("@edes_descuento", Descuento);
            comando.Parameters.AddWithValue("@edes_autorizacion", Autorizacion);
            comando.Parameters.AddWithValue("@edes_status", Statuss);

            return ClassC.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Sentencia para eliminar tipo
        /// </summary>
        public bool DeleteEscala(int IdEscala)
        {
            // Removes the local rows with this edes_id outright, whereas the cloud classes only
            // set edes_status to 0.
            SqlCommand comando = new SqlCommand("DELETE FROM zzescalasdescuento " +
                "WHERE edes_id = @edes_id");

            comando.Parameters.AddWithValue("@edes_id", IdEscala);

            return ClassC.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Sentencia para leer autorizaciones
        /// </summary>
        public bool RequiereAutorizacion(int IdEscala)
        {
            string Consulta = "SELECT ";
            Consulta += "edes_autorizacion ";
            Consulta += "FROM zzescalasdescuento ";
            // IdEscala is an int, so the text added to the query is only digits and an optional
            // minus sign.
            Consulta += "WHERE edes_id = " + IdEscala.ToString();

            // For a numeric column, Convert.ToBoolean gives true for any nonzero value, e.g. 1
            // gives true and 0 gives false.
            return Convert.ToBoolean(ClassC.LeerTablaLocal(Consulta).Rows[0]["edes_autorizacion"]);
        }

        /// <summary>
        /// Sentencia para leer escala
        /// </summary>
        public DataTable LeerEscala(int IdEscala)
        {
            string Consulta = "SELECT * ";
            Consulta += "FROM zzescalasdescuento ";
            Consulta += "WHERE edes_id = " + IdEscala.ToString();

            return ClassC.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Sentencia para leer escalas
        /// </summary>
        public DataTable LeerEscalas()
        {
            string Consulta = "SELECT * ";
            Consulta += "FROM zzescalasdescuento ";
            // Only active scales (edes_status = 1) are listed, sorted by name.
            Consulta += "WHERE edes_status = 1 ";
            Consulta += "ORDER BY edes_nombre ASC";

            return ClassC.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Sentencia para leer ultima importacion
        /// </summary>
        public string LeerUltimaImportacionEscala()
        {
            string Consulta = "SELECT ";
            // The highest local consecutivo comes back as a string; the cloud
            // LeerModoProtegidoEscala accepts such a string and uses 0 when it does not parse.
            Consulta += "MAX(edes_consecutivo) AS edes_consecutivo ";
            Consulta += "FROM zzescalasdescuento ";

            return ClassC.LeerStringLocal(Consulta, true);
        }
    }
}
