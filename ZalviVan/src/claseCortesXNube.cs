/*
 * Builds SQL Server query text over the cortesx and cortes tables and hands each string to
 * ClassC.LeerTablaNube, returning the DataTable it gives back. The first group of methods reads
 * cortesx rows: by id, the latest or highest id, by parent corx_idcortez, by year and month, or by
 * a whole-day range. The rest total cortes rows: units, importe and, in some overloads, cost or
 * profit, grouped per article or per classification pair. Every query filters on idsucursal. A
 * terminal condition is added only when idterminal is above zero, except in
 * LeerArticulosXUtilidadCla2, and a month condition only when mes is above zero. The methods share
 * nothing but the two helper fields and need no call order; overloads taking an article list join
 * articulos and restrict ids with the text ListaEnteros produces.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace ZalviVan
{
    public partial class claseCortesXNube
    {
        /// <summary>
        /// Connection helper behind every read here. Each method builds one SQL string and returns
        /// the LeerTablaNube result for it without changing it.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Helper used in two places: converting the text key in the paged LeerCortesX overload,
        /// and testing the classification tables passed to the two utilidad reports.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCortesXNube(){}

        //LeerCorteXSingle
        public DataTable LeerCorteXSingle(int idsucursal, int idterminal, int idcortex)
        {
            // Reads one cortesx row by corx_id. Branch and terminal must also match, so an id
            // recorded under another branch or terminal yields an empty table.
            string strsql = "SELECT * ";
            strsql += "FROM cortesx ";
            strsql += "WHERE corx_id = " + idcortex;
            strsql += " AND corx_idsucursal = " + idsucursal;//2021.09.23
            strsql += " AND corx_idterminal = " + idterminal;
            return ClassC.LeerTablaNube(strsql);
        }
        /// <summary>
        /// Returns the cortesx row with the highest corx_id for the branch and terminal. TOP 1 with
        /// the descending order keeps that single row, and an empty table comes back when the pair
        /// has no rows.
        /// </summary>
        public DataTable LeerCorteXUltimo(int idsucursal, int idterminal)
        {
            string strsql = "SELECT TOP 1 * ";
            strsql += "FROM cortesx ";
            strsql += "WHERE corx_idsucursal = " + idsucursal;//2021.09.23
            strsql += " AND corx_idterminal = " + idterminal;
            strsql += " ORDER BY corx_id DESC;";
            return ClassC.LeerTablaNube(strsql);
        }
        public DataTable LeerCorteXMaximo(int idsucursal, int idterminal)//040921
        {
            string strsql = "SELECT * ";
            strsql += "FROM cortesx ";
            // The subquery takes the highest corx_id within the given branch and terminal, so
            // this returns that pair's latest closing, or no row when the pair has none.
            strsql += "WHERE corx_id = (SELECT MAX(corx_id) FROM cortesx WHERE corx_idsucursal = " + idsucursal + " AND corx_idterminal = " + idterminal + ") ";
            // These conditions repeat the subquery's branch and terminal, so the outer match stays
            // on that same pair even if corx_id values recur under other branches or terminals.
            strsql += " AND corx_idsucursal = " + idsucursal;//2021.09.23
            strsql += " AND corx_idterminal = " + idterminal;
            return ClassC.LeerTablaNube(strsql);
        }
        /// <summary>
        /// Lists the closings whose corx_idcortez equals idcortez within the branch, newest id
        /// first.
        /// </summary>
        public DataTable ListaCortex(int idsucursal, int idterminal, int idcortez)
        {
            string strsql ="SELECT * ";
                   strsql +="FROM cortesx ";
                   strsql +="WHERE corx_idcortez = " + idcortez;
                   strsql +=" AND corx_idsucursal = " + idsucursal;//20-09-21
            // An idterminal of zero or below leaves the terminal out, so the list spans every
            // terminal of the branch. The same test gates the terminal filter in most methods
            // here.
            if (idterminal > 0)
            {//2022.05.15 
                strsql +=" AND corx_idterminal = " + idterminal;
            }                   
                   strsql +=" ORDER BY corx_id DESC";

            return ClassC.LeerTablaNube(strsql);
        }
        /// <summary>
        /// Lists a branch's closings by the year of corx_horainicio. Passing mes 3 narrows the list
        /// to the third month, while mes 0 keeps all twelve months.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal,int idterminal, int anio, int mes)
        {
            string strsql ="SELECT * ";
                   strsql +="FROM cortesx ";
                   strsql +="WHERE YEAR(corx_horainicio) = " + anio;
            if (mes > 0) 
            {
                strsql += " AND MONTH(corx_horainicio) = " + mes;
            }            
                   // The branch condition follows the optional month. Every piece starts with "
                   // AND ", so the order of these appends does not change which rows match.
                   strsql +=" AND corx_idsucursal = " + idsucursal;//20-09-21   
            if (idterminal > 0)
            {//2022.05.15 
                strsql+=" AND corx_idterminal = " + idterminal;
            }       
            strsql +=" ORDER BY corx_id DESC";

            return ClassC.LeerTablaNube(strsql);
        }
        /// <summary>
        /// Finds closings whose corx_id equals the number ClassAb.Int32v0 returns for letra, within
        /// the branch and the optional terminal. The letra text itself is never placed in the
        /// query.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, string letra, bool limite, int inicio, int tamanio)
        {//17-12-2021
            int numero = ClassAb.Int32v0(letra);
            string strsql = "SELECT * ";
            strsql += "FROM cortesx ";
            strsql += "WHERE corx_id = " + numero;
            strsql += " AND corx_idsucursal = " + idsucursal;//20-09-21
            if (idterminal > 0)
            {//2022.05.15 
                strsql += " AND corx_idterminal = " + idterminal;
            }
            strsql += " ORDER BY corx_id DESC ";
            // With limite set, OFFSET skips inicio rows of the descending order and FETCH NEXT
            // returns at most tamanio of them. For example, inicio 20 with tamanio 10 gives the
            // 21st to 30th rows. SQL Server accepts OFFSET only after ORDER BY, which is why these
            // are appended last. With limite false, every matching row is returned.
            if (limite)
            {
                strsql += " OFFSET " + inicio + " ROWS ";
                strsql += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }
            return ClassC.LeerTablaNube(strsql);
        }
        /// <summary>
        /// Lists closings whose corx_horainicio falls in a whole-day range. inicio is written as a
        /// bare date, so the range starts at that day's midnight; fin has 23:59:59 appended.
        /// Passing the same day for both returns that full day.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal,int idterminal, DateTime inicio, DateTime fin)
        {//31-12-21
            string strsql = "SELECT * ";
            strsql += "FROM cortesx ";
            strsql += "WHERE corx_idsucursal = " + idsucursal;
            // The "yyyy-MM-dd" format drops any time part of inicio and fin, so only their
            // calendar days shape the range.
            strsql += " AND (corx_horainicio BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            strsql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            if (idterminal > 0)
            {//2022.05.15 
                strsql += " AND corx_idterminal = " + idterminal;
            }
            strsql += " ORDER BY corx_id DESC";
            return ClassC.LeerTablaNube(strsql);
        }
        //LeerArticulosxst
        public DataTable LeerArticulosXstx12(int idsucursal,int idterminal, int idcortex, int idcla1, int idcla2)
        {
            // Sums units and importe per article for one closing, identified by cor_idcortex,
            // limited to a single filtro1 and filtro2 pair. Rows are grouped by branch, article id
            // and article name, so an article recorded under two names produces two rows.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo ";
            strsql += "FROM cortes ";
            strsql += "WHERE cor_idcortex = " + idcortex;
            strsql += " AND cor_idsucursal = " + idsucursal;//08-09-21
            strsql += " AND cor_idfiltro1 = " + idcla1;
            strsql += " AND cor_idfiltro2 = " + idcla2;
            
            if(idterminal > 0)
            {//2022.05.15 
                strsql += " AND cor_idterminal = " + idterminal;
            }

            // SQL Server rejects a SELECT column that is neither aggregated nor grouped. Any
            // column added to the select list above must also be added to this GROUP BY.
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo ";
            // Sorting on cor_importe descending puts the articles with the largest sales amount
            // first.
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }
        //xmes
        public DataTable LeerArticulosX(int idsucursal,int idterminal, int anio, int mes, int idcla1, int idcla2)
        {
            // Gives the same per-article totals over a year of cor_fecha, or over one month when
            // mes is above zero, for one filtro1 and filtro2 pair.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo ";
            strsql += "FROM cortes ";
            strsql += "WHERE YEAR(cor_fecha) = " + anio;
            strsql += " AND cor_idsucursal = " + idsucursal;//08-09-21
            strsql += " AND cor_idfiltro1 = " + idcla1;
            strsql += " AND cor_idfiltro2 = " + idcla2;
            if (idterminal > 0)
            {//2022.05.15 
                strsql += " AND cor_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                strsql += " AND MONTH(cor_fecha) = " + mes;
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }

        public DataTable LeerArticulosX(int idsucursal, int idterminal, int anio, int mes, int idcla1, int idcla2, string listaarticulos)
        {
            // Joins articulos to bring in art_factor. Sales rows whose cor_idarticulo has no
            // matching art_id drop out of the totals, and the IN clause keeps only ids found in
            // the ListaEnteros text built from listaarticulos.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo, ";
            strsql += "art_factor ";
            strsql += "FROM cortes ";
            strsql += "INNER JOIN articulos ";
            strsql += "ON cor_idarticulo = art_id ";
            strsql += "WHERE YEAR(cor_fecha) = " + anio;
            strsql += " AND cor_idsucursal = " + idsucursal;//08-09-21
            strsql += " AND cor_idfiltro1 = " + idcla1;
            strsql += " AND cor_idfiltro2 = " + idcla2;
            strsql += " AND cor_idarticulo IN(" + ListaEnteros(listaarticulos) + ") ";
            if (idterminal > 0)
            {//2022.05.15 
                strsql += " AND cor_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                strsql += " AND MONTH(cor_fecha) = " + mes;
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo, ";
            // art_factor is selected without an aggregate, so it has to be grouped too. This adds
            // no split while each article id carries a single factor.
            strsql += " art_factor ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }

        public DataTable LeerArticulosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idcla1, int idcla2)
        {
            // Gives per-article totals for a whole-day range on cor_fecha, from midnight of inicio
            // through 23:59:59 of fin, for one filtro1 and filtro2 pair.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo ";
            strsql += "FROM cortes ";
            strsql += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";//08-09-21
            strsql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";//YYYY-MM-DD HH-MM-SS
            strsql += " AND cor_idsucursal = " + idsucursal;
            strsql += " AND cor_idfiltro1 = " + idcla1;
            strsql += " AND cor_idfiltro2 = " + idcla2;
            if (idterminal > 0)
            {//2022.05.15 
                strsql += " AND cor_idterminal = " + idterminal;
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }
        public DataTable LeerArticulosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idcla1, int idcla2, string listaarticulos)
        {
            // Range version of the article-list overload. It keeps the join for art_factor and the
            // IN restriction, and adds the classification pair condition.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo, ";
            strsql += "art_factor ";
            strsql += "FROM cortes ";
            strsql += "INNER JOIN articulos ";
            strsql += "ON cor_idarticulo = art_id ";
            strsql += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";//08-09-21
            strsql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";//YYYY-MM-DD HH-MM-SS
            strsql += " AND cor_idsucursal = " + idsucursal;
            strsql += " AND cor_idfiltro1 = " + idcla1;
            strsql += " AND cor_idfiltro2 = " + idcla2;
            strsql += " AND cor_idarticulo IN(" + ListaEnteros(listaarticulos) + ") ";
            if (idterminal > 0)
            {//2022.05.15 
                strsql += " AND cor_idterminal = " + idterminal;
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo, ";
            strsql += " art_factor ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }

        /// <summary>
        /// Gives per-article totals for one closing with no classification condition, so every
        /// filtro1 and filtro2 in that closing counts.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int idcortex)
        {
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo ";
            strsql += "FROM cortes ";
            strsql += "WHERE cor_idcortex = " + idcortex;
            strsql += " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {//2022.05.15 
                strsql += " AND cor_idterminal = " + idterminal;
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int idcortex, string listaarticulos)
        {
            // Per-closing totals limited to the listed article ids, with art_factor taken from the
            // joined articulos row.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo, ";
            strsql += "art_factor ";
            strsql += "FROM cortes ";
            strsql += "INNER JOIN articulos ";
            strsql += "ON cor_idarticulo = art_id ";
            strsql += "WHERE cor_idcortex = " + idcortex;
            strsql += " AND cor_idsucursal = " + idsucursal;
            strsql += " AND cor_idarticulo IN(" + ListaEnteros(listaarticulos) + ") ";
            if (idterminal > 0)
            {//2022.05.15 
                strsql += " AND cor_idterminal = " + idterminal;
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo, ";
            strsql += " art_factor ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }

        public DataTable LeerArticulosX(int idsucursal, int idterminal, int anio, int mes)
        {
            // Gives year or month totals per article across all classifications. mes 0 gives the
            // whole year.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo ";
            strsql += "FROM cortes ";
            strsql += "WHERE YEAR(cor_fecha) = " + anio;
            strsql += " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {//2022.05.15 
                strsql += " AND cor_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                strsql += " AND MONTH(cor_fecha) = " + mes;
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int anio, int mes, string listaarticulos)
        {
            // Year or month totals across all classifications, narrowed to the listed article ids
            // and carrying art_factor.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo, ";
            strsql += "art_factor ";
            strsql += "FROM cortes ";
            strsql += "INNER JOIN articulos ";
            strsql += "ON cor_idarticulo = art_id ";
            strsql += "WHERE YEAR(cor_fecha) = " + anio;
            strsql += " AND cor_idsucursal = " + idsucursal;
            strsql += " AND cor_idarticulo IN(" + ListaEnteros(listaarticulos) + ") ";
            if (idterminal > 0)
            {//2022.05.15 
                strsql += " AND cor_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                strsql += " AND MONTH(cor_fecha) = " + mes;
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo, ";
            strsql += " art_factor ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }
        
        public DataTable LeerArticulosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            // Gives whole-day range totals per article across all classifications and, when
            // idterminal is zero or below, all terminals.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo ";
            strsql += "FROM cortes ";
            strsql += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            strsql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            strsql += " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {//2022.05.15 
                strsql += " AND cor_idterminal = " + idterminal;
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }
        public DataTable LeerArticulosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin, string listaarticulos)
        {
            // Whole-day range totals limited to the listed article ids, with art_factor taken from
            // articulos.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo, ";
            strsql += "art_factor ";
            strsql += "FROM cortes ";
            strsql += "INNER JOIN articulos ";
            strsql += "ON cor_idarticulo = art_id ";
            strsql += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            strsql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            strsql += " AND cor_idsucursal = " + idsucursal;
            strsql += " AND cor_idarticulo IN(" + ListaEnteros(listaarticulos) + ") ";
            if (idterminal > 0)
            {//2022.05.15 
                strsql += " AND cor_idterminal = " + idterminal;
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo, ";
            strsql += " art_factor ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }
        //LeerArticulosxs12
        public DataTable LeerArticulosXs12am(int idsucursal,int idcla1, int idcla2, int anio, int mes)
        {
            // Adds a cost column. SUM(cor_cantidadunidades * cor_costo) multiplies each row's
            // units by that row's own cost before adding. For example, 2 units at 5 and 3 units at
            // 6 give 10 + 18 = 28. There is no terminal parameter, so every terminal of the branch
            // counts. Grouping on cor_umimpresion splits an article into separate rows when its
            // sales carry different values there.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo, ";
            strsql += "cor_umimpresion ";
            strsql += "FROM cortes ";
            strsql += "WHERE YEAR(cor_fecha) = " + anio;
            strsql += " AND cor_idsucursal = " + idsucursal;//08-09-21
            strsql += " AND cor_idfiltro1 = " + idcla1;
            strsql += " AND cor_idfiltro2 = " + idcla2;/*300921*/            
            if (mes > 0)
            {
                strsql += " AND MONTH(cor_fecha) = " + mes;
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo, ";
            strsql += " cor_umimpresion ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }
        public DataTable LeerArticulosX(int idsucursal, DateTime inicio, DateTime fin)
        {
            // Gives cost-bearing per-article totals for a whole-day range across all
            // classifications and terminals of the branch.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo, ";
            strsql += "cor_umimpresion ";
            strsql += "FROM cortes ";
            strsql += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";//08-09-21
            strsql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            strsql += " AND cor_idsucursal = " + idsucursal;
              strsql += " GROUP BY ";
              strsql += " cor_idsucursal, ";
              strsql += " cor_idarticulo, ";
              strsql += " cor_nombrearticulo, ";
              strsql += " cor_umimpresion ";
              strsql += " ORDER BY ";
              strsql += " cor_importe DESC";

            return ClassC.LeerTablaNube(strsql);
        }
        public DataTable LeerArticulosX(int idsucursal, int idcla1, int idcla2, DateTime inicio, DateTime fin)
        {
            // Same cost-bearing range totals, restricted to one filtro1 and filtro2 pair.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo, ";
            strsql += "cor_umimpresion ";
            strsql += "FROM cortes ";
            strsql += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";//08-09-21
            strsql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            strsql += " AND cor_idsucursal = " + idsucursal;
            strsql += " AND cor_idfiltro1 = " + idcla1;
            strsql += " AND cor_idfiltro2 = " + idcla2;/*300921*/            
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo, ";
            strsql += " cor_umimpresion ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";

            return ClassC.LeerTablaNube(strsql);
        }
        public DataTable LeerArticulosXUtilidadCla2(int idsucursal, int idterminal, int idcortex)
        {
            // Totals one closing per classification pair and adds profit. Unlike most methods, the
            // terminal condition is always applied, so idterminal 0 matches only rows whose
            // cor_idterminal is 0.
            System.Text.StringBuilder sbsql = new System.Text.StringBuilder();
            sbsql.AppendLine("SELECT ");
            sbsql.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sbsql.AppendLine("SUM(cor_importe) AS cor_importe, ");
            sbsql.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            // Profit per row is importe minus units times cost, then summed. A row with importe
            // 45, 3 units and cost 10 contributes 45 - 30 = 15.
            sbsql.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sbsql.AppendLine("cor_idfiltro1, ");
            sbsql.AppendLine("cor_idfiltro2, ");
            sbsql.AppendLine("articulosclasificacion1.fil_nombre AS cor_cla1, ");
            sbsql.AppendLine("articulosclasificacion2.fil_nombre as cor_cla2 ");
            sbsql.AppendLine("FROM cortes ");
            // Both classification names come from inner joins. A sale whose filtro1 or filtro2 id
            // has no matching fil_id is left out of every total, including units and importe.
            sbsql.AppendLine("INNER JOIN articulosclasificacion1 ");
            sbsql.AppendLine("ON cor_idfiltro1 = articulosclasificacion1.fil_id ");
            sbsql.AppendLine("INNER JOIN articulosclasificacion2 ");
            sbsql.AppendLine("ON cor_idfiltro2 = articulosclasificacion2.fil_id ");
            // AppendFormat adds no line break, so each formatted condition ends in a space to keep
            // it apart from the next clause.
            sbsql.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            sbsql.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            sbsql.AppendFormat("AND cor_idcortex = {0} ", idcortex);
            sbsql.AppendLine("GROUP BY ");
            sbsql.AppendLine("cor_idfiltro1, ");
            sbsql.AppendLine("cor_idfiltro2, ");
            sbsql.AppendLine("articulosclasificacion1.fil_nombre, ");
            sbsql.AppendLine("articulosclasificacion2.fil_nombre ");
            sbsql.AppendLine("ORDER BY ");
            // Rows come back ordered by computed profit, highest first.
            sbsql.AppendLine("cor_utilidad DESC;");

            return ClassC.LeerTablaNube(sbsql.ToString());
        }

        //300921
        public DataTable LeerArticulosXFiltroEspecial(int idsucursal,int anio, int mes, string Articulos)
        {
            // Gives cost-bearing per-article totals, plus art_codigo and art_codigoalterno from
            // articulos, for a year or month across every classification and terminal. Only ids in
            // the ListaEnteros text built from Articulos are included.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo, ";
            strsql += "cor_umimpresion, ";
            strsql += "art_codigo, ";
            strsql += "art_codigoalterno ";
            strsql += "FROM cortes ";
            strsql +="INNER JOIN articulos ";
            strsql +="ON cor_idarticulo = art_id ";
            strsql += "WHERE YEAR(cor_fecha) = " + anio;
            strsql += " AND cor_idsucursal = " + idsucursal;
            strsql += " AND cor_idarticulo IN(" + ListaEnteros(Articulos) + ") ";
            if (mes > 0)
            {
                strsql += " AND MONTH(cor_fecha) = " + mes;
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo, ";
            strsql += " cor_umimpresion, ";
            strsql += " art_codigo, ";
            strsql += " art_codigoalterno ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";
            return ClassC.LeerTablaNube(strsql);
        }
        public DataTable LeerArticulosXFiltroEspecial(int idsucursal,DateTime inicio, DateTime fin, string Articulos)
        {
            // Whole-day range version of the same report: same columns, join and article-id
            // restriction.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo, ";
            strsql += "cor_umimpresion, ";
            strsql += "art_codigo, ";
            strsql += "art_codigoalterno ";
            strsql += "FROM cortes ";
            strsql += "INNER JOIN articulos ";
            strsql += "ON cor_idarticulo = art_id ";
            strsql += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";//08-09-21
            strsql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            strsql += " AND cor_idsucursal = " + idsucursal;
            strsql += " AND cor_idarticulo IN(" + ListaEnteros(Articulos) + ") ";
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo, ";
            strsql += " cor_umimpresion, ";
            strsql += " art_codigo, ";
            strsql += " art_codigoalterno ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";

            return ClassC.LeerTablaNube(strsql);
        }

        //30-09-21
        public DataTable LeerXutilidadArticulos(int idsucursal, bool xmes, int anio, int mes, 
        DateTime inicio, DateTime fin, DataTable dtClas, string articulos)
        {
            // xmes chooses the period. True uses anio, and mes when it is above zero; false uses
            // the inicio-to-fin whole-day range. The arguments of the mode not chosen are ignored.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idarticulo, ";
            strsql += "cor_nombrearticulo, ";
            strsql += "cor_umimpresion ";
            strsql += "FROM cortes ";
            strsql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes) 
            {
                strsql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    strsql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else 
            {
                strsql += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                strsql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }
            // When ClassAb.DatatableWhithRows accepts dtClas, the temp_idcla2 values of its rows
            // become an IN list on cor_idfiltro2. Otherwise no classification condition is added.
            if (ClassAb.DatatableWhithRows(dtClas))
            {
                string cad = string.Empty;
                foreach(DataRow dr in dtClas.Rows)
                {
                    // Each value gets a leading comma, and the first comma is stripped afterward.
                    // Ids 4 and 7 build ",4,7", which becomes "4,7". Convert.ToInt32 puts only the
                    // numeric form of each value into the query.
                    cad += "," + Convert.ToInt32(dr["temp_idcla2"]);
                }
                cad = cad.Substring(1);
                strsql+= " AND cor_idfiltro2 IN(" + cad + ") ";
            }
            // An article list that is empty or only spaces adds no article condition, so every
            // article sold in the period is totaled.
            if (articulos.Trim().Length > 0)
            {
                strsql+= " AND cor_idarticulo IN(" + ListaEnteros(articulos) + ") ";
            }
            
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idarticulo, ";
            strsql += " cor_nombrearticulo, ";
            strsql += " cor_umimpresion ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";

            return ClassC.LeerTablaNube(strsql);
        }

        //altaxutilidad
        public DataTable LeerXutilidadFamilias(int idsucursal, bool xmes, int anio, int mes, 
        DateTime inicio, DateTime fin, DataTable dtClas)
        {
            // Totals units, importe and cost per filtro1 id. MAX(cor_nombrefiltro1) supplies one
            // name per group without grouping on the name, so differing names under one id still
            // produce a single row.
            string strsql = "SELECT ";
            strsql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            strsql += "SUM(cor_importe) AS cor_importe, ";
            strsql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            strsql += "MAX(cor_nombrefiltro1) AS cor_nombrefiltro1, ";
            strsql += "cor_idsucursal, ";
            strsql += "cor_idfiltro1 ";
            strsql += "FROM cortes ";
            strsql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes) 
            {
                strsql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    strsql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else 
            {
                strsql += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                strsql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }
            if (ClassAb.DatatableWhithRows(dtClas))
            {
                // The list starts at "0", so every id can be appended with a leading comma and
                // nothing needs stripping. Ids 4 and 7 give "0,4,7", which also lets rows whose
                // cor_idfiltro1 is 0 through.
                string cad = "0";
                foreach (DataRow dr in dtClas.Rows)
                {
                    cad += "," + Convert.ToInt32(dr["temp_idcla1"]);
                }
                strsql += " AND cor_idfiltro1 IN(" + cad + ") ";
            }
            strsql += " GROUP BY ";
            strsql += " cor_idsucursal, ";
            strsql += " cor_idfiltro1 ";
            strsql += " ORDER BY ";
            strsql += " cor_importe DESC";

            return ClassC.LeerTablaNube(strsql);
        }
    }//Fin de la clase cortes 15/1/19
}
