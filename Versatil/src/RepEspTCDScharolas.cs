/*
 * Turns rows of branch events into a weekly table and prints it through the shared list layout.
 * Semana collects the rows by group id and article id into one row each, adding the units into the
 * column of their weekday and into the two totals. ColumnasSemana describes the matching columns,
 * and Periodo gives the text for the period header. The field names rep_grupo, rep_articulo,
 * rep_dia1 to rep_dia7, rep_total and rep_total2 must agree between Semana and ColumnasSemana. The
 * three helpers are internal and static, so another report can reuse them with a different group
 * column.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Special report per branch (frmSetRepEspTCDS, "SACOS Y CHAROLAS"): the units of each article
    /// in the branch events of the period, one column per weekday (claseCortesX.LeerRepEspTCDSw
    /// sums them by se_numerodia, 1 Sunday to 7 Saturday), with the total in both units of
    /// measure.
    /// </summary>
    public class RepEspTCDScharolas : RepListaSimple
    {
        /// <summary>
        /// Built once for the type. The group field is rep_grupo, the name Semana gives its group
        /// column.
        /// </summary>
        private static readonly Columna[] Columnas = ColumnasSemana("rep_grupo", "SUCURSAL");

        /// <summary>
        /// One header pair: the "PERIODO" label and its value. The totals text is null, so the
        /// totals box is hidden. Rows are grouped by branch id and show the branch name.
        /// </summary>
        public RepEspTCDScharolas(DataTable DtReporte, string MesDiaRango, int Anio, int Mes, DateTime FechaInicio, DateTime FechaFin, bool RestaReciboCancel, bool RestaReciboReem, bool RestaArtCancel, bool RestaArtReem)
            : base("SACOS Y CHAROLAS", new[] { "PERIODO", Periodo(MesDiaRango, Anio, Mes, FechaInicio, FechaFin) }, Columnas,
                  Semana(DtReporte, "suc_nombreinterno", "se_idsucursal"), null)
        {
        }

        /// <summary>
        /// Group column, article, Sunday to Saturday, total and total in the second unit.
        /// </summary>
        internal static Columna[] ColumnasSemana(string campogrupo, string encabezadogrupo)
        {
            // Widths: 3.6 + 5.0 + 7 × 1.8 + 2 × 2.2 = 25.6 cm, more than 19.5, so the base layout
            // turns the page to landscape.
            List<Columna> columnas = new List<Columna>();
            columnas.Add(new Columna(campogrupo, encabezadogrupo, 3.6D));
            columnas.Add(new Columna("rep_articulo", "ARTICULO", 5.0D));
            // The order of dias makes rep_dia1 Sunday and rep_dia7 Saturday, matching
            // se_numerodia.
            string[] dias = { "DOM", "LUN", "MAR", "MIE", "JUE", "VIE", "SAB" };
            for (int i = 0; i < 7; i++)
            {
                columnas.Add(new Columna("rep_dia" + (i + 1).ToString(), dias[i], 1.8D, "{0:N2}", true));
            }
            columnas.Add(new Columna("rep_total", "TOTAL", 2.2D, "{0:N2}", true));
            columnas.Add(new Columna("rep_total2", "TOTAL UM2", 2.2D, "{0:N2}", true));
            return columnas.ToArray();
        }

        /// <summary>
        /// Example: "mes" with Mes 3 starts the text with "03/". Any value other than "mes" or
        /// "dia" gives a "from AL to" range.
        /// </summary>
        internal static string Periodo(string MesDiaRango, int Anio, int Mes, DateTime FechaInicio, DateTime FechaFin)
        {
            switch (MesDiaRango)
            {
                case "mes":
                    return Mes.ToString("00") + "/" + Anio.ToString();
                case "dia":
                    return FechaInicio.ToString("dd/MM/yyyy");
                default:
                    return FechaInicio.ToString("dd/MM/yyyy") + " AL " + FechaFin.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// One row per group (branch or client) and article with the units of each weekday.
        /// </summary>
        internal static DataTable Semana(DataTable dt, string campogrupo, string campoidgrupo)
        {
            // The day and total columns are typed decimal, so the casts below can add to them
            // directly.
            DataTable semana = new DataTable();
            semana.Columns.Add("rep_grupo", typeof(string));
            semana.Columns.Add("rep_articulo", typeof(string));
            for (int i = 1; i <= 7; i++)
            {
                semana.Columns.Add("rep_dia" + i.ToString(), typeof(decimal));
            }
            semana.Columns.Add("rep_total", typeof(decimal));
            semana.Columns.Add("rep_total2", typeof(decimal));
            Dictionary<string, DataRow> renglones = new Dictionary<string, DataRow>();
            foreach (DataRow dr in dt.Rows)
            {
                // The "|" separator keeps id "1" with article "23" apart from id "12" with article
                // "3". The group and article names come from the first row seen for each key.
                string clave = dr[campoidgrupo].ToString() + "|" + dr["se_idarticulo"].ToString();
                DataRow renglon;
                if (!renglones.TryGetValue(clave, out renglon))
                {
                    renglon = semana.NewRow();
                    renglon["rep_grupo"] = dr[campogrupo].ToString();
                    renglon["rep_articulo"] = dr["se_nombrearticulo"].ToString();
                    for (int i = 1; i <= 7; i++)
                    {
                        renglon["rep_dia" + i.ToString()] = 0m;
                    }
                    renglon["rep_total"] = 0m;
                    renglon["rep_total2"] = 0m;
                    semana.Rows.Add(renglon);
                    renglones[clave] = renglon;
                }
                // A day outside 1 to 7 adds its units to rep_total but to no day column, so the
                // days then do not add up to the total.
                int dia = Convert.ToInt32(dr["se_numerodia"]);
                decimal unidades = Decimal(dr, "se_cantidadunidades");
                if (dia >= 1 && dia <= 7)
                {
                    renglon["rep_dia" + dia.ToString()] = (decimal)renglon["rep_dia" + dia.ToString()] + unidades;
                }
                renglon["rep_total"] = (decimal)renglon["rep_total"] + unidades;
                // The second unit is summed on its own; empty cells count as 0 through Decimal.
                renglon["rep_total2"] = (decimal)renglon["rep_total2"] + Decimal(dr, "se_cantidadunidades2");
            }
            // Rows keep the order in which each key first appeared in dt.
            return semana;
        }
    }
}
