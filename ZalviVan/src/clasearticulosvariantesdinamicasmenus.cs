/*
 * Builds SQL text for menus of dynamic variants per article (articulosvardinmenus) and for their
 * detail rows (articulosvardinmenusdet), each detail placing a variant at a position inside a
 * menu. Both tables carry a statuss column: UpdateMenuStatus and UpdateDetalleStatus set it to 0,
 * while LeerMenus, SiguientePosicion and SiguientePosicionDet consider only rows with statuss 1.
 * Deactivated rows therefore stay in the tables but drop out of the menu list and the position
 * numbering. Statement builders return text for the caller to run; the Leer methods send their
 * query to ClassC. The All readers return tables with the columns the DataTable insert overloads
 * read, to rebuild an article's menus and details as INSERT text.
 */
using System;
using System.Text;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// The properties hold one menu row, filled only by the id constructor; no other member reads
    /// them.
    /// </summary>
    public class claseArticulosVariantesDinamicasMenus
    {
        public int IdMenu { get; set; }
        public int IdArticulo { get; set; }
        public int Posicion { get; set; }
        public string Nombre { get; set; } = string.Empty;
        public string Titulo { get; set; } = string.Empty;
        public string Prefijo { get; set; } = string.Empty;
        /// <summary>
        /// Holds the same avdm_posicion value as Posicion, kept as text.
        /// </summary>
        public string PosicionStr { get; set; } = string.Empty;
        /// <summary>
        /// Both flags are read with Convert.ToBoolean, while the insert and update builders take
        /// them as ints and write them as given.
        /// </summary>
        public bool AgregarPrefijo { get; set; }
        public bool SumarRestar { get; set; }

        private claseAssortedBase ClassAb = new claseAssortedBase();
        private claseConexion ClassC = new claseConexion();

        #region Constructores
        public claseArticulosVariantesDinamicasMenus() { }

        /// <summary>
        /// Loads the menu whose avdm_id equals idmenu, whatever its status. When
        /// ClassAb.DatatableWhithRows rejects the result, the constructor returns and the
        /// properties keep 0, false and empty strings.
        /// </summary>
        public claseArticulosVariantesDinamicasMenus(int idmenu)
        {
            DataTable dt = LeerMenu(idmenu);

            if (!ClassAb.DatatableWhithRows(dt)) { return; }

            IdMenu = Convert.ToInt32(dt.Rows[0]["avdm_id"]);
            Nombre = Convert.ToString(dt.Rows[0]["avdm_nombre"]);
            Titulo = Convert.ToString(dt.Rows[0]["avdm_titulo"]);
            Prefijo = Convert.ToString(dt.Rows[0]["avdm_prefijo"]);
            IdArticulo = Convert.ToInt32(dt.Rows[0]["avdm_idarticulo"]);
            Posicion = Convert.ToInt32(dt.Rows[0]["avdm_posicion"]);
            PosicionStr = Convert.ToString(dt.Rows[0]["avdm_posicion"]);
            AgregarPrefijo = Convert.ToBoolean(dt.Rows[0]["avdm_agregarprefijo"]);
            SumarRestar = Convert.ToBoolean(dt.Rows[0]["avdm_sumarrestar"]);
        }
        #endregion

        #region Metodos publicos
        /// <summary>
        /// Builds one INSERT per row, in row order. There is no row check here, so an empty table
        /// yields an empty string.
        /// </summary>
        public string InsertMenu(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();

            foreach (DataRow dr in dt.Rows)
            {
                // avdm_id and avdm_posicion are read as text and written unquoted, so the source
                // values carry over. The flags and statuss go through Convert.ToInt32, so a
                // boolean comes out as 1 or 0.
                string idmenu = Convert.ToString(dr["avdm_id"]);
                string nombre = Convert.ToString(dr["avdm_nombre"]);
                string titulo = Convert.ToString(dr["avdm_titulo"]);
                string prefijo = Convert.ToString(dr["avdm_prefijo"]);
                int idarticulo = Convert.ToInt32(dr["avdm_idarticulo"]);
                string posicion = Convert.ToString(dr["avdm_posicion"]);
                int agregarprefijo = Convert.ToInt32(dr["avdm_agregarprefijo"]);
                int sumarrestar = Convert.ToInt32(dr["avdm_sumarrestar"]);
                int statuss = Convert.ToInt32(dr["avdm_statuss"]);

                sb.AppendLine(InsertMenuBase(idmenu, nombre, titulo, prefijo, idarticulo, posicion, agregarprefijo, sumarrestar, statuss));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Text columns are quoted and passed through Escapar. idmenu and posicion are strings
        /// written unquoted, so each can be a number or the name of a variable that SiguienteId or
        /// SiguientePosicion set earlier.
        /// </summary>
        public string InsertMenuBase(string idmenu, string nombre, string titulo, string prefijo, int idarticulo, string posicion, int agregarprefijo, int sumarrestar, int statuss)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("INSERT articulosvardinmenus (");
            sb.AppendLine("avdm_id, ");
            sb.AppendLine("avdm_nombre, ");
            sb.AppendLine("avdm_titulo, ");
            sb.AppendLine("avdm_prefijo, ");
            sb.AppendLine("avdm_idarticulo, ");
            sb.AppendLine("avdm_posicion, ");
            sb.AppendLine("avdm_agregarprefijo, ");
            sb.AppendLine("avdm_sumarrestar, ");
            sb.AppendLine("avdm_statuss ");
            sb.AppendLine(") VALUES (");
            sb.AppendFormat("{0},", idmenu).AppendLine();
            sb.AppendFormat("'{0}',", Escapar(nombre)).AppendLine();
            sb.AppendFormat("'{0}',", Escapar(titulo)).AppendLine();
            sb.AppendFormat("'{0}',", Escapar(prefijo)).AppendLine();
            sb.AppendFormat("{0},", idarticulo).AppendLine();
            sb.AppendFormat("{0},", posicion).AppendLine();
            sb.AppendFormat("{0},", agregarprefijo).AppendLine();
            sb.AppendFormat("{0},", sumarrestar).AppendLine();
            sb.AppendFormat("{0}", statuss).AppendLine();
            sb.AppendLine(");");

            return sb.ToString();
        }

        /// <summary>
        /// Rewrites the name, title, position, prefix and both flags of one menu; avdm_idarticulo
        /// and avdm_statuss keep their stored values.
        /// </summary>
        public string UpdateMenu(int idmenu, string nombre, string titulo, int posicion, string prefijo, int agregarprefijo, int sumarrestar)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE articulosvardinmenus SET ");
            sb.AppendFormat("avdm_nombre = '{0}', ", Escapar(nombre)).AppendLine();
            sb.AppendFormat("avdm_titulo = '{0}', ", Escapar(titulo)).AppendLine();
            sb.AppendFormat("avdm_posicion = {0}, ", posicion).AppendLine();
            sb.AppendFormat("avdm_prefijo = '{0}', ", Escapar(prefijo)).AppendLine();
            sb.AppendFormat("avdm_agregarprefijo = {0}, ", agregarprefijo).AppendLine();
            sb.AppendFormat("avdm_sumarrestar = {0} ", sumarrestar).AppendLine();
            sb.AppendFormat("WHERE avdm_id = {0};", idmenu).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Deactivates a menu without deleting it: the row keeps its id but no longer appears in
        /// LeerMenus or counts in SiguientePosicion. Its details change only through
        /// UpdateDetalleStatus.
        /// </summary>
        public string UpdateMenuStatus(int idmenu)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE articulosvardinmenus SET ");
            sb.AppendLine("avdm_statuss = 0 ");
            sb.AppendFormat("WHERE avdm_id = {0};", idmenu).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Deletes every menu of the article, active or not, matched on avdm_idarticulo; the detail
        /// rows are removed only by DeleteDetalle.
        /// </summary>
        public string DeleteMenu(int idarticulo)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DELETE FROM articulosvardinmenus ");
            sb.AppendFormat("WHERE avdm_idarticulo = {0};", idarticulo).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Sets the named variable to the highest avdm_id in the whole table plus one, with MAX
        /// wrapped in the ClassC.CondicionIf function and 0. Ids 3 and 9 give 10; inactive menus
        /// count too, so their ids are not handed out again.
        /// </summary>
        public string SiguienteId(string idmenu)
        {
            string condicion = ClassC.CondicionIf();

            return "SET " + idmenu + " = (SELECT " + condicion + "(MAX(avdm_id), 0) + 1 AS avdm_id FROM articulosvardinmenus);" + Environment.NewLine;
        }

        /// <summary>
        /// Numbers positions per article over active menus only. With active positions 1, 2 and 5
        /// and an inactive menu at 6, the variable gets 6, the same value the inactive menu holds.
        /// </summary>
        public string SiguientePosicion(string posicion, int idarticulo)
        {
            string condicion = ClassC.CondicionIf();
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("SET {0} ", posicion).AppendLine();
            sb.AppendFormat("= (SELECT {0}(MAX(avdm_posicion), 0) + 1 AS avdm_posicion ", condicion).AppendLine();
            sb.AppendLine("FROM articulosvardinmenus ");
            sb.AppendLine("WHERE avdm_statuss = 1 ");
            sb.AppendFormat("AND avdm_idarticulo = {0});", idarticulo).AppendLine();

            return sb.ToString();
        }

        public DataTable LeerMenu(int idmenu)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM articulosvardinmenus ");
            sb.AppendFormat("WHERE avdm_id = {0};", idmenu).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Returns the active menus of the article ordered by avdm_posicion, the order that
        /// positions from SiguientePosicion build up.
        /// </summary>
        public DataTable LeerMenus(int idarticulo)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM articulosvardinmenus ");
            sb.AppendLine("WHERE avdm_statuss = 1 ");
            sb.AppendFormat("AND avdm_idarticulo = {0} ", idarticulo).AppendLine();
            sb.AppendLine("ORDER BY avdm_posicion ASC;");

            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Reads all menus of the article, whatever their status, from the connection given by
        /// conexion; the avdm_ columns match what InsertMenu reads.
        /// </summary>
        public DataTable LeerMenusAll(int idarticulo, string conexion)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM articulosvardinmenus ");
            sb.AppendFormat("WHERE avdm_idarticulo = {0};", idarticulo).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        /// <summary>
        /// Uses the same row-by-row pattern as InsertMenu for detail rows; this insert writes no id
        /// column of its own, only menu, article, variant, position and status.
        /// </summary>
        public string InsertDetalle(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();

            foreach (DataRow dr in dt.Rows)
            {
                int idmenu = Convert.ToInt32(dr["avdmd_idmenu"]);
                int idarticulo = Convert.ToInt32(dr["avdmd_idarticulo"]);
                int idvariante = Convert.ToInt32(dr["avdmd_idvariante"]);
                // The position is kept as text so the source value goes through unchanged.
                string posicion = Convert.ToString(dr["avdmd_posicion"]);
                int statuss = Convert.ToInt32(dr["avdmd_statuss"]);

                sb.AppendLine(InsertDetalleBase(idmenu, idarticulo, idvariante, posicion, statuss));
            }

            return sb.ToString();
        }

        /// <summary>
        /// posicion is a string written unquoted, so it can be a literal or the variable that a
        /// SiguientePosicionDet statement set.
        /// </summary>
        public string InsertDetalleBase(int idmenu, int idarticulo, int idvariante, string posicion, int statuss)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("INSERT articulosvardinmenusdet (");
            sb.AppendLine("avdmd_idmenu, ");
            sb.AppendLine("avdmd_idarticulo, ");
            sb.AppendLine("avdmd_idvariante, ");
            sb.AppendLine("avdmd_posicion, ");
            sb.AppendLine("avdmd_statuss");
            sb.AppendLine(") VALUES (");
            sb.AppendFormat("{0},", idmenu).AppendLine();
            sb.AppendFormat("{0},", idarticulo).AppendLine();
            sb.AppendFormat("{0},", idvariante).AppendLine();
            sb.AppendFormat("{0},", posicion).AppendLine();
            sb.AppendFormat("{0}", statuss).AppendLine();
            sb.AppendLine(");");

            return sb.ToString();
        }

        /// <summary>
        /// Deactivates all details of a menu, whatever their article, so SiguientePosicionDet stops
        /// counting them. LeerDet does not check avdmd_statuss, so it still returns them.
        /// </summary>
        public string UpdateDetalleStatus(int idmenu)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE articulosvardinmenusdet SET ");
            sb.AppendLine("avdmd_statuss = 0 ");
            sb.AppendFormat("WHERE avdmd_idmenu = {0};", idmenu).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Physically removes the details of one menu within one article; the overload below
        /// removes all details of the article across its menus.
        /// </summary>
        public string DeleteDetalle(int idmenu, int idarticulo)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DELETE FROM articulosvardinmenusdet ");
            sb.AppendFormat("WHERE avdmd_idmenu = {0} ", idmenu).AppendLine();
            sb.AppendFormat("AND avdmd_idarticulo = {0};", idarticulo).AppendLine();

            return sb.ToString();
        }

        public string DeleteDetalle(int idarticulo)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DELETE FROM articulosvardinmenusdet ");
            sb.AppendFormat("WHERE avdmd_idarticulo = {0};", idarticulo).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Gives the next position inside one menu of one article, counting only active details:
        /// with active positions 1 and 4 the variable gets 5.
        /// </summary>
        public string SiguientePosicionDet(string posicion, int idmenu, int idarticulo)
        {
            string condicion = ClassC.CondicionIf();
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("SET {0} ", posicion).AppendLine();
            sb.AppendFormat("= (SELECT {0}(MAX(avdmd_posicion), 0) + 1 AS avdmd_posicion ", condicion).AppendLine();
            sb.AppendLine("FROM articulosvardinmenusdet ");
            sb.AppendLine("WHERE avdmd_statuss = 1 ");
            sb.AppendFormat("AND avdmd_idmenu = {0} ", idmenu).AppendLine();
            sb.AppendFormat("AND avdmd_idarticulo = {0});", idarticulo).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Joins each detail to its variant in articulosvariantesdinamicas for name and display
        /// fields, and to its price for the given horario. Rows are not filtered on avdmd_statuss
        /// and have no set order. A variant with no price row for that horario is dropped by the
        /// inner join.
        /// </summary>
        public DataTable LeerDet(int idmenu, int idarticulo, int idhorario)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            sb.AppendLine("avdmd_idmenu, ");
            sb.AppendLine("avdmd_idarticulo, ");
            sb.AppendLine("avdmd_idvariante, ");
            sb.AppendLine("avdmd_posicion, ");
            sb.AppendLine("avd_id, ");
            sb.AppendLine("avd_nombre, ");
            sb.AppendLine("avd_nombrecorto, ");
            sb.AppendLine("avd_a, ");
            sb.AppendLine("avd_r, ");
            sb.AppendLine("avd_g, ");
            sb.AppendLine("avd_b, ");
            sb.AppendLine("avd_bold, ");
            sb.AppendLine("avd_white, ");
            sb.AppendLine("avd_vernombre, ");
            sb.AppendLine("avd_imagen, ");
            sb.AppendLine("avd_imagenstretch, ");
            sb.AppendLine("avdp_precio ");
            sb.AppendLine("FROM articulosvardinmenusdet ");
            sb.AppendLine("INNER JOIN articulosvariantesdinamicas ");
            sb.AppendLine("ON avdmd_idvariante = avd_id ");
            sb.AppendLine("INNER JOIN articulosvariantesdinamicasprecios ");
            sb.AppendLine("ON avd_id = avdp_idvariante ");
            sb.AppendFormat("WHERE avdmd_idmenu = {0} ", idmenu).AppendLine();
            sb.AppendFormat("AND avdmd_idarticulo = {0} ", idarticulo).AppendLine();
            sb.AppendFormat("AND avdp_idhorario = {0};", idhorario).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Reads all detail rows of the article from a caller-given connection, with the avdmd_
        /// columns that InsertDetalle reads.
        /// </summary>
        public DataTable LeerDetAll(int idarticulo, string conexion)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM articulosvardinmenusdet ");
            sb.AppendFormat("WHERE avdmd_idarticulo = {0};", idarticulo).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the text fits inside a quoted SQL literal: d'oro becomes
        /// d''oro. A null comes back as null, which AppendFormat writes as an empty string, giving
        /// ''.
        /// </summary>
        private string Escapar(string valor)
        {
            return valor == null ? valor : valor.Replace("'", "''");
        }
    }
}
