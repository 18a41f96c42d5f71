/*
 * Writes and reads rows of the monedas table on the SQL Server side, going through claseConexion
 * for every database call. The update methods build parameterized UPDATE commands keyed on mon_id
 * and return the bool from EjecutarComandoNube. The read methods build SQL text and return a long,
 * a string or a DataTable. UpdateMoneda, ProtegerMoneda and UpdateMonedaIcono also write a
 * mon_consecutivo value that the caller supplies, and SiguienteConsecutivo yields the next value
 * above the current maximum. LeerModoProtegido then returns every row stamped above a given value,
 * so stamping and reading together show which rows changed after a known point.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseMonedasNube
    {
        /// <summary>
        /// Each instance creates its own claseConexion, and every method here goes through it.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseMonedasNube()
        {
        }

        // Actualizar Nube

        public bool UpdateMoneda(long consecutivo, int IdMoneda, string Simbolo, string ClaveSat, int Decimales, string Operacion)
        {
            // Sets the descriptive columns and the stamp in one statement, so a reader using
            // LeerModoProtegido sees the new values together with the new mon_consecutivo.
            // mon_tipocambio, mon_icono and the flag columns keep their values.
            SqlCommand Consulta = new SqlCommand("UPDATE monedas SET " +
                                                                "mon_consecutivo = @mon_consecutivo, " +
                                                                "mon_simbolo = @mon_simbolo, " +
                                                                "mon_clavesat = @mon_clavesat, " +
                                                                "mon_decimales = @mon_decimales, " +
                                                                "mon_operacion = @mon_operacion " +
                                                                "WHERE mon_id = @mon_id");
            // Parameters are bound by name, so adding @mon_id before the SET values does not
            // matter. AddWithValue infers each SQL type from the .NET value, for example a long
            // for the stamp and a string for the symbol.
            Consulta.Parameters.AddWithValue("@mon_consecutivo", consecutivo);
            Consulta.Parameters.AddWithValue("@mon_id", IdMoneda);
            Consulta.Parameters.AddWithValue("@mon_simbolo", Simbolo);
            Consulta.Parameters.AddWithValue("@mon_clavesat", ClaveSat);
            Consulta.Parameters.AddWithValue("@mon_decimales", Decimales);
            Consulta.Parameters.AddWithValue("@mon_operacion", Operacion);

            return ClassConexion.EjecutarComandoNube(Consulta);
        }

        /// <summary>
        /// This overload changes only mon_tipocambio and moves the stamp with it. TipoCambio is
        /// stored exactly as the string passed in, with no numeric check here, and LeerTipoCambio
        /// returns it as a string.
        /// </summary>
        public bool UpdateMoneda(long consecutivo, int IdMoneda, string TipoCambio)
        {
            SqlCommand Consulta = new SqlCommand("UPDATE monedas SET " +
                                                                "mon_consecutivo = @mon_consecutivo, " +
                                                                "mon_tipocambio = @mon_tipocambio " +
                                                                "WHERE mon_id = @mon_id");           
            Consulta.Parameters.AddWithValue("@mon_consecutivo", consecutivo);
            Consulta.Parameters.AddWithValue("@mon_id", IdMoneda);
            Consulta.Parameters.AddWithValue("@mon_tipocambio", TipoCambio);

            return ClassConexion.EjecutarComandoNube(Consulta);
        }

        /// <summary>
        /// Writes only the stamp. The row then appears in a later LeerModoProtegido call whose
        /// threshold is below the new value, and no other column changes.
        /// </summary>
        public bool ProtegerMoneda(long consecutivo, int IdMoneda)
        {
            SqlCommand Consulta = new SqlCommand("UPDATE monedas SET " +
                                                                "mon_consecutivo = @mon_consecutivo " +
                                                                "WHERE mon_id = @mon_id");
            Consulta.Parameters.AddWithValue("@mon_consecutivo", consecutivo);
            Consulta.Parameters.AddWithValue("@mon_id", IdMoneda);

            return ClassConexion.EjecutarComandoNube(Consulta);
        }

        /// <summary>
        /// QuitarUno, UpdateUno, QuitarDos and UpdateDos set mon_uno or mon_dos to the fixed value
        /// 0 or 1 and leave mon_consecutivo alone, so LeerModoProtegido never reports these
        /// changes. An IdMoneda that no row has matches nothing.
        /// </summary>
        public bool QuitarUno(int IdMoneda)
        {
            SqlCommand Consulta = new SqlCommand("UPDATE monedas SET " +
                                                                "mon_uno = 0 " +
                                                                "WHERE mon_id = @mon_id ");
            Consulta.Parameters.AddWithValue("@mon_id", IdMoneda);

            return ClassConexion.EjecutarComandoNube(Consulta);
        }

        public bool UpdateUno(int IdMoneda)
        {
            SqlCommand Consulta = new SqlCommand("UPDATE monedas SET " +
                                                                "mon_uno = 1 " +
                                                                "WHERE mon_id = @mon_id");
            Consulta.Parameters.AddWithValue("@mon_id", IdMoneda);

            return ClassConexion.EjecutarComandoNube(Consulta);
        }

        public bool QuitarDos(int IdMoneda)
        {
            SqlCommand Consulta = new SqlCommand("UPDATE monedas SET " +
                                                                "mon_dos = 0 " +
                                                                "WHERE mon_id = @mon_id");
            Consulta.Parameters.AddWithValue("@mon_id", IdMoneda);

            return ClassConexion.EjecutarComandoNube(Consulta);
        }

        public bool UpdateDos(int IdMoneda)
        {
            SqlCommand Consulta = new SqlCommand("UPDATE monedas SET " +
                                                                "mon_dos = 1 " +
                                                                "WHERE mon_id = @mon_id");
            Consulta.Parameters.AddWithValue("@mon_id", IdMoneda);

            return ClassConexion.EjecutarComandoNube(Consulta);
        }

        /// <summary>
        /// Activo is written as given, and nothing here limits it to 0 or 1. Like the flag setters,
        /// this method does not move the stamp.
        /// </summary>
        public bool UpdateActivoCfdi(int IdMoneda, int Activo)
        {
            SqlCommand Consulta = new SqlCommand("UPDATE monedas SET " +
                                                                "mon_activoencfdi = @mon_activoencfdi " +
                                                                "WHERE mon_id = @mon_id");
            Consulta.Parameters.AddWithValue("@mon_id", IdMoneda);
            Consulta.Parameters.AddWithValue("@mon_activoencfdi", Activo);

            return ClassConexion.EjecutarComandoNube(Consulta);
        }

        /// <summary>
        /// Stores the byte array in mon_icono and moves the stamp in the same statement.
        /// </summary>
        public bool UpdateMonedaIcono(long consecutivo, int IdMoneda, byte[] Icono)
        {
            SqlCommand Consulta = new SqlCommand("UPDATE monedas SET " +
                                                                "mon_consecutivo = @mon_consecutivo, " +
                                                                "mon_icono = @mon_icono " +
                                                                "WHERE mon_id = @mon_id");
            Consulta.Parameters.AddWithValue("@mon_consecutivo", consecutivo);
            Consulta.Parameters.AddWithValue("@mon_id", IdMoneda);
            Consulta.Parameters.AddWithValue("@mon_icono", Icono);

            return ClassConexion.EjecutarComandoNube(Consulta);
        }

        // Leer

        public long SiguienteConsecutivo()
        {
            string sSql;
            sSql = "SELECT ";
            sSql += "MAX(mon_consecutivo) AS mon_consecutivo ";
            sSql += "FROM monedas ";

            // Returns one more than the highest stamp in the whole table. For example, a maximum
            // of 41 gives 42, so a row stamped with that value is greater than every existing
            // stamp.
            return (ClassConexion.LeerLongNube(sSql) + 1);
        }

        public string LeerTipoCambio(int idmoneda)
        {
            string sSql;
            sSql = "SELECT ";
            sSql += "mon_tipocambio ";
            sSql += "FROM monedas ";
            // idmoneda is an int, so its text is only digits and an optional minus sign, and it
            // goes straight into the statement.
            sSql += "WHERE mon_id = " + idmoneda.ToString();

            return (ClassConexion.LeerStringNube(sSql));
        }

        public DataTable LeerMonedas()
        {
            string sSql;
            sSql = "SELECT * ";
            sSql += "FROM monedas ";
            // Only rows with mon_status = 1 are returned, ordered by mon_id ascending.
            sSql += "WHERE mon_status = 1 ";
            sSql += "ORDER BY mon_id ASC";

            return (ClassConexion.LeerTablaNube(sSql));
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            // The TryParse result is ignored, so text that does not parse, such as abc, leaves
            // ValorConsecutivo at 0 and the filter becomes mon_consecutivo > 0.
            long.TryParse(Consecutivo, out ValorConsecutivo);

            string sSql;
            sSql = "SELECT * ";
            sSql += "FROM monedas ";
            // Strictly greater than, with no status filter. Passing the last stamp seen returns
            // only rows stamped after it; for example, 41 returns rows stamped 42 and higher.
            sSql += "WHERE mon_consecutivo > " + ValorConsecutivo.ToString();

            return (ClassConexion.LeerTablaNube(sSql));
        }
    }
}
