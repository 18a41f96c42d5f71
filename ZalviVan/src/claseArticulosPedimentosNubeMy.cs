/*
 * Reads and changes rows of the MySQL table articulospedimentos through the shared helper in
 * claseConexion. Each method builds SQL text and passes it to a NubeMy method of that helper,
 * which returns a DataTable, a long or a success flag. The artp_consecutivo column works as a
 * running counter. SiguienteConsecutivo yields one past its current maximum,
 * UpdatePedimentoDisponibleBool stamps a row with a given value, and LeerModoProtegido fetches
 * rows stamped above a given value. The search methods share one pattern: filter by article,
 * optionally keep only positive availability, sort by oldest pedimento date and optionally page.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    public class claseArticulosPedimentosNubeMy
    {   
        /// <summary>
        /// Every method goes through this one helper instance.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();
        public claseArticulosPedimentosNubeMy ()
        {
         
        }
        /// <summary>
        /// Adds cantidad to the stored artp_disponible in SQL rather than overwriting it, so a
        /// negative amount lowers it: disponible 10 and cantidad -2.5 leaves 7.5. InvariantCulture
        /// keeps the decimal separator a dot, which the SQL text needs whatever the machine's
        /// culture is.
        /// </summary>
        public bool UpdatePedimentoDisponibleBool (long consecutivo, int idarticulopedimento , decimal cantidad)
        {
            MySqlCommand Comando = new MySqlCommand(
                string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "UPDATE articulospedimentos SET " +
                        "artp_consecutivo = {0}, " +
                        "artp_disponible = artp_disponible + {1} " +
                    "WHERE artp_id = {2};"
                    , consecutivo
                    , cantidad
                    , idarticulopedimento
                    ));

            // Returns the helper's success flag.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }
        
        public bool BorrarArticuloPedimento (int idarticulopedimento)
        {
            MySqlCommand Comando = new MySqlCommand(
                string.Format(
                    "DELETE FROM articulospedimentos " +
                    "WHERE artp_id = {0};"
                    , idarticulopedimento
                    ));

            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }
        
        /// <summary>
        /// Takes MAX over all rows plus one, so a highest stored 41 gives 42. It only reads, so two
        /// callers asking before either updates get the same number.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string Texto = "SELECT ";
            Texto = Texto + "MAX(artp_consecutivo) AS artp_consecutivo ";
            Texto = Texto + "FROM articulospedimentos ";
            return ClassConexion.LeerLongNubeMy(Texto) + 1;
        }
        
        public DataTable LeerArtPedimentos (string pedimento)
        {
            string Texto = "SELECT ";
            Texto = Texto + "artp_pedimento ";
            Texto = Texto + "FROM articulospedimentos ";
            // The value is text, so it is escaped and quoted; null is matched as an empty string.
            Texto = Texto + "WHERE artp_pedimento = " + "'" + MySqlHelper.EscapeString(pedimento ?? string.Empty) + "'";
            return ClassConexion.LeerTablaNubeMy(Texto);
        }
        
        public DataTable LeerArticulosPedimento (int IdArticuloPedimento)
        {
            string Texto = "SELECT * ";
            Texto = Texto + "FROM articulospedimentos ";
            Texto = Texto + "WHERE artp_id = " + IdArticuloPedimento.ToString();
            return ClassConexion.LeerTablaNubeMy(Texto);
        }
        
        /// <summary>
        /// With limite, LIMIT inicio,tamanio is MySQL's offset,count, so inicio 20 and tamanio 10
        /// return rows 21 to 30 of the date-ordered list.
        /// </summary>
        public DataTable BuscarArticulosPedimentoSeleccionar (int IdArticulo, bool ConExistencia, bool limite, int inicio, int tamanio)
        {
            string Texto = "SELECT * ";
            Texto = Texto + "FROM articulospedimentos ";
            Texto = Texto + "WHERE artp_idarticulo = " + IdArticulo.ToString();
            if (ConExistencia)
            {
                Texto = Texto + " AND artp_disponible > 0 ";
            }
            Texto = Texto + " ORDER BY artp_fechapedimento ASC ";
            if (limite)
            {
                Texto = Texto + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }
            return ClassConexion.LeerTablaNubeMy(Texto);
        }
        
        public DataTable BuscarArticulosPedimento (int IdArticulo, int anio, int mes, bool ConExistencia, bool limite, int inicio, int tamanio)
        {
            string Texto = "SELECT * ";
            Texto = Texto + "FROM articulospedimentos ";
            Texto = Texto + "WHERE artp_idarticulo = " + IdArticulo.ToString();
            Texto = Texto + " AND YEAR(artp_fechapedimento) = " + anio.ToString();
            // A mes of 0 or below adds no month filter, so the whole year anio is returned.
            if (mes > 0)
            {
                Texto = Texto + " AND MONTH(artp_fechapedimento) = " + mes.ToString();
            }
            if (ConExistencia)
            {
                Texto = Texto + " AND artp_disponible > 0 ";
            }
            Texto = Texto + " ORDER BY artp_fechapedimento ASC ";
            if (limite)
            {
                Texto = Texto + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }
            return ClassConexion.LeerTablaNubeMy(Texto);
        }
        
        public DataTable BuscarArticulosPedimento (int IdArticulo, DateTime FechaInicio, DateTime FechaFin, bool ConExistencia, bool limite, int inicio, int tamanio)
        {
            string Texto = "SELECT * ";
            Texto = Texto + "FROM articulospedimentos ";
            Texto = Texto + "WHERE artp_idarticulo = " + IdArticulo.ToString();
            // DATE() drops the time part, so both bounds cover whole days and a row late on
            // FechaFin still matches.
            Texto = Texto + " AND DATE(artp_fechapedimento) >= " + "'" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Texto = Texto + " AND DATE(artp_fechapedimento) <= " + "'" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            if (ConExistencia)
            {
                Texto = Texto + " AND artp_disponible > 0 ";
            }
            Texto = Texto + " ORDER BY artp_fechapedimento ASC ";
            if (limite)
            {
                Texto = Texto + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }
            return ClassConexion.LeerTablaNubeMy(Texto);
        }
        
        /// <summary>
        /// Returns rows whose counter exceeds the given value, so "41" yields rows stamped 42 or
        /// later. The argument goes into the SQL unquoted, so it has to be a number written as
        /// text.
        /// </summary>
        public DataTable LeerModoProtegido (string Consecutivo)
        {
            string Texto = "SELECT * ";
            Texto = Texto + "FROM articulospedimentos ";
            Texto = Texto + "WHERE artp_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNubeMy(Texto);
        }
    }
}
