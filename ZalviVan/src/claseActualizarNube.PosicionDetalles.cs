/*
 * Builds versioned schema-upgrade scripts for a cloud database and runs them, in pairs: each
 * GuardarSql method writes SQL Server statements into the upsql procedure, and each GuardarMy
 * method writes INNODB-style statements into upmy. A GuardarSql method first drops upsql, and
 * continues only if ClassC.BorrarSpNube returns true. It then puts its statements between the text
 * from ClassC.InicioSql and ClassC.FinSql, stores the result with GuardarSpNube and calls it with
 * LlamarSpNube. The GuardarMy methods skip the drop and use the My counterparts. A false from any
 * step stops the chain and becomes the method's result. Most steps are guarded so a rerun skips
 * columns or tables that already exist, but several data resets run every time.
 */
using System;

namespace ZalviVan
{

    /////////////
    // VERSION //
    /////////////

    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds cli_idatendidopor to clientes and two date columns to pedidosdectes, and creates
        /// articuloscomisiones and ambientecompras. Both new tables are then refilled from the
        /// current sucursales and articulos rows, so the script text depends on live data.
        /// </summary>
        public bool GuardarSql4_01092022()
        {
            // The drop runs first; if it reports failure, no script is built and false is returned
            // straight away.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                string sql = ClassC.InicioSql("upsql");

                // The INFORMATION_SCHEMA lookup makes the ALTER conditional, so rerunning the
                // upgrade does not fail on an existing column. WITH VALUES writes the default into
                // existing rows, so current clients get 1 instead of NULL.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'clientes' AND [COLUMN_NAME] = 'cli_idatendidopor' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE clientes ADD cli_idatendidopor INT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                // Only ped_fechaentrega is checked. When it is missing, both date columns are
                // added together, and existing orders start at 1900-01-01 in each.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'pedidosdectes' AND [COLUMN_NAME] = 'ped_fechaentrega' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE pedidosdectes ADD ped_fechaentrega DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ";
                sql += "    ALTER TABLE pedidosdectes ADD ped_fechaentregado DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                // SELECT TOP 1 1 only tests whether a matching row exists, so the table and its
                // index are created on the first run alone.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'articuloscomisiones' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    CREATE TABLE articuloscomisiones ";
                sql += "    ( ";
                sql += "        artc_idarticulo INT, ";
                sql += "        artc_idsucursal INT, ";
                sql += "        artc_comision NVARCHAR(14), ";
                sql += "        artc_idtipo INT ";
                sql += "    ); ";
                sql += "    CREATE NONCLUSTERED INDEX artc_idarticulo ON articuloscomisiones(artc_idarticulo); ";
                sql += "END ";
                // The DELETE sits outside BEGIN/END, so the table is emptied on each execution and
                // then refilled by the INSERTs appended further down.
                sql += "DELETE FROM articuloscomisiones;" + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'ambientecompras' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    CREATE TABLE ambientecompras ";
                sql += "    ( ";
                sql += "        amb_consecutivo BIGINT, ";
                sql += "        amb_idsucursal INT, ";
                sql += "        amb_preguntarinventariar TINYINT ";
                sql += "    ); ";
                sql += "    CREATE NONCLUSTERED INDEX amb_consecutivo ON ambientecompras(amb_consecutivo); ";
                sql += "    CREATE NONCLUSTERED INDEX amb_idsucursal ON ambientecompras(amb_idsucursal); ";
                sql += "END ";
                // Same pattern as articuloscomisiones: create once, then clear on each execution
                // before the per-branch INSERTs.
                sql += "DELETE FROM ambientecompras;" + Environment.NewLine;

                // Ids are read now, while the script is built, not when upsql runs. The generated
                // INSERTs therefore reflect the branches and articles present at this moment, in
                // ascending id order.
                string SqlString = "SELECT suc_id FROM sucursales ORDER BY suc_id ASC;";
                System.Data.DataTable DTS = ClassC.LeerTablaNube(SqlString);

                SqlString = "SELECT art_id FROM articulos ORDER BY art_id ASC;";
                System.Data.DataTable DTA = ClassC.LeerTablaNube(SqlString);

                // A null table or zero rows counts as absent. Both flags must be true for any
                // INSERT to be generated and for the script to be kept at all.
                bool TablasSyC = ((DTS != null) && (DTS.Rows.Count > 0));
                bool TablasArt = ((DTA != null) && (DTA.Rows.Count > 0));

                if (TablasSyC && TablasArt)
                {
                    // One ambientecompras row per branch, with counter and flag at 0. For example,
                    // branches 1, 2 and 5 give three INSERT lines.
                    foreach (System.Data.DataRow DR in DTS.Rows)
                    {
                        // The int conversion means only digits are spliced into the SQL text. A
                        // DBNull suc_id makes Convert.ToInt32 throw, which ends the method before
                        // anything is saved.
                        int IdSuc = Convert.ToInt32(DR["suc_id"]);
                        sql += "INSERT ambientecompras(amb_consecutivo,amb_idsucursal,amb_preguntarinventariar) VALUES (0," + IdSuc.ToString() + ",0);" + Environment.NewLine;
                    }

                    // This is the cross product of branches and articles: each pair gets
                    // commission text '0' and type 1. With 3 branches and 200 articles, 600 INSERT
                    // statements are appended to the one sql string, so script size grows with
                    // both counts.
                    foreach (System.Data.DataRow DR in DTS.Rows)
                    {
                        int IdSuc = Convert.ToInt32(DR["suc_id"]);

                        foreach (System.Data.DataRow DRA in DTA.Rows)
                        {
                            int IdArt = Convert.ToInt32(DRA["art_id"]);
                            sql += "INSERT articuloscomisiones(artc_idarticulo,artc_idsucursal,artc_comision,artc_idtipo) VALUES (" + IdArt.ToString() + "," + IdSuc.ToString() + ",'0',1);" + Environment.NewLine;
                        }
                    }

                    sql += "IF NOT EXISTS ";
                    sql += "( ";
                    sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                    sql += "    WHERE [TABLE_NAME] = 'articulos' AND [COLUMN_NAME] = 'art_numcomisiones' ";
                    sql += ") ";
                    sql += "BEGIN ";
                    // The default is the branch count at build time, so 3 branches gives
                    // art_numcomisiones = 3 on existing articles through WITH VALUES. When the
                    // column already exists, this block changes no values.
                    sql += "    ALTER TABLE articulos ADD art_numcomisiones INT NULL DEFAULT " + DTS.Rows.Count.ToString() + " WITH VALUES; ";
                    sql += "END " + Environment.NewLine;
                }

                // In SQL, '''' is a literal holding one apostrophe, so these five UPDATEs strip
                // apostrophes from the name columns. They run on each execution, outside every
                // guard above.
                sql += "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
                sql += "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
                sql += "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;
                sql += "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '''', ''); " + Environment.NewLine;
                sql += "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '''', ''); " + Environment.NewLine;

                // The C# escape \" puts a double quote inside the SQL literal, so this group
                // removes double quotes from the same five columns.
                sql += "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '\"', ''); " + Environment.NewLine;
                sql += "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '\"', ''); " + Environment.NewLine;
                sql += "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '\"', ''); " + Environment.NewLine;
                sql += "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '\"', ''); " + Environment.NewLine;
                sql += "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '\"', ''); " + Environment.NewLine;

                // The text from FinSql, built from this method's version tag, goes after all
                // statements.
                sql += ClassC.FinSql("4-01092022");

                // The reset comes after the full build. When either list is missing, the empty
                // string is still passed to GuardarSpNube, and its result alone decides whether
                // upsql is called.
                if (TablasSyC == false || TablasArt == false)
                {
                    sql = string.Empty;
                }

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Counterpart of GuardarSql4_01092022 for the upmy procedure. It has no drop step, and its
        /// column guards use ADD COLUMN IF NOT EXISTS with explicit AFTER positions.
        /// </summary>
        public bool GuardarMy4_01092022()
        {
            string sql = ClassC.InicioMy("upmy");

            // Unlike the SQL Server script, this UPDATE is unguarded, so clients are set to 1 on
            // each execution, not only when the column is new.
            sql += "ALTER TABLE clientes ADD COLUMN IF NOT EXISTS cli_idatendidopor INT AFTER cli_idruta;" + Environment.NewLine;
            sql += "UPDATE clientes SET cli_idatendidopor = 1;" + Environment.NewLine;

            // art_numcomisiones is zeroed here and later overwritten with the branch count, which
            // the script only keeps when both lists are present.
            sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numcomisiones INT AFTER art_numescalaspre;" + Environment.NewLine;
            sql += "UPDATE articulos SET art_numcomisiones = 0;" + Environment.NewLine;

            // ped_fechaentregado is positioned AFTER ped_fechaentrega, so these two ALTERs must
            // stay in this order. Both dates are reset to 1900-01-01 on every execution.
            sql += "ALTER TABLE pedidosdectes ADD COLUMN IF NOT EXISTS ped_fechaentrega DATETIME AFTER ped_fecha;" + Environment.NewLine;
            sql += "ALTER TABLE pedidosdectes ADD COLUMN IF NOT EXISTS ped_fechaentregado DATETIME AFTER ped_fechaentrega;" + Environment.NewLine;
            sql += "UPDATE pedidosdectes SET ped_fechaentrega = '1900-01-01 00:00:00';" + Environment.NewLine;
            sql += "UPDATE pedidosdectes SET ped_fechaentregado = '1900-01-01 00:00:00';" + Environment.NewLine;

            // KEY inside CREATE TABLE declares the index with the table, so no separate index
            // statement is needed. The DELETE that follows empties the table on each execution.
            sql += "CREATE TABLE IF NOT EXISTS articuloscomisiones ";
            sql += "( ";
            sql += "    artc_idarticulo INT, ";
            sql += "    artc_idsucursal INT, ";
            sql += "    artc_comision VARCHAR(14), ";
            sql += "    artc_idtipo INT, ";
            sql += "    KEY artc_idarticulo(artc_idarticulo) ";
            sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            sql += "DELETE FROM articuloscomisiones;" + Environment.NewLine;

            sql += "CREATE TABLE IF NOT EXISTS ambientecompras ";
            sql += "( ";
            sql += "    amb_consecutivo BIGINT, ";
            sql += "    amb_idsucursal INT, ";
            sql += "    amb_preguntarinventariar TINYINT, ";
            sql += "    KEY amb_consecutivo(amb_consecutivo), ";
            sql += "    KEY amb_idsucursal(amb_idsucursal) ";
            sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            sql += "DELETE FROM ambientecompras;" + Environment.NewLine;


            // Ids come through LeerTablaNubeMy at build time, so the generated rows match the
            // branches and articles present now.
            string SqlString = "SELECT suc_id FROM sucursales ORDER BY suc_id ASC;";
            System.Data.DataTable DTS = ClassC.LeerTablaNubeMy(SqlString);

            SqlString = "SELECT art_id FROM articulos ORDER BY art_id ASC;";
            System.Data.DataTable DTA = ClassC.LeerTablaNubeMy(SqlString);

            bool TablasSyC = ((DTS != null) && (DTS.Rows.Count > 0));
            bool TablasArt = ((DTA != null) && (DTA.Rows.Count > 0));

            // Both lists are checked here. If either is missing or empty, no rows are generated,
            // and the script is discarded below anyway.
            if (TablasSyC && TablasArt)
            {
                foreach (System.Data.DataRow DR in DTS.Rows)
                {
                    int IdSuc = Convert.ToInt32(DR["suc_id"]);
                    sql += "INSERT ambientecompras(amb_consecutivo,amb_idsucursal,amb_preguntarinventariar) VALUES (0," + IdSuc.ToString() + ",0);" + Environment.NewLine;
                }

                // Same cross product as the SQL Server variant: one articuloscomisiones row per
                // branch and article pair, with commission '0' and type 1.
                foreach (System.Data.DataRow DR in DTS.Rows)
                {
                    int IdSuc = Convert.ToInt32(DR["suc_id"]);

                    foreach (System.Data.DataRow DRA in DTA.Rows)
                    {
                        int IdArt = Convert.ToInt32(DRA["art_id"]);
                        sql += "INSERT articuloscomisiones(artc_idarticulo,artc_idsucursal,artc_comision,artc_idtipo) VALUES (" + IdArt.ToString() + "," + IdSuc.ToString() + ",'0',1);" + Environment.NewLine;
                    }
                }

                // With 4 branches, every article gets art_numcomisiones = 4, replacing the 0
                // written earlier in the same script.
                int TotalSucs = DTS.Rows.Count;
                sql += "UPDATE articulos SET art_numcomisiones = " + TotalSucs.ToString() + "; " + Environment.NewLine;
            }

            // Same quote stripping as the SQL Server script; '''' is also a single apostrophe in
            // MySQL literals.
            sql += "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
            sql += "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
            sql += "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;
            sql += "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '''', ''); " + Environment.NewLine;
            sql += "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '''', ''); " + Environment.NewLine;

            sql += "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '\"', ''); " + Environment.NewLine;
            sql += "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '\"', ''); " + Environment.NewLine;
            sql += "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '\"', ''); " + Environment.NewLine;
            sql += "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '\"', ''); " + Environment.NewLine;
            sql += "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '\"', ''); " + Environment.NewLine;

            sql += ClassC.FinMy("4-01092022");

            // As in the SQL Server method, the emptied script is still handed to GuardarSpNubeMy,
            // and that result decides whether upmy is called.
            if (TablasSyC == false || TablasArt == false)
            {
                sql = string.Empty;
            }

            // Saving gates the call to upmy, so false comes back when either the save or the call
            // reports failure.
            bool exito = ClassC.GuardarSpNubeMy(sql);

            if (exito)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }

            return exito;
        }

        /// <summary>
        /// Adds cotd_idtemp to cotizacionesdetalle, creates the two ivasimpuestos tables, and adds
        /// two TINYINT columns to ambienteventas. Nothing here reads current data, so unlike the
        /// previous version this script is never emptied.
        /// </summary>
        public bool GuardarSql4_07112022()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_idtemp' ";
                sql += ") ";
                sql += "BEGIN ";
                // Existing cotizacionesdetalle rows receive 0 through WITH VALUES.
                sql += "    ALTER TABLE cotizacionesdetalle ADD cotd_idtemp INT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cotizacionesdetivasimpuestos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    CREATE TABLE cotizacionesdetivasimpuestos ";
                sql += "    ( ";
                sql += "        cotdai_idcotizacion INT, ";
                sql += "        cotdai_idsucursal INT, ";
                sql += "        cotdai_idtemp INT, ";
                sql += "        cotdai_idimpuesto INT ";
                sql += "    ); ";
                // The composite index keys on cotdai_idcotizacion and then cotdai_idsucursal, so
                // lookups filtering on the first column, or on both, can use it.
                sql += "    CREATE NONCLUSTERED INDEX cotdai_idcotizacion ON cotizacionesdetivasimpuestos(cotdai_idcotizacion,cotdai_idsucursal); ";
                sql += "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'ticketsdetivasimpuestos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    CREATE TABLE ticketsdetivasimpuestos ";
                sql += "    ( ";
                sql += "        ticdai_idticket INT, ";
                sql += "        ticdai_idsucursal INT, ";
                sql += "        ticdai_idterminal INT, ";
                sql += "        ticdai_idtemp INT, ";
                sql += "        ticdai_idimpuesto INT ";
                sql += "    ); ";
                sql += "    CREATE NONCLUSTERED INDEX ticdai_idticket ON ticketsdetivasimpuestos(ticdai_idticket,ticdai_idsucursal,ticdai_idterminal); ";
                sql += "END " + Environment.NewLine;

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Only amb_imprimirpreguntarabonos is checked. If it is absent, both columns are
                // added, each defaulting to 1 on existing rows.
                sql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimirpreguntarabonos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ambienteventas ADD amb_imprimirpreguntarabonos TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += "    ALTER TABLE ambienteventas ADD amb_imprimirpreguntarretiros TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("4-07112022");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }

            return exito;
        }

        public bool GuardarMy4_07112022()
        {
            string sql = ClassC.InicioMy("upmy");

            // The UPDATE resets cotd_idtemp to 0 for all rows on each execution, not only when the
            // column is created.
            sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_idtemp INT AFTER cotd_margen;" + Environment.NewLine;
            sql += "UPDATE cotizacionesdetalle SET cotd_idtemp = 0;" + Environment.NewLine;

            sql += "CREATE TABLE IF NOT EXISTS cotizacionesdetivasimpuestos ";
            sql += "( ";
            sql += "    cotdai_idcotizacion INT, ";
            sql += "    cotdai_idsucursal INT, ";
            sql += "    cotdai_idtemp INT, ";
            sql += "    cotdai_idimpuesto INT, ";
            sql += "    KEY cotdai_idcotizacion(cotdai_idcotizacion,cotdai_idsucursal) ";
            sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8;" + Environment.NewLine;

            sql += "CREATE TABLE IF NOT EXISTS ticketsdetivasimpuestos ";
            sql += "( ";
            sql += "    ticdai_idticket INT, ";
            sql += "    ticdai_idsucursal INT, ";
            sql += "    ticdai_idterminal INT, ";
            sql += "    ticdai_idtemp INT, ";
            sql += "    ticdai_idimpuesto INT, ";
            // This index is named tici_idticsucter, while the SQL Server script names it
            // ticdai_idticket; both key the same three columns in the same order.
            sql += "    KEY tici_idticsucter (ticdai_idticket,ticdai_idsucursal,ticdai_idterminal) ";
            sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8;" + Environment.NewLine;

            // amb_imprimirpreguntarretiros is placed AFTER amb_imprimirpreguntarabonos, so the
            // second ALTER depends on the first having run.
            sql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirpreguntarabonos TINYINT AFTER amb_imprimirpreguntar;" + Environment.NewLine;
            sql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirpreguntarretiros TINYINT AFTER amb_imprimirpreguntarabonos;" + Environment.NewLine;
            // Both columns are set to 1 on each execution, overwriting any values stored since the
            // previous run.
            sql += "UPDATE ambienteventas SET amb_imprimirpreguntarabonos = 1;" + Environment.NewLine;
            sql += "UPDATE ambienteventas SET amb_imprimirpreguntarretiros = 1;" + Environment.NewLine;

            sql += ClassC.FinMy("4-07112022");

            bool exito = ClassC.GuardarSpNubeMy(sql);

            if (exito)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }

            return exito;
        }

        /// <summary>
        /// The script holds only what InicioSql and FinSql produce for this version tag, with no
        /// statements between them. The drop, save and call sequence still runs in full.
        /// </summary>
        public bool GuardarSql4_08112022()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += ClassC.FinSql("4-08112022");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Same empty body for upmy: only the InicioMy and FinMy text for this tag is saved and
        /// called.
        /// </summary>
        public bool GuardarMy4_08112022()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += ClassC.FinMy("4-08112022");

            bool exito = ClassC.GuardarSpNubeMy(sql);

            if (exito)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }

            return exito;
        }


        /// <summary>
        /// Adds position or temp columns plus a det_id123 identity column to four detail tables,
        /// and drops and recreates four ivasimpuestos tables with composite indexes.
        /// </summary>
        public bool GuardarSql4_05122022()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                string sql = ClassC.InicioSql("upsql");

                // TICKETSDETALLE

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_idtemp' ";
                sql += ") ";
                sql += "BEGIN ";
                // det_idtemp and the det_id123 identity are added together, guarded only by
                // det_idtemp. SQL Server fills an added IDENTITY column for existing rows, so
                // current detail rows each get a number.
                sql += "    ALTER TABLE ticketsdetalle ADD det_idtemp INT NULL DEFAULT 0 WITH VALUES; ";
                sql += "    ALTER TABLE ticketsdetalle ADD det_id123 INT IDENTITY; ";
                sql += "END " + Environment.NewLine;

                // TICKETSCANCELADOSDETALLE

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_idtemp' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ticketscanceladosdetalle ADD det_idtemp INT NULL DEFAULT 0 WITH VALUES; ";
                sql += "    ALTER TABLE ticketscanceladosdetalle ADD det_id123 INT IDENTITY; ";
                sql += "END " + Environment.NewLine;

                // TICKETSCANCELADOSDETIVASIMPUESTOS

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'ticketscanceladosdetivasimpuestos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE ticketscanceladosdetivasimpuestos; ";
                sql += "END ";

                // CREATE TABLE and CREATE INDEX sit outside any IF; the drop just before is what
                // lets them succeed on a rerun.
                sql += "CREATE TABLE ticketscanceladosdetivasimpuestos ";
                sql += "( ";
                sql += "    ticdai_idticket INT, ";
                sql += "    ticdai_idsucursal INT, ";
                sql += "    ticdai_idterminal INT, ";
                sql += "    ticdai_idtemp INT, ";
                sql += "    ticdai_idimpuesto INT ";
                sql += "); ";

                sql += "CREATE NONCLUSTERED INDEX ticdai_idticket ON ticketscanceladosdetivasimpuestos(ticdai_idticket,ticdai_idsucursal,ticdai_idterminal); " + Environment.NewLine;

                // CFDISFACTURASDETALLE

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_posicion' ";
                sql += ") ";
                sql += "BEGIN ";
                // Existing cfdisfacturasdetalle rows get det_posicion 0 and a generated det_id123
                // value.
                sql += "    ALTER TABLE cfdisfacturasdetalle ADD det_posicion INT NULL DEFAULT 0 WITH VALUES; ";
                sql += "    ALTER TABLE cfdisfacturasdetalle ADD det_id123 INT IDENTITY; ";
                sql += "END " + Environment.NewLine;

                // CFDISFACTURASIVASIMPUESTOS

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cfdisfacturasivasimpuestos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE cfdisfacturasivasimpuestos; ";
                sql += "END ";

                sql += "CREATE TABLE cfdisfacturasivasimpuestos ";
                sql += "( ";
                sql += "    detai_idlocal INT, ";
                sql += "    detai_idsucursal INT, ";
                sql += "    detai_idterminal INT, ";
                sql += "    detai_idtemp INT, ";
                sql += "    detai_idimpuesto INT ";
                sql += "); ";

                sql += "CREATE NONCLUSTERED INDEX detai_idlocal ON cfdisfacturasivasimpuestos(detai_idlocal,detai_idsucursal,detai_idterminal); " + Environment.NewLine;

                // CFDISNOTASDECREDITODETALLE

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_posicion' ";
                sql += ") ";
                sql += "BEGIN ";
                // Same pairing as the other detail tables: the det_posicion check alone decides
                // whether det_id123 is added as well.
                sql += "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_posicion INT NULL DEFAULT 0 WITH VALUES; ";
                sql += "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_id123 INT IDENTITY; ";
                sql += "END " + Environment.NewLine;

                // CFDISNOTASDECREDITOIVASIMPUESTOS

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cfdisnotasdecreditoivasimpuestos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE cfdisnotasdecreditoivasimpuestos; ";
                sql += "END ";

                sql += "CREATE TABLE cfdisnotasdecreditoivasimpuestos ";
                sql += "( ";
                sql += "    detai_idlocal INT, ";
                sql += "    detai_idsucursal INT, ";
                sql += "    detai_idterminal INT, ";
                sql += "    detai_idtemp INT, ";
                sql += "    detai_idimpuesto INT ";
                sql += "); ";

                sql += "CREATE NONCLUSTERED INDEX detai_idlocal ON cfdisnotasdecreditoivasimpuestos(detai_idlocal,detai_idsucursal,detai_idterminal); " + Environment.NewLine;

                // COTIZACIONESDETALLE

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_posicion' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE cotizacionesdetalle ADD cotd_posicion INT NULL DEFAULT 0 WITH VALUES; ";
                // The identity column here is named det_id123 like the others, although the rest
                // of this table's columns use the cotd_ prefix.
                sql += "    ALTER TABLE cotizacionesdetalle ADD det_id123 INT IDENTITY; ";
                sql += "END " + Environment.NewLine;

                // COMPRASDETIVASIMPUESTOS

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'comprasdetivasimpuestos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE comprasdetivasimpuestos; ";
                sql += "END ";

                sql += "CREATE TABLE comprasdetivasimpuestos ";
                sql += "( ";
                sql += "    cxpdi_idcompra INT, ";
                sql += "    cxpdi_idsucursal INT, ";
                sql += "    cxpdi_idtemp INT, ";
                sql += "    cxpdi_idimpuesto INT ";
                sql += "); ";

                sql += "CREATE NONCLUSTERED INDEX cxpdi_idcompra ON comprasdetivasimpuestos(cxpdi_idcompra,cxpdi_idsucursal); " + Environment.NewLine;

                sql += ClassC.FinSql("4-05122022");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Counterpart for upmy. Its tables use CREATE TABLE IF NOT EXISTS, so existing
        /// ivasimpuestos rows survive a rerun here, while the SQL Server script drops and recreates
        /// them.
        /// </summary>
        public bool GuardarMy4_05122022()
        {
            string sql = ClassC.InicioMy("upmy");

            // TICKETSDETALLE

            sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_idtemp INT AFTER det_importeunitario; " + Environment.NewLine;
            // det_idtemp is reset to 0 on every execution, whether or not the column was just
            // added.
            sql += "UPDATE ticketsdetalle SET det_idtemp = 0; " + Environment.NewLine;

            // AUTO_INCREMENT assigns sequential values to existing rows as the column is added,
            // and PRIMARY KEY makes det_id123 the table's key.
            sql += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_id123 INT PRIMARY KEY AUTO_INCREMENT; " + Environment.NewLine;

            // TICKETSCANCELADOSDETALLE

            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_idtemp INT AFTER det_importeunitario; " + Environment.NewLine;
            sql += "UPDATE ticketscanceladosdetalle SET det_idtemp = 0; " + Environment.NewLine;

            sql += "ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_id123 INT PRIMARY KEY AUTO_INCREMENT; " + Environment.NewLine;

            // TICKETSCANCELADOSDETIVASIMPUESTOS

            sql += "CREATE TABLE IF NOT EXISTS ticketscanceladosdetivasimpuestos ";
            sql += "( ";
            sql += "    ticdai_idticket INT, ";
            sql += "    ticdai_idsucursal INT, ";
            sql += "    ticdai_idterminal INT, ";
            sql += "    ticdai_idtemp INT, ";
            sql += "    ticdai_idimpuesto INT, ";
            sql += "    KEY ticdai_idticket(ticdai_idticket,ticdai_idsucursal,ticdai_idterminal) ";
            sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            // CFDISFACTURASDETALLE

            sql += "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_posicion INT AFTER det_idtemp; " + Environment.NewLine;
            sql += "UPDATE cfdisfacturasdetalle SET det_posicion = 0; " + Environment.NewLine;

            sql += "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_id123 INT PRIMARY KEY AUTO_INCREMENT; " + Environment.NewLine;

            // CFDISFACTURASIVASIMPUESTOS

            sql += "CREATE TABLE IF NOT EXISTS cfdisfacturasivasimpuestos ";
            sql += "( ";
            sql += "    detai_idlocal INT, ";
            sql += "    detai_idsucursal INT, ";
            sql += "    detai_idterminal INT, ";
            sql += "    detai_idtemp INT, ";
            sql += "    detai_idimpuesto INT, ";
            sql += "    KEY detai_idlocal(detai_idlocal,detai_idsucursal,detai_idterminal) ";
            sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            // CFDISNOTASDECREDITODETALLE

            sql += "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_posicion INT AFTER det_idtemp;" + Environment.NewLine;
            sql += "UPDATE cfdisnotasdecreditodetalle SET det_posicion = 0; " + Environment.NewLine;

            sql += "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_id123 INT PRIMARY KEY AUTO_INCREMENT; " + Environment.NewLine;

            // CFDISNOTASDECREDITOIVASIMPUESTOS

            sql += "CREATE TABLE IF NOT EXISTS cfdisnotasdecreditoivasimpuestos ";
            sql += "( ";
            sql += "    detai_idlocal INT, ";
            sql += "    detai_idsucursal INT, ";
            sql += "    detai_idterminal INT, ";
            sql += "    detai_idtemp INT, ";
            sql += "    detai_idimpuesto INT, ";
            sql += "    KEY detai_idlocal(detai_idlocal,detai_idsucursal,detai_idterminal) ";
            sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            // COTIZACIONESDETALLE

            sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_posicion INT AFTER cotd_idtemp;" + Environment.NewLine;
            sql += "UPDATE cotizacionesdetalle SET cotd_posicion = 0; " + Environment.NewLine;

            sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS det_id123 INT PRIMARY KEY AUTO_INCREMENT; " + Environment.NewLine;

            // COMPRASDETIVASIMPUESTOS

            sql += "CREATE TABLE IF NOT EXISTS comprasdetivasimpuestos ";
            sql += "( ";
            sql += "    cxpdi_idcompra INT, ";
            sql += "    cxpdi_idsucursal INT, ";
            sql += "    cxpdi_idtemp INT, ";
            sql += "    cxpdi_idimpuesto INT, ";
            sql += "    KEY cxpdi_idcompra (cxpdi_idcompra,cxpdi_idsucursal) ";
            sql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            sql += ClassC.FinMy("4-05122022");

            // As in the other My methods, the call to upmy happens only when saving reports
            // success.
            bool exito = ClassC.GuardarSpNubeMy(sql);

            if (exito)
            {
                exito = ClassC.LlamarSpNubeMy("upmy");
            }

            return exito;
        }

    }

}
