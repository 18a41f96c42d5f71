/*
 * Applies a sequence of schema steps to the cloud database, each step as a pair of methods: a Sql
 * method in SQL Server syntax and a My method in MySQL syntax. A Sql method drops the procedure
 * upsql, builds new text between ClassC.InicioSql and ClassC.FinSql, saves it with GuardarSpNube
 * and runs it with LlamarSpNube. A My method builds upmy with InicioMy and FinMy, then saves and
 * calls it without a drop. Each returns false at the first failed ClassC call. The DDL runs only
 * when the procedure is called; the two methods ending in 02052026 instead copy rows from the
 * local zzarticulos straight into the cloud.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        #region 8-02042026

        /// <summary>
        /// Recreates cortesxservicioslibres on the SQL Server side with no primary key and two
        /// nonclustered indexes, both led by sl_idsucursal and sl_idterminal, one ending in
        /// sl_idcortex and one in sl_idcortez. Returns true only when the drop, the save and the
        /// call of upsql all succeed; any false from ClassC stops the method before the next step.
        /// </summary>
        public bool GuardarSql8_02042026()
        {
            // Every Sql method drops upsql first and stops with false if that fails, so the
            // procedure is rebuilt from scratch for each step rather than saved over the text left
            // by the previous one.
            bool bolOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if ( !bolOk)
                return false;

            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            // Everything appended between InicioSql and FinSql is the procedure body, and it runs
            // only when LlamarSpNube calls upsql further down, not while the string is being
            // built.
            Sql.AppendLine(ClassC.InicioSql("upsql"));

            // Dropping before creating lets the step run again without an error for an existing
            // table, but it also discards every row already stored in cortesxservicioslibres.
            Sql.AppendLine("DROP TABLE IF EXISTS cortesxservicioslibres;");
            Sql.AppendLine("CREATE TABLE cortesxservicioslibres "); 
            Sql.AppendLine("( "); 
            Sql.AppendLine("    sl_id INT, "); 
            Sql.AppendLine("    sl_idsucursal INT, "); 
            Sql.AppendLine("    sl_idterminal INT,"); 
            Sql.AppendLine("    sl_idcortex INT, "); 
            Sql.AppendLine("    sl_idcortez INT, "); 
            Sql.AppendLine("    sl_idusuario INT, "); 
            Sql.AppendLine("    sl_idformapago INT, "); 
            Sql.AppendLine("    sl_fecha DATETIME, "); 
            Sql.AppendLine("    sl_folio INT, "); 
            Sql.AppendLine("    sl_idmoneda INT, "); 
            Sql.AppendLine("    sl_tipocambio DECIMAL(10,4), "); 
            Sql.AppendLine("    sl_importem1 DECIMAL(12,2), "); 
            Sql.AppendLine("    sl_enviado TINYINT, "); 
            Sql.AppendLine("    sl_status TINYINT "); 
            Sql.AppendLine(");"); 
            // Both indexes share the sl_idsucursal, sl_idterminal prefix, so a lookup by either
            // cut id within one sucursal and terminal can use an index; naming an index like a
            // column is allowed because SQL Server index names only need to be unique per table.
            Sql.AppendLine("CREATE NONCLUSTERED INDEX sl_idcortex ON cortesxservicioslibres(sl_idsucursal,sl_idterminal,sl_idcortex);"); 
            Sql.AppendLine("CREATE NONCLUSTERED INDEX sl_idcortez ON cortesxservicioslibres(sl_idsucursal,sl_idterminal,sl_idcortez);"); 

            // The same label string is passed to FinMy in the matching My method below.
            Sql.Append(ClassC.FinSql("8-02042026"));

            // Saving and calling are checked separately: a false from GuardarSpNube means upsql
            // was never called, so none of the statements above ran.
            bolOk = ClassC.GuardarSpNube(Sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNube("upsql");

            if (!bolOk)
                return false;

            // Reaching this line means every check passed, so bolOk is true here.
            return bolOk;
        }

        /// <summary>
        /// MySQL counterpart of the method above, with the same columns and types, the two indexes
        /// declared inline as KEY clauses, and the table created as InnoDB with utf8 as its default
        /// charset. Unlike the Sql methods, it makes no call to drop upmy before saving.
        /// </summary>
        public bool GuardarMy8_02042026()
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine(ClassC.InicioMy("upmy"));

            // The DROP comes first, so the IF NOT EXISTS on the next statement always finds the
            // table absent, and the table is always recreated empty.
            sql.AppendLine("DROP TABLE IF EXISTS cortesxservicioslibres;");
            sql.AppendLine("CREATE TABLE IF NOT EXISTS cortesxservicioslibres "); 
            sql.AppendLine("( "); 
            sql.AppendLine("    sl_id INT, "); 
            sql.AppendLine("    sl_idsucursal INT, "); 
            sql.AppendLine("    sl_idterminal INT,"); 
            sql.AppendLine("    sl_idcortex INT, "); 
            sql.AppendLine("    sl_idcortez INT, "); 
            sql.AppendLine("    sl_idusuario INT, "); 
            sql.AppendLine("    sl_idformapago INT, "); 
            sql.AppendLine("    sl_fecha DATETIME, "); 
            sql.AppendLine("    sl_folio INT, "); 
            sql.AppendLine("    sl_idmoneda INT, "); 
            sql.AppendLine("    sl_tipocambio DECIMAL(10,4), "); 
            sql.AppendLine("    sl_importem1 DECIMAL(12,2), "); 
            sql.AppendLine("    sl_enviado TINYINT, "); 
            sql.AppendLine("    sl_status TINYINT, "); 
            sql.AppendLine("    KEY sl_idcortex (sl_idsucursal,sl_idterminal,sl_idcortex), "); 
            sql.AppendLine("    KEY sl_idcortez (sl_idsucursal,sl_idterminal,sl_idcortez) "); 
            sql.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;"); 

            sql.Append(ClassC.FinMy("8-02042026"));

            // The save is the first checked ClassC call here; a false skips the call of upmy, so
            // none of the statements above are executed.
            bool bolOk = ClassC.GuardarSpNubeMy(sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNubeMy("upmy");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// Recreates articulosareasproduccion, pairing an article id with a TINYINT area id (0 to
        /// 255 in SQL Server) and indexing only aap_idarticulo. No uniqueness is enforced, so one
        /// article can appear with several areas.
        /// </summary>
        public bool GuardarSql8_01052026()
        {
            bool bolOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!bolOk)
                return false;

            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.AppendLine(ClassC.InicioSql("upsql"));

            // This drop empties the table; GuardarSql8_02052026 later refills it from zzarticulos.
            Sql.AppendLine("DROP TABLE IF EXISTS articulosareasproduccion;");
            Sql.AppendLine("CREATE TABLE articulosareasproduccion "); 
            Sql.AppendLine("( "); 
            Sql.AppendLine("    aap_idarticulo INT, "); 
            Sql.AppendLine("    aap_idarea TINYINT "); 
            Sql.AppendLine(");"); 
            Sql.AppendLine("CREATE NONCLUSTERED INDEX aap_idarticulo ON articulosareasproduccion(aap_idarticulo);"); 

            Sql.Append(ClassC.FinSql("8-01052026"));

            bolOk = ClassC.GuardarSpNube(Sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNube("upsql");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// MySQL version of the same table. Here TINYINT is signed, so aap_idarea holds -128 to 127
        /// rather than the 0 to 255 of the SQL Server column.
        /// </summary>
        public bool GuardarMy8_01052026()
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine(ClassC.InicioMy("upmy"));

            sql.AppendLine("DROP TABLE IF EXISTS articulosareasproduccion;");
            sql.AppendLine("CREATE TABLE articulosareasproduccion "); 
            sql.AppendLine("( "); 
            sql.AppendLine("    aap_idarticulo INT, "); 
            sql.AppendLine("    aap_idarea TINYINT, "); 
            sql.AppendLine("    KEY aap_idarticulo (aap_idarticulo) "); 
            sql.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;"); 

            sql.Append(ClassC.FinMy("8-01052026"));

            bool bolOk = ClassC.GuardarSpNubeMy(sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNubeMy("upmy");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// Copies article and area pairs from the local zzarticulos table into the cloud SQL Server
        /// articulosareasproduccion. The copy runs directly through EjecutarNonQuery on
        /// ClassAb.CnubeSql while the method executes. The upsql procedure built around it has an
        /// empty body but is still dropped, saved and called, so the step goes through the same
        /// checks as the others.
        /// </summary>
        public bool GuardarSql8_02052026()
        {
            bool bolOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!bolOk)
                return false;

            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.AppendLine(ClassC.InicioSql("upsql"));

            // Rows are read from ClassAb.Clocal, not from the cloud, and ordering by art_id makes
            // the inserts happen in ascending article order.
            String consulta = "SELECT art_id, art_idareaproduccion FROM zzarticulos ORDER BY art_id ASC;";

            DataTable dt = ClassC.LeerDataTable(consulta, ClassAb.Clocal);
            // When ClassAb.DatatableWhithRows returns false, the delete and the inserts are
            // skipped, so the cloud table keeps its previous rows. The method still goes on to
            // save and call upsql.
            bolOk = ClassAb.DatatableWhithRows(dt);

            if (bolOk)
            {
                // Deleting every row before inserting makes the cloud table hold only the pairs
                // copied in this run. A failed delete returns false before any insert, so new rows
                // are never added on top of old ones.
                consulta = "DELETE FROM articulosareasproduccion;";

                bolOk = ClassC.EjecutarNonQuery(consulta, ClassAb.CnubeSql);
                if (!bolOk)
                    return false;

                foreach (DataRow dataRow in dt.Rows)
                {
                    // An item with no production area has nothing to copy, so it is skipped.
                    if (dataRow["art_idareaproduccion"] == DBNull.Value)
                        continue;
                    // Convert.ToInt32 accepts whatever numeric type the column has; a value
                    // outside the Int32 range throws OverflowException, which this method does not
                    // catch.
                    Int32 m_artid = Convert.ToInt32(dataRow["art_id"]);
                    Int32 m_idareaproduccion = Convert.ToInt32(dataRow["art_idareaproduccion"]);

                    // For art_id 15 and area 3, the statement reads INSERT
                    // articulosareasproduccion(aap_idarticulo, aap_idarea) VALUES(15, 3); and the
                    // INTO keyword is optional in T-SQL.
                    consulta = string.Format("INSERT articulosareasproduccion(aap_idarticulo, aap_idarea) VALUES({0}, {1});", m_artid, m_idareaproduccion);
                    ClassC.EjecutarNonQuery(consulta, ClassAb.CnubeSql);
                }
            }

            // Nothing was appended after InicioSql, so upsql carries only the wrapper and the
            // label.
            Sql.Append(ClassC.FinSql("8-02052026"));

            bolOk = ClassC.GuardarSpNube(Sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNube("upsql");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// Performs the same copy against ClassAb.CnubeMy: zzarticulos is read again from the local
        /// connection, the cloud MySQL table is cleared and refilled row by row, and then an upmy
        /// procedure with an empty body is saved and called.
        /// </summary>
        public bool GuardarMy8_02052026()
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine(ClassC.InicioMy("upmy"));

            String consulta = "SELECT art_id, art_idareaproduccion FROM zzarticulos ORDER BY art_id ASC;";

            DataTable dt = ClassC.LeerDataTable(consulta, ClassAb.Clocal);
            bool bolOk = ClassAb.DatatableWhithRows(dt);

            if (bolOk)
            {
                consulta = "DELETE FROM articulosareasproduccion;";

                // A false here returns before the loop and before upmy is saved, so the MySQL
                // table keeps the rows it had.
                bolOk = ClassC.EjecutarNonQuery(consulta, ClassAb.CnubeMy);
                if (!bolOk)
                    return false;

                foreach (DataRow dataRow in dt.Rows)
                {
                    if (dataRow["art_idareaproduccion"] == DBNull.Value)
                        continue;
                    Int32 m_artid = Convert.ToInt32(dataRow["art_id"]);
                    Int32 m_idareaproduccion = Convert.ToInt32(dataRow["art_idareaproduccion"]);

                    // A row with art_id 7 and area 2 becomes VALUES(7, 2); a row whose area is
                    // DBNull was skipped above and produces no statement.
                    consulta = string.Format("INSERT articulosareasproduccion(aap_idarticulo, aap_idarea) VALUES({0}, {1});", m_artid, m_idareaproduccion);
                    ClassC.EjecutarNonQuery(consulta, ClassAb.CnubeMy);
                }
            }

            sql.Append(ClassC.FinMy("8-02052026"));

            bolOk = ClassC.GuardarSpNubeMy(sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNubeMy("upmy");

            if (!bolOk)
                return false;

            return bolOk;
        }

        #endregion 8-02042026

        #region 8-03052026

        /// <summary>
        /// Creates articulospreciosmayoreo and adds a TINYINT flag column defaulting to 0 to six
        /// existing tables. Each row holds four apm_limite values with three decimals and four
        /// apm_precio values with two, for one apm_idarticulo and apm_idsucursal. No key prevents
        /// duplicates of that pair.
        /// </summary>
        public bool GuardarSql8_03052026()
        {
            bool bolOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!bolOk)
                return false;

            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.AppendLine(ClassC.InicioSql("upsql"));

            Sql.AppendLine("DROP TABLE IF EXISTS articulospreciosmayoreo;");
            Sql.AppendLine("CREATE TABLE articulospreciosmayoreo");
            Sql.AppendLine("(");
            Sql.AppendLine("    apm_idarticulo INT, ");
            Sql.AppendLine("    apm_idsucursal INT, ");
            Sql.AppendLine("    apm_activoventa TINYINT, ");
            // DECIMAL(10,3) allows values up to 9999999.999 in the limit columns, while
            // DECIMAL(10,2) allows up to 99999999.99 in the price columns.
            Sql.AppendLine("    apm_limite1 DECIMAL(10,3), ");
            Sql.AppendLine("    apm_limite2 DECIMAL(10,3), ");
            Sql.AppendLine("    apm_limite3 DECIMAL(10,3), ");
            Sql.AppendLine("    apm_limite4 DECIMAL(10,3), ");
            Sql.AppendLine("    apm_precio1 DECIMAL(10,2), ");
            Sql.AppendLine("    apm_precio2 DECIMAL(10,2), ");
            Sql.AppendLine("    apm_precio3 DECIMAL(10,2), ");
            Sql.AppendLine("    apm_precio4 DECIMAL(10,2)");
            Sql.AppendLine("); ");
            Sql.AppendLine("CREATE NONCLUSTERED INDEX apm_idarticulo ON articulospreciosmayoreo(apm_idarticulo, apm_idsucursal); ");
            // Each IF NOT EXISTS block checks INFORMATION_SCHEMA.COLUMNS before running its ALTER,
            // so a later run of upsql skips columns already added instead of failing on a
            // duplicate column name.
            Sql.AppendLine("IF NOT EXISTS");
            Sql.AppendLine("(");
            Sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Sql.AppendLine("    WHERE[TABLE_NAME] = 'cortes1' AND[COLUMN_NAME] = 'cor_tipopreciomayoreo'");
            Sql.AppendLine(")");
            Sql.AppendLine("BEGIN");
            // WITH VALUES makes SQL Server store the DEFAULT 0 in every existing row of this
            // nullable column; without it, those rows would hold NULL.
            Sql.AppendLine("    ALTER TABLE cortes1 ADD cor_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            Sql.AppendLine("END");
            Sql.AppendLine("IF NOT EXISTS");
            Sql.AppendLine("(");
            Sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Sql.AppendLine("    WHERE[TABLE_NAME] = 'cortes2' AND[COLUMN_NAME] = 'cor_tipopreciomayoreo'");
            Sql.AppendLine(")");
            Sql.AppendLine("BEGIN");
            Sql.AppendLine("    ALTER TABLE cortes2 ADD cor_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            Sql.AppendLine("END");
            Sql.AppendLine("IF NOT EXISTS");
            Sql.AppendLine("(");
            Sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Sql.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_activarpreciosmayoreo'");
            Sql.AppendLine(")");
            Sql.AppendLine("BEGIN");
            Sql.AppendLine("    ALTER TABLE ambienteventas ADD amb_activarpreciosmayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            Sql.AppendLine("END");
            Sql.AppendLine("IF NOT EXISTS");
            Sql.AppendLine("(");
            Sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Sql.AppendLine("    WHERE[TABLE_NAME] = 'ticketscanceladosdetalle' AND[COLUMN_NAME] = 'det_tipopreciomayoreo'");
            Sql.AppendLine(")");
            Sql.AppendLine("BEGIN");
            Sql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            Sql.AppendLine("END");
            Sql.AppendLine("IF NOT EXISTS");
            Sql.AppendLine("(");
            Sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Sql.AppendLine("    WHERE[TABLE_NAME] = 'tickets3devdetalle' AND[COLUMN_NAME] = 'det_tipopreciomayoreo'");
            Sql.AppendLine(")");
            Sql.AppendLine("BEGIN");
            Sql.AppendLine("    ALTER TABLE tickets3devdetalle ADD det_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            Sql.AppendLine("END");
            Sql.AppendLine("IF NOT EXISTS");
            Sql.AppendLine("(");
            Sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Sql.AppendLine("    WHERE[TABLE_NAME] = 'ticketsdetallecp' AND[COLUMN_NAME] = 'det_tipopreciomayoreo'");
            Sql.AppendLine(")");
            Sql.AppendLine("BEGIN");
            Sql.AppendLine("    ALTER TABLE ticketsdetallecp ADD det_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            Sql.AppendLine("END");

            Sql.Append(ClassC.FinSql("8-03052026"));

            bolOk = ClassC.GuardarSpNube(Sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNube("upsql");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// MySQL counterpart: builds the same table with an inline KEY on apm_idarticulo and
        /// apm_idsucursal, then adds the flag columns to cortes1, cortes2, ambienteventas,
        /// tickets3devdetalle and ticketsdetallecp with ADD COLUMN IF NOT EXISTS, placing each one
        /// after a named existing column.
        /// </summary>
        public bool GuardarMy8_03052026()
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine(ClassC.InicioMy("upmy"));

            sql.AppendLine("DROP TABLE IF EXISTS articulospreciosmayoreo;");
            sql.AppendLine("CREATE TABLE IF NOT EXISTS articulospreciosmayoreo");
            sql.AppendLine("(");
            sql.AppendLine("    apm_idarticulo INT, "); 
            sql.AppendLine("    apm_idsucursal INT, "); 
            sql.AppendLine("    apm_activoventa TINYINT, "); 
            sql.AppendLine("    apm_limite1 DECIMAL(10,3), ");
            sql.AppendLine("    apm_limite2 DECIMAL(10,3), ");
            sql.AppendLine("    apm_limite3 DECIMAL(10,3), ");
            sql.AppendLine("    apm_limite4 DECIMAL(10,3), ");
            sql.AppendLine("    apm_precio1 DECIMAL(10,2), ");
            sql.AppendLine("    apm_precio2 DECIMAL(10,2), ");
            sql.AppendLine("    apm_precio3 DECIMAL(10,2), ");
            sql.AppendLine("    apm_precio4 DECIMAL(10,2), ");
            sql.AppendLine("    KEY apm_idarticulo (apm_idarticulo,apm_idsucursal) "); 
            sql.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");
            // AFTER cor_reembolso only sets the column position, but it requires cor_reembolso to
            // exist in cortes1; otherwise the ALTER raises an error.
            sql.AppendLine("ALTER TABLE cortes1 ADD COLUMN IF NOT EXISTS cor_tipopreciomayoreo TINYINT AFTER cor_reembolso; "); 
            // The column is declared without a default, so existing rows would hold NULL. This
            // UPDATE sets every row to 0, matching what WITH VALUES does on the SQL Server side.
            // It runs on every call of upmy, not only when the column has just been added.
            sql.AppendLine("UPDATE cortes1 SET "); 
            sql.AppendLine("cor_tipopreciomayoreo = 0;"); 
            sql.AppendLine("ALTER TABLE cortes2 ADD COLUMN IF NOT EXISTS cor_tipopreciomayoreo TINYINT AFTER cor_reembolso; "); 
            sql.AppendLine("UPDATE cortes2 SET "); 
            sql.AppendLine("cor_tipopreciomayoreo = 0;"); 
            // ambienteventas gets amb_activarpreciosmayoreo after amb_sumarservicioaventa,
            // followed by the same UPDATE to 0 over all rows.
            sql.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_activarpreciosmayoreo TINYINT AFTER amb_sumarservicioaventa; "); 
            sql.AppendLine("UPDATE ambienteventas SET "); 
            sql.AppendLine("amb_activarpreciosmayoreo = 0;"); 
            // The two detail tables place det_tipopreciomayoreo after det_cantidadespecial, so
            // both need that column to exist already.
            sql.AppendLine("ALTER TABLE tickets3devdetalle ADD COLUMN IF NOT EXISTS det_tipopreciomayoreo TINYINT AFTER det_cantidadespecial; "); 
            sql.AppendLine("UPDATE tickets3devdetalle SET "); 
            sql.AppendLine("det_tipopreciomayoreo = 0;");
            sql.AppendLine("ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_tipopreciomayoreo TINYINT AFTER det_cantidadespecial; "); 
            sql.AppendLine("UPDATE ticketsdetallecp SET "); 
            sql.AppendLine("det_tipopreciomayoreo = 0;"); 

            sql.Append(ClassC.FinMy("8-03052026"));

            bool bolOk = ClassC.GuardarSpNubeMy(sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNubeMy("upmy");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// Adds cor_tipopreciomayoreo to the table cortes, using the same guarded ALTER and DEFAULT
        /// 0 WITH VALUES as for cortes1 and cortes2 in the previous step. If the column already
        /// exists, the block does nothing.
        /// </summary>
        public bool GuardarSql8_04052026()
        {
            bool bolOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!bolOk)
                return false;

            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.AppendLine(ClassC.InicioSql("upsql"));
            Sql.AppendLine("IF NOT EXISTS");
            Sql.AppendLine("(");
            Sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Sql.AppendLine("    WHERE[TABLE_NAME] = 'cortes' AND[COLUMN_NAME] = 'cor_tipopreciomayoreo'");
            Sql.AppendLine(")");
            Sql.AppendLine("BEGIN");
            Sql.AppendLine("    ALTER TABLE cortes ADD cor_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            Sql.AppendLine("END");

            Sql.Append(ClassC.FinSql("8-04052026"));

            bolOk = ClassC.GuardarSpNube(Sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNube("upsql");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// MySQL side of that step: the column is placed after cor_idcortez, which must already
        /// exist in cortes, and the UPDATE then sets it to 0 in every row.
        /// </summary>
        public bool GuardarMy8_04052026()
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine(ClassC.InicioMy("upmy"));

            sql.AppendLine("ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_tipopreciomayoreo TINYINT AFTER cor_idcortez; "); 
            sql.AppendLine("UPDATE cortes SET "); 
            sql.AppendLine("cor_tipopreciomayoreo = 0;"); 

            sql.Append(ClassC.FinMy("8-04052026"));

            bool bolOk = ClassC.GuardarSpNubeMy(sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNubeMy("upmy");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// Adds det_tipopreciomayoreo to ticketsdetalle behind the same INFORMATION_SCHEMA check,
        /// so a second run leaves the table unchanged.
        /// </summary>
        public bool GuardarSql8_05052026()
        {
            bool bolOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!bolOk)
                return false;

            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.AppendLine(ClassC.InicioSql("upsql"));
            Sql.AppendLine("IF NOT EXISTS");
            Sql.AppendLine("(");
            Sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Sql.AppendLine("    WHERE[TABLE_NAME] = 'ticketsdetalle' AND[COLUMN_NAME] = 'det_tipopreciomayoreo'");
            Sql.AppendLine(")");
            Sql.AppendLine("BEGIN");
            Sql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            Sql.AppendLine("END");

            Sql.Append(ClassC.FinSql("8-05052026"));

            bolOk = ClassC.GuardarSpNube(Sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNube("upsql");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// Places det_tipopreciomayoreo after det_cantidadespecial in ticketsdetalle, as was done
        /// for tickets3devdetalle and ticketsdetallecp, and then sets it to 0 in all rows.
        /// </summary>
        public bool GuardarMy8_05052026()
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine(ClassC.InicioMy("upmy"));

            sql.AppendLine("ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_tipopreciomayoreo TINYINT AFTER det_cantidadespecial; "); 
            sql.AppendLine("UPDATE ticketsdetalle SET "); 
            sql.AppendLine("det_tipopreciomayoreo = 0;"); 

            sql.Append(ClassC.FinMy("8-05052026"));

            bool bolOk = ClassC.GuardarSpNubeMy(sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNubeMy("upmy");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// Applies the same guarded pattern to cotizacionesdetalle, whose flag column is named
        /// cotd_tipopreciomayoreo.
        /// </summary>
        public bool GuardarSql8_06052026()
        {
            bool bolOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!bolOk)
                return false;

            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.AppendLine(ClassC.InicioSql("upsql"));
            Sql.AppendLine("IF NOT EXISTS");
            Sql.AppendLine("(");
            Sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Sql.AppendLine("    WHERE[TABLE_NAME] = 'cotizacionesdetalle' AND[COLUMN_NAME] = 'cotd_tipopreciomayoreo'");
            Sql.AppendLine(")");
            Sql.AppendLine("BEGIN");
            Sql.AppendLine("    ALTER TABLE cotizacionesdetalle ADD cotd_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            Sql.AppendLine("END");

            Sql.Append(ClassC.FinSql("8-06052026"));

            bolOk = ClassC.GuardarSpNube(Sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNube("upsql");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// The ALTER depends on cotd_retiepm2 existing in cotizacionesdetalle for the AFTER
        /// position; the UPDATE then sets the new column to 0 in every row.
        /// </summary>
        public bool GuardarMy8_06052026()
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine(ClassC.InicioMy("upmy"));

            sql.AppendLine("ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_tipopreciomayoreo TINYINT AFTER cotd_retiepm2; "); 
            sql.AppendLine("UPDATE cotizacionesdetalle SET "); 
            sql.AppendLine("cotd_tipopreciomayoreo = 0;"); 

            sql.Append(ClassC.FinMy("8-06052026"));

            bool bolOk = ClassC.GuardarSpNubeMy(sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNubeMy("upmy");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// For almacenesentradas, almacenessalidas and almacenestraspasos, adds an alm_idxxx INT
        /// column defaulting to 0 when it is missing, then removes whatever primary key constraint
        /// the dbo table has. After this step, duplicate values in those tables are no longer
        /// rejected by a primary key.
        /// </summary>
        public bool GuardarSql8_07052026()
        {
            bool bolOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!bolOk)
                return false;

            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.AppendLine(ClassC.InicioSql("upsql"));
            Sql.AppendLine("IF NOT EXISTS "); 
            Sql.AppendLine("( "); 
            // SELECT TOP 1 1 only tests whether a matching row exists, with the same outcome as
            // the SELECT * used in earlier steps.
            Sql.AppendLine("    SELECT TOP 1 1 "); 
            Sql.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS "); 
            Sql.AppendLine("    WHERE [TABLE_NAME] = 'almacenesentradas' AND [COLUMN_NAME] = 'alm_idxxx' "); 
            Sql.AppendLine(") "); 
            Sql.AppendLine("BEGIN "); 
            Sql.AppendLine("    ALTER TABLE almacenesentradas ADD alm_idxxx INT NULL DEFAULT 0 WITH VALUES; "); 
            Sql.AppendLine("END "); 
            // The primary key's name is looked up because ALTER TABLE DROP CONSTRAINT needs a
            // literal name, which is not known in advance. The subquery returns at most one row,
            // since a table has at most one primary key.
            Sql.AppendLine("DECLARE @PKalmacenesentradas sysname = "); 
            Sql.AppendLine("(SELECT CONSTRAINT_NAME "); 
            Sql.AppendLine(" FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS "); 
            Sql.AppendLine(" WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'almacenesentradas' "); 
            Sql.AppendLine(") "); 
            // When the table has no primary key, as on a second run after it was dropped, the
            // variable is NULL and the block is skipped, so the step can be run again.
            Sql.AppendLine("IF @PKalmacenesentradas IS NOT NULL "); 
            Sql.AppendLine("BEGIN "); 
            // The DROP is built as a string and run with sp_executesql because the constraint name
            // comes from a variable; a key named PK_x yields ALTER TABLE dbo.almacenesentradas
            // DROP CONSTRAINT PK_x.
            Sql.AppendLine("    DECLARE @SQL_PKalmacenesentradas NVARCHAR(MAX) = 'ALTER TABLE dbo.almacenesentradas DROP CONSTRAINT ' + @PKalmacenesentradas "); 
            Sql.AppendLine("    EXEC sp_executesql @SQL_PKalmacenesentradas; "); 
            Sql.AppendLine("END "); 
            Sql.AppendLine("IF NOT EXISTS "); 
            Sql.AppendLine("( "); 
            Sql.AppendLine("    SELECT TOP 1 1 "); 
            Sql.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS "); 
            Sql.AppendLine("    WHERE [TABLE_NAME] = 'almacenessalidas' AND [COLUMN_NAME] = 'alm_idxxx' "); 
            Sql.AppendLine(") "); 
            Sql.AppendLine("BEGIN "); 
            Sql.AppendLine("    ALTER TABLE almacenessalidas ADD alm_idxxx INT NULL DEFAULT 0 WITH VALUES; "); 
            Sql.AppendLine("END "); 
            // Each table uses its own variable names because T-SQL does not allow the same
            // variable to be declared twice in one batch or procedure body.
            Sql.AppendLine("DECLARE @PKalmacenessalidas sysname = "); 
            Sql.AppendLine("(SELECT CONSTRAINT_NAME "); 
            Sql.AppendLine(" FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS "); 
            Sql.AppendLine(" WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'almacenessalidas' "); 
            Sql.AppendLine(") "); 
            Sql.AppendLine("IF @PKalmacenessalidas IS NOT NULL "); 
            Sql.AppendLine("BEGIN "); 
            Sql.AppendLine("    DECLARE @SQL_PKalmacenessalidas NVARCHAR(MAX) = 'ALTER TABLE dbo.almacenessalidas DROP CONSTRAINT ' + @PKalmacenessalidas "); 
            Sql.AppendLine("    EXEC sp_executesql @SQL_PKalmacenessalidas; "); 
            Sql.AppendLine("END "); 
            Sql.AppendLine("IF NOT EXISTS "); 
            Sql.AppendLine("( "); 
            Sql.AppendLine("    SELECT TOP 1 1 "); 
            Sql.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS "); 
            Sql.AppendLine("    WHERE [TABLE_NAME] = 'almacenestraspasos' AND [COLUMN_NAME] = 'alm_idxxx' "); 
            Sql.AppendLine(") "); 
            Sql.AppendLine("BEGIN "); 
            Sql.AppendLine("    ALTER TABLE almacenestraspasos ADD alm_idxxx INT NULL DEFAULT 0 WITH VALUES; "); 
            Sql.AppendLine("END "); 
            Sql.AppendLine("DECLARE @PKalmacenestraspasos sysname = "); 
            Sql.AppendLine("(SELECT CONSTRAINT_NAME "); 
            Sql.AppendLine(" FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS "); 
            Sql.AppendLine(" WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'almacenestraspasos' "); 
            Sql.AppendLine(") "); 
            Sql.AppendLine("IF @PKalmacenestraspasos IS NOT NULL "); 
            Sql.AppendLine("BEGIN "); 
            Sql.AppendLine("    DECLARE @SQL_PKalmacenestraspasos NVARCHAR(MAX) = 'ALTER TABLE dbo.almacenestraspasos DROP CONSTRAINT ' + @PKalmacenestraspasos "); 
            Sql.AppendLine("    EXEC sp_executesql @SQL_PKalmacenestraspasos; "); 
            Sql.AppendLine("END "); 

            Sql.Append(ClassC.FinSql("8-07052026"));

            bolOk = ClassC.GuardarSpNube(Sql.ToString());
            if (!bolOk)
                return false;

            bolOk = ClassC.LlamarSpNube("upsql");

            if (!bolOk)
                return false;

            return bolOk;
        }

        /// <summary>
        /// MySQL version: for each of the three tables, redefines alm_id as a plain INT(11) NOT
        /// NULL, drops the PRIMARY index if present and adds a non-unique index named alm_id, so
        /// lookups by alm_id stay indexed while duplicate ids are allowed. It adds no alm_idxxx
        /// column.
        /// </summary>
        public bool GuardarMy8_07052026()
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine(ClassC.InicioMy("upmy"));

            // CHANGE restates alm_id without AUTO_INCREMENT, which removes that attribute if the
            // column had it. This has to come before dropping the primary key, because MySQL
            // refuses to leave an AUTO_INCREMENT column without a key.
            sql.AppendLine("ALTER TABLE almacenesentradas CHANGE alm_id alm_id INT(11) NOT NULL; "); 
            // PRIMARY is the fixed name of a primary key index in MySQL and is backquoted because
            // it is a reserved word; IF EXISTS lets a later run pass once the key is gone.
            sql.AppendLine("ALTER TABLE almacenesentradas DROP INDEX IF EXISTS `PRIMARY`; "); 
            // IF NOT EXISTS keeps a later run from failing on the index created by an earlier one.
            sql.AppendLine("CREATE INDEX IF NOT EXISTS alm_id ON almacenesentradas(alm_id); "); 
            sql.AppendLine("ALTER TABLE almacenessalidas CHANGE alm_id alm_id INT(11) NOT NULL; "); 
            sql.AppendLine("ALTER TABLE almacenessalidas DROP INDEX IF EXISTS `PRIMARY`; "); 
            sql.AppendLine("CREATE INDEX IF NOT EXISTS alm_id ON almacenessalidas(alm_id); "); 
            sql.AppendLine("ALTER TABLE almacenestraspasos CHANGE alm_id alm_id INT(11) NOT NULL; "); 
            sql.AppendLine("ALTER TABLE almacenestraspasos DROP INDEX IF EXISTS `PRIMARY`; "); 
            sql.AppendLine("CREATE INDEX IF NOT EXISTS alm_id ON almacenestraspasos(alm_id); "); 

            // FinMy receives the same label that FinSql gets in the SQL Server method above.
            sql.Append(ClassC.FinMy("8-07052026"));

            bool bolOk = ClassC.GuardarSpNubeMy(sql.ToString());
            if (!bolOk)
                return false;

            // upmy holds the three ALTER and CREATE INDEX pairs, so they reach the database only
            // through this call; a false here returns false.
            bolOk = ClassC.LlamarSpNubeMy("upmy");

            if (!bolOk)
                return false;

            return bolOk;
        }

        #endregion 8-03052026

    }
}
