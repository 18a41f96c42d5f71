/*
 * Works on local copies of special filters in tables zzarticulosfiltrosespeciales and
 * zzarticulosfiltrosespecialesdetalle through claseConexion's Local methods. Write methods run
 * nothing: InsertFiltroStr, DeleteFiltroStr and their detail counterparts each return one SQL
 * statement ending in ';' plus a newline, so a caller can join several into one script and execute
 * it separately. Read methods query immediately, and most of them see only filters with
 * artf_status = 1. The int constructor loads one filter into the public properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZalviVan
{
    public class claseArticulosFiltrosEspecialesLocal
    {
        /// <summary>
        /// ActivoX, ActivoZ and Favorito are filled from the same columns as ActivoXint, ActivoZint
        /// and Favoritoint, once converted to bool and once to int.
        /// </summary>
        public int IdFiltro { get; set; }
        public string Nombre { get; set; } = String.Empty;
        public bool ActivoX { get; set; }
        public bool ActivoZ { get; set; }
        public bool Favorito { get; set; }
        public int ActivoXint { get; set; }
        public int ActivoZint { get; set; }
        public int Favoritoint { get; set; }
        public int Statuss { get; set; }

        private claseConexion ClassConexion = new claseConexion();

        public claseArticulosFiltrosEspecialesLocal() { }
        /// <summary>
        /// Uses only the first row of LeerFiltro(idfiltro). When there is no row, every property
        /// keeps its default (0, an empty string, false).
        /// </summary>
        public claseArticulosFiltrosEspecialesLocal(int idfiltro)
        {
            DataTable dtFiltro = LeerFiltro(idfiltro);
            if (dtFiltro != null && dtFiltro.Rows.Count > 0)
            {
                IdFiltro = Convert.ToInt32(dtFiltro.Rows[0]["artf_id"]);
                Nombre = dtFiltro.Rows[0]["artf_nombre"].ToString();
                ActivoX = Convert.ToBoolean(dtFiltro.Rows[0]["artf_activox"]);
                ActivoZ = Convert.ToBoolean(dtFiltro.Rows[0]["artf_activoz"]);
                Favorito = Convert.ToBoolean(dtFiltro.Rows[0]["artf_favorito"]);
                // The same columns read as bools above are converted again to int. A bool value
                // gives 1 for true and 0 for false, and a DBNull in any column makes Convert
                // throw.
                ActivoXint = Convert.ToInt32(dtFiltro.Rows[0]["artf_activox"]);
                ActivoZint = Convert.ToInt32(dtFiltro.Rows[0]["artf_activoz"]);
                Favoritoint = Convert.ToInt32(dtFiltro.Rows[0]["artf_favorito"]);
                Statuss = Convert.ToInt32(dtFiltro.Rows[0]["artf_status"]);
            }
        }

        /// <summary>
        /// Unlike the cloud inserts, artf_id is written explicitly here.
        /// </summary>
        public string InsertFiltroStr(Int64 Consecutivo, int IdFiltro, string Nombre, int ActivoX, int ActivoZ, int favorito, int Statuss)
        {
            // Nombre is quoted and escaped by doubling single quotes, so "Mike's" becomes
            // 'Mike''s', and null becomes ''. The numeric values are inserted unquoted as their
            // String.Format text.
            string sql = String.Format(
                "INSERT zzarticulosfiltrosespeciales " +
                "(artf_consecutivo, " +
                "artf_id, " +
                "artf_nombre, " +
                "artf_activox, " +
                "artf_activoz, " +
                "artf_favorito, " +
                "artf_status) " +
                "VALUES " +
                "({0}, " +
                "{1}, " +
                "'{2}', " +
                "{3}, " +
                "{4}, " +
                "{5}, " +
                "{6} " +
                ");" + Environment.NewLine, 
                Consecutivo, IdFiltro, (Nombre ?? String.Empty).Replace("'", "''"), ActivoX, ActivoZ, favorito, Statuss);

            return sql;
        }

        /// <summary>
        /// Removes only the header row. Detail rows for the same id need DeleteFiltroDetalleStr.
        /// </summary>
        public string DeleteFiltroStr(int idfiltro)
        {
            string sql = String.Format(
                "DELETE FROM zzarticulosfiltrosespeciales " +
                "WHERE artf_id = {0};" + Environment.NewLine, 
                idfiltro);

            return sql;
        }

        /// <summary>
        /// No status filter here, so this also returns filters whose artf_status is not 1.
        /// </summary>
        public DataTable LeerFiltro(int IdFiltro)
        {
            string sql = String.Empty;
            sql += "SELECT * ";
            sql += "FROM zzarticulosfiltrosespeciales ";
            sql += "WHERE artf_id = " + IdFiltro;

            return ClassConexion.LeerTablaLocal(sql);
        }

        public DataTable LeerFiltrosActivosX()
        {
            string sql = String.Empty;
            sql += "SELECT * ";
            sql += "FROM zzarticulosfiltrosespeciales ";
            // Only rows with status 1 that are still flagged active are returned.
            sql += "WHERE artf_status = 1 AND artf_activox = 1";

            return ClassConexion.LeerTablaLocal(sql);
        }

        public DataTable LeerFiltrosActivosZ()
        {
            string sql = String.Empty;
            sql += "SELECT * ";
            sql += "FROM zzarticulosfiltrosespeciales ";
            sql += "WHERE artf_status = 1 AND artf_activoz = 1";

            return ClassConexion.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Rows.Count converted to bool gives false for 0 and true for any positive count, so
        /// duplicates also give true. Only status-1 rows are counted, and the name comparison
        /// follows the database's collation, for example in case sensitivity.
        /// </summary>
        public bool ExisteFiltro(string Filtro)
        {
            string sql = "SELECT ";
            sql += "artf_nombre ";
            sql += "FROM zzarticulosfiltrosespeciales ";
            sql += "WHERE artf_status = 1 ";
            sql += "AND artf_nombre = '" + (Filtro ?? String.Empty).Replace("'", "''") + "'";

            return Convert.ToBoolean(ClassConexion.LeerTablaLocal(sql).Rows.Count);
        }

        /// <summary>
        /// Letra is matched anywhere in the name, with quotes doubled; a % or _ inside Letra acts
        /// as a LIKE wildcard. A null Letra matches every active filter.
        /// </summary>
        public DataTable BuscarFiltros(string Letra, bool limite, int inicio, int tamanio)
        {
            string sql = String.Empty;
            sql += "SELECT * ";
            sql += "FROM zzarticulosfiltrosespeciales ";
            sql += "WHERE artf_status = 1 ";
            sql += "AND (artf_nombre LIKE '%" + (Letra ?? String.Empty).Replace("'", "''") + "%')";
            sql += " ORDER BY artf_nombre ASC ";

            if (limite)
            {
                // In T-SQL, OFFSET/FETCH requires the ORDER BY above. For example, inicio 20 and
                // tamanio 10 skip 20 rows and return rows 21 to 30 of the name-sorted list.
                sql += " OFFSET " + inicio + " ROWS ";
                sql += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(sql);
        }

        public DataTable ListaFiltros()
        {
            string sql = String.Empty;
            sql += "SELECT * ";
            sql += "FROM zzarticulosfiltrosespeciales ";
            sql += "WHERE artf_status = 1 ";
            sql += "ORDER BY artf_nombre ASC";

            return ClassConexion.LeerTablaLocal(sql);
        }

        /// <summary>
        /// MAX covers rows of every status. On an empty table, MAX yields NULL, and the string
        /// returned for that case depends on LeerStringLocal with its true flag.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string sql = "SELECT ";
            sql += "MAX(artf_consecutivo) AS artf_consecutivo ";
            sql += "FROM zzarticulosfiltrosespeciales ";

            return ClassConexion.LeerStringLocal(sql, true);
        }

        //DETALLE DE FILTROS
        public string InsertFiltroDetalleStr(int idfiltro, int idarticulo)
        {
            // Only the two ids are written, and no existing pair is checked, so the same article
            // can be listed twice for a filter.
            string sql = String.Format(
                "INSERT zzarticulosfiltrosespecialesdetalle " +
                "(afd_idfiltro, " +
                "afd_idarticulo) " +
                "VALUES " +
                "({0}, " +
                "{1} " +
                ");" + Environment.NewLine, 
                idfiltro, idarticulo);

            return sql;
        }

        /// <summary>
        /// Clears all detail rows of one filter in a single statement.
        /// </summary>
        public string DeleteFiltroDetalleStr(int idfiltro)
        {
            string sql = String.Format(
                "DELETE FROM zzarticulosfiltrosespecialesdetalle " +
                "WHERE afd_idfiltro = {0};" + Environment.NewLine, 
                idfiltro);

            return sql;
        }

        public DataTable LeerFiltroDetalle(int idfiltro)
        {
            string sql = String.Empty;
            sql += "SELECT * ";
            sql += "FROM zzarticulosfiltrosespecialesdetalle ";
            sql += "WHERE afd_idfiltro = " + idfiltro;

            return ClassConexion.LeerTablaLocal(sql);
        }

        /// <summary>
        /// The inner join drops detail rows whose article id has no match in zzarticulos, so this
        /// can return fewer rows than LeerFiltroDetalle.
        /// </summary>
        public DataTable LeerFiltroDetalleExportar(int idfiltro)
        {
            string sql = "SELECT ";
            sql += "art_codigo, ";
            sql += "art_nombre ";
            sql += "FROM zzarticulosfiltrosespecialesdetalle ";
            sql += "INNER JOIN zzarticulos ";
            sql += "ON afd_idarticulo = art_id ";
            sql += "WHERE afd_idfiltro = " + idfiltro;

            return ClassConexion.LeerTablaLocal(sql);
        }

        public string LeerListaArticulosDetalle(int idfiltro)
        {
            DataTable dt = LeerFiltroDetalle (idfiltro);
            // Starts with a "0" placeholder, appends ",id" for each row, then drops the first two
            // characters. For example, rows 5 and 9 give "0,5,9" and then "5,9". With no rows, the
            // string stays "0" (length 1), so the result is "0" rather than empty.
            string detalle = "0";
            foreach (DataRow dr in dt.Rows)
            {
                detalle += "," + dr["afd_idarticulo"].ToString();
            }

            if (detalle.Length > 2)
            {
                detalle = detalle.Substring(2);
            }

            return detalle;
        }

        /// <summary>
        /// Uses the same rows as LeerListaArticulosDetalle but returns ints with no "0"
        /// placeholder, so a filter without details gives an empty list.
        /// </summary>
        public List<int> LeerListaArticulosDetalleList(int idfiltro)
        {
            DataTable dt = LeerFiltroDetalle(idfiltro);
            List<int> detalle = new List<int>();

            foreach (DataRow dr in dt.Rows)
            {
                int iddetalle = Convert.ToInt32 (dr["afd_idarticulo"]);
                detalle.Add(iddetalle);
            }
            return detalle;
        }
    }
}
