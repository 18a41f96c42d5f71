/*
 * Builds SQL script text for the articulospedimentos table and forwards reads, searches, deletes
 * and direct updates to one of two backend objects. The two script methods only return text and
 * never touch a database. Every other method reads claseTemporal.NubeAmazon at call time, so
 * changing that flag mid-run reroutes later calls. Both backend objects are created with each
 * instance and kept for its lifetime.
 */
using System;
using System.Data;
using System.Globalization;

namespace ZalviVan
{
    /// <summary>
    /// Customs import (pedimento) records for each article; the methods route to the MySQL or SQL
    /// Server cloud class depending on claseTemporal.NubeAmazon.
    /// </summary>
    public class claseArticulosPedimentos
    {
        /// <summary>
        /// Backend used whenever claseTemporal.NubeAmazon is false; created with this object, so
        /// every instance holds its own copy.
        /// </summary>
        claseArticulosPedimentosNube ClassArtPedim = new claseArticulosPedimentosNube();
        /// <summary>
        /// Backend used whenever claseTemporal.NubeAmazon is true.
        /// </summary>
        claseArticulosPedimentosNubeMy ClassArtPedimMy = new claseArticulosPedimentosNubeMy();

        /// <summary>
        /// Does nothing; the two field initializers above do all the setup.
        /// </summary>
        public claseArticulosPedimentos()
        {

        }

        #region Scripts
        /// <summary>
        /// Builds insert script text; the text and date columns are quoted, and the numbers are
        /// formatted with the invariant culture.
        /// </summary>
        public string InsertArticuloPedimentoStr(long consecutivo, int idarticulo, int idpedimento, string pedimento, DateTime fechapedimento, decimal disponible)
        {
            string Script;
            string sql;
            // Only placeholders {3} and {4} sit inside quotes in the template, so the text and
            // date must be escaped before they are substituted.
            sql = "INSERT articulospedimentos " +
                "(artp_consecutivo, " +
                "artp_idarticulo, " +
                "artp_idpedimento, " +
                "artp_pedimento, " +
                "artp_fechapedimento, " +
                "artp_disponible) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "'{3}', " +
                "'{4}', " +
                "{5} " +
                ");" + Environment.NewLine;
            // Single quotes are doubled and null becomes an empty string. For example, consecutivo
            // 5, idarticulo 10, idpedimento 3, pedimento A'B and disponible 12.5 give VALUES (5,
            // 10, 3, 'A''B', '<date>', 12.5 ). The invariant culture keeps 12.5 from printing with
            // a comma.
            Script = string.Format(CultureInfo.InvariantCulture, sql,
                consecutivo,
                idarticulo,
                idpedimento,
                (pedimento ?? string.Empty).Replace("'", "''"),
                fechapedimento.ToString("yyyy-MM-dd HH:mm:ss"),
                disponible);
            // The insert ends with a newline, so several scripts can be appended into one batch.
            return Script;
        }

        /// <summary>
        /// cantidad is added to the stored quantity, so a sale should pass a negative value.
        /// </summary>
        public bool UpdatePedimentoDisponibleBool(long consecutivo, int idarticulopedimento, decimal cantidad)
        {
            bool exito = false;
            // The flag is read on each call, not cached.
            if (claseTemporal.NubeAmazon)
            {
                // The backend's result is returned unchanged; the false start value is always
                // overwritten.
                exito = ClassArtPedimMy.UpdatePedimentoDisponibleBool(consecutivo, idarticulopedimento, cantidad);
            }
            else
            {
                exito = ClassArtPedim.UpdatePedimentoDisponibleBool(consecutivo, idarticulopedimento, cantidad);
            }
            return exito;
        }

        /// <summary>
        /// Relative update: a stored 10 with cantidad -3 leaves 7, so the same script run twice
        /// subtracts twice.
        /// </summary>
        public string UpdatePedimentoDisponibleStr(long consecutivo, int idarticulopedimento, decimal cantidad)
        {
            string Script;
            string sql;
            // Besides the relative quantity change, this also overwrites artp_consecutivo with the
            // passed value, and it matches rows by artp_id. Unlike the insert, the text has no
            // trailing newline.
            sql = "UPDATE articulospedimentos SET " +
                    "artp_consecutivo = {0}, " +
                    "artp_disponible = artp_disponible + {1} " +
                    "WHERE artp_id = {2};";
            // A negative cantidad prints with its sign, as in "artp_disponible + -2.5". That is
            // still a valid expression, and the invariant culture keeps the decimal point.
            Script = string.Format(CultureInfo.InvariantCulture, sql,
                consecutivo,
                cantidad,
                idarticulopedimento);
            return Script;
        }

        /// <summary>
        /// Deletes through the backend directly and returns its success flag instead of script
        /// text.
        /// </summary>
        public bool BorrarArticuloPedimento(int idarticulopedimento)
        {
            bool exito = false;
            if (claseTemporal.NubeAmazon)
            {
                exito = ClassArtPedimMy.BorrarArticuloPedimento(idarticulopedimento); ;
            }
            else
            {
                exito = ClassArtPedim.BorrarArticuloPedimento(idarticulopedimento);
            }
            return exito;
        }
        #endregion

        #region METODOS
        // Metodos
        public long SiguienteConsecutivo()
        {
            // The 0 start value is replaced in both branches, so callers get whatever number the
            // backend returns.
            long Consecutivo = 0;
            if (claseTemporal.NubeAmazon)
            {
                Consecutivo = ClassArtPedimMy.SiguienteConsecutivo();
            }
            else
            {
                Consecutivo = ClassArtPedim.SiguienteConsecutivo();
            }
            return Consecutivo;
        }

        public DataTable LeerArtPedimentos(string pedimento)
        {
            // This empty table is discarded in both branches; callers get the backend's table
            // itself.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtPedimMy.LeerArtPedimentos(pedimento);
            }
            else
            {
                dt = ClassArtPedim.LeerArtPedimentos(pedimento);
            }
            return dt;
        }
        //Obtener
        public DataTable LeerArticulosPedimento(int IdArticuloPedimento)
        {
            // Looks up by the numeric row id, unlike LeerArtPedimentos, which takes pedimento
            // text.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtPedimMy.LeerArticulosPedimento(IdArticuloPedimento);
            }
            else
            {
                dt = ClassArtPedim.LeerArticulosPedimento(IdArticuloPedimento);
            }
            return dt;
        }

        //Busqueda
        public DataTable BuscarArticulosPedimentoSeleccionar(int IdArticulo, bool ConExistencia,
            bool limite, int inicio, int tamanio)
        {
            // All five arguments are forwarded unchanged and in the same order to whichever
            // backend is selected.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtPedimMy.BuscarArticulosPedimentoSeleccionar(IdArticulo, ConExistencia, limite, inicio, tamanio);
            }
            else
            {
                dt = ClassArtPedim.BuscarArticulosPedimentoSeleccionar(IdArticulo, ConExistencia, limite, inicio, tamanio);
            }
            return dt;
        }

        /// <summary>
        /// A mes of 0 or less leaves the month filter out, and the search then covers the whole
        /// year.
        /// </summary>
        public DataTable BuscarArticulosPedimento(int IdArticulo, int anio, int mes, bool ConExistencia,
            bool limite, int inicio, int tamanio)
        {
            // Year and month overload; the compiler picks it over the date-range overload when
            // anio and mes are ints.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtPedimMy.BuscarArticulosPedimento(IdArticulo, anio, mes, ConExistencia,
                    limite, inicio, tamanio);
            }
            else
            {
                dt = ClassArtPedim.BuscarArticulosPedimento(IdArticulo, anio, mes, ConExistencia,
                    limite, inicio, tamanio);
            }
            return dt;
        }

        public DataTable BuscarArticulosPedimento(int IdArticulo, DateTime FechaInicio, DateTime FechaFin, bool ConExistencia,
            bool limite, int inicio, int tamanio)
        {
            // Date-range overload; FechaInicio and FechaFin are passed through without any check
            // of their order.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtPedimMy.BuscarArticulosPedimento(IdArticulo, FechaInicio, FechaFin, ConExistencia,
                    limite, inicio, tamanio);
            }
            else
            {
                dt = ClassArtPedim.BuscarArticulosPedimento(IdArticulo, FechaInicio, FechaFin, ConExistencia,
                    limite, inicio, tamanio);
            }
            return dt;
        }

        /// <summary>
        /// The consecutivo is passed as text and parsed by the backend class.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // The string goes through here untouched, so any format check happens only in the
            // backend.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtPedimMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassArtPedim.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }

        #endregion
    }
}
