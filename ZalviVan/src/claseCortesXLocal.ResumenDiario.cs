/*
 * Builds SQL text for reports over the cortes and cortesx tables and passes it to ClassC, getting
 * back either a DataTable or a single Decimal. The daily-summary methods share one SELECT that
 * groups cortes rows by calendar day and sums units, unit amounts, taxes, discounts and totals.
 * They differ only in the WHERE clause: a date range, a cortex id, or a year with an optional
 * month. LeerRepCortesX lists cortesx rows joined to their branch, and LeerRepComVenVenta sums one
 * amount for a single day, with both routing their branch list through ListaIds before it goes
 * into an IN clause.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Globalization;

namespace ZalviVan
{
    public partial class claseCortesXLocal{


        public DataTable LeerCortesResumenDiarioX(DateTime Inicio, DateTime Fin)
        {
            string query = "SELECT ";
            // DATEADD(dd, DATEDIFF(dd, 0, x), 0) counts whole days from day zero and adds them
            // back, dropping the time of day. The same expression must repeat in GROUP BY and
            // ORDER BY so that each output row is one day.
            query += "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importeunitario) AS cor_importeunitario, ";
            // The returned cor_ivas column holds the sum of both tax columns, not cor_ivas alone.
            query += "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            query += "SUM(cor_descuento) AS cor_descuento, ";
            query += "SUM(cor_importe) AS cor_importe ";
            query += "FROM cortes ";
            // Only the date part of Inicio is used, so the range starts at midnight. Fin gets
            // 23:59:59 appended so that records from the whole last day are included.
            query += "WHERE cor_fecha BETWEEN '"+Inicio.ToString("yyyy-MM-dd")+"' ";
            query += " AND '"+Fin.ToString("yyyy-MM-dd")+" 23:59:59' ";
            query += " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            query += " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";
            return ClassC.LeerTablaLocal(query);
        }

        public DataTable LeerCortesResumenDiarioXTotal(int idcortex)
        {
            string query = "SELECT ";
            query += "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importeunitario) AS cor_importeunitario, ";
            query += "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            query += "SUM(cor_descuento) AS cor_descuento, ";
            query += "SUM(cor_importe) AS cor_importe ";
            query += "FROM cortes ";
            // Rows of one cortex id that fall on different days still come back as separate
            // per-day rows.
            query += "WHERE cor_idcortex = " + idcortex.ToString();
            query += " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            query += " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";
            return ClassC.LeerTablaLocal(query);
        }

        public DataTable LeerCortesResumenDiarioXTotal(int Anio, int Mes)
        {
            string query = "SELECT ";
            query += "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importeunitario) AS cor_importeunitario, ";
            query += "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            query += "SUM(cor_descuento) AS cor_descuento, ";
            query += "SUM(cor_importe) AS cor_importe ";
            query += "FROM cortes ";
            query += "WHERE YEAR(cor_fecha) = " + Anio.ToString();
            // A Mes of zero or less drops the month filter, so Mes 3 keeps only the third month of
            // Anio while Mes 0 keeps every day of the year.
            if (Mes > 0)
            {
                query += " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            query += " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            query += " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";
            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Builds the same query as LeerCortesResumenDiarioX.
        /// </summary>
        public DataTable LeerCortesResumenDiarioXTotal(DateTime Inicio, DateTime Fin)
        {
            string query = "SELECT ";
            query += "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importeunitario) AS cor_importeunitario, ";
            query += "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            query += "SUM(cor_descuento) AS cor_descuento, ";
            query += "SUM(cor_importe) AS cor_importe ";
            query += "FROM cortes ";
            query += "WHERE cor_fecha BETWEEN '"+Inicio.ToString("yyyy-MM-dd")+"' ";
            query += " AND '"+Fin.ToString("yyyy-MM-dd")+" 23:59:59' ";
            query += " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            query += " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";
            return ClassC.LeerTablaLocal(query);
        }

        public DataTable LeerRepCortesX(string listasucs,string filtrorep, int anio,int mes,DateTime inicio,DateTime fin) {
            string query = "SELECT ";
            query += "corx_id, ";
            query += "corx_idsucursal, ";
            query += "corx_idterminal, ";
            query += "suc_nombreinterno, ";
            query += "corx_cajeroinicio, ";
            query += "corx_cajerofin, ";
            query += "corx_horainicio, ";
            query += "corx_horafin, ";
            query += "corx_totalrecibos, ";
            query += "corx_totalrecibosc, ";
            query += "corx_totalrecibosr, ";
            query += "corx_totalartc, ";
            query += "corx_totalartr ";
            query += "FROM cortesx ";
            query += "INNER JOIN zzsucursales ";
            query += "ON corx_idsucursal = suc_id ";
            query += "WHERE corx_idsucursal IN(" + ListaIds(listasucs) + ") ";
            // "mes" filters by anio and mes, while "dia" and "rango" both use the inicio–fin range
            // with the whole-day end described above. Any other value adds no date filter, so
            // every date for the listed branches is returned and the date parameters are ignored.
            switch (filtrorep) {
                case "mes":
                    query += " AND YEAR(corx_horainicio) = " + anio.ToString();
                    query += " AND MONTH(corx_horainicio) = " + mes.ToString() + " ";
                    break;
                case "dia":
                case "rango":
                    query += " AND corx_horainicio BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                    query += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
                    break;
            }            
            // Rows come sorted by branch, then terminal, then start time.
            query += "ORDER BY corx_idsucursal ASC, corx_idterminal ASC, corx_horainicio ASC ";
            
            return ClassC.LeerTablaLocal(query);
        }
        public Decimal LeerRepComVenVenta(int idcla2, string listasucs, int anio, int mes, int dia) {
            string query = "SELECT ";
            // ISNULL makes a day with no matching rows yield 0 rather than NULL.
            query += "ISNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            query += "FROM cortes ";
            query += "WHERE cor_idfiltro2 = " + idcla2.ToString();
            query += " AND cor_idsucursal IN(" + ListaIds(listasucs) + ") ";
            // The separate YEAR, MONTH and DAY tests select one calendar day, and an impossible
            // combination such as day 31 of a 30-day month matches nothing and sums to 0.
            query += " AND YEAR(cor_fecha) = " + anio.ToString();
            query += " AND MONTH(cor_fecha) = " + mes.ToString();
            query += " AND DAY(cor_fecha) = " + dia.ToString();
            return ClassC.LeerDecimalLocal(query);
        }

        /// <summary>
        /// Normalizes a comma-separated id list by parsing each part as a long and writing it back
        /// with the invariant culture, e.g. " 12, -3,+7" becomes "12,-3,7". A part that is not a
        /// plain signed integer after trimming makes long.Parse throw, so no query is built. Values
        /// outside the long range throw OverflowException.
        /// </summary>
        private static string ListaIds(string lista)
        {
            // A null or empty list becomes one empty part, and a trailing comma adds one, and each
            // such part fails to parse.
            string[] partes = (lista ?? string.Empty).Split(',');
            string[] ids = new string[partes.Length];
            for (int i = 0; i < partes.Length; i++)
            {
                ids[i] = long.Parse(partes[i].Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", ids);
        }
    }
}
