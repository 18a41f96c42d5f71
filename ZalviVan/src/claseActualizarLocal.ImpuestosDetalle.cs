/*
 * Each public method builds one T-SQL script as a string, runs a set of schema changes and text
 * cleanup against the local database, and reports success as a bool. Every method follows the same
 * chain: it passes a drop statement for "upsql" to BorrarSpLocal, starts the text with
 * InicioSql("upsql"), appends its statements, and adds the text FinSql returns for a tag unique to
 * that method. It then saves the script with GuardarSpLocal and calls LlamarSpLocal("upsql"). Each
 * step runs only if the previous one returned true. All methods reuse the name "upsql", so each
 * call replaces what the previous call saved, and the methods must not overlap.
 * GuardarSql4_09122022 depends on columns that GuardarSql4_05122022 adds, so it must run after it.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        //********************************************** SQL UPDATE 4 ***********************************************************//
        public bool GuardarSql4_21082022()
        {
            string textoSql = string.Empty;

            // When this returns false, nothing else in the method runs and false is returned. The
            // save and call steps below are also skipped in that case.
            bool resp = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (resp)
            {
                // The text InicioSql returns is the head of the script, and every statement below
                // is appended after it. Because plain string concatenation is used, statements
                // follow one another in exactly the order written.
                textoSql = ClassC.InicioSql("upsql");

                // These drops run before the IF NOT EXISTS check below, so that check finds
                // tic_id2 missing and the columns are re-created. On a second run, any values
                // written into tic_id2, tic_idterminal2 or tic_enviado2 are therefore reset to the
                // defaults (0, 0 and 1).
                textoSql += "ALTER TABLE tickets DROP COLUMN IF EXISTS tic_id2;" + Environment.NewLine;
                textoSql += "ALTER TABLE tickets DROP COLUMN IF EXISTS tic_idsucursal2;" + Environment.NewLine;
                textoSql += "ALTER TABLE tickets DROP COLUMN IF EXISTS tic_idterminal2;" + Environment.NewLine;
                textoSql += "ALTER TABLE tickets DROP COLUMN IF EXISTS tic_enviado2;" + Environment.NewLine;

                // The four ticketscancelados columns are only dropped in this method and are not
                // added back here.
                textoSql += "ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_idticket2;" + Environment.NewLine;
                textoSql += "ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_idsucursal2;" + Environment.NewLine;
                textoSql += "ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_idterminal2;" + Environment.NewLine;
                textoSql += "ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_enviado2;" + Environment.NewLine;

                // Only tic_id2 is checked, and the three ADDs run together. tic_idsucursal2 was
                // dropped above but is not re-added, so tickets ends this script without it.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                textoSql += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_id2' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    ALTER TABLE tickets ADD tic_id2 INT NULL DEFAULT 0 WITH VALUES; ";
                textoSql += "    ALTER TABLE tickets ADD tic_idterminal2 INT NULL DEFAULT 0 WITH VALUES; ";
                textoSql += "    ALTER TABLE tickets ADD tic_enviado2 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                textoSql += "END " + Environment.NewLine;

                // Because the column is nullable, DEFAULT ... WITH VALUES fills every existing
                // zzambienteventas row with 0 instead of NULL. The guard lets the script run again
                // without adding the column twice.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                textoSql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mandarventasaotraterminal' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    ALTER TABLE zzambienteventas ADD amb_mandarventasaotraterminal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                textoSql += "END " + Environment.NewLine;

                // Inside the SQL, '''' is the T-SQL literal for one apostrophe. Each row therefore
                // loses every apostrophe, for example CAFE D'ORO becomes CAFE DORO. Rows with no
                // apostrophe are rewritten unchanged.
                textoSql += "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzclientes SET cli_nombre = REPLACE(cli_nombre, '''', ''); " + Environment.NewLine;

                // The tag string differs for every method in this class. It is the only argument
                // FinSql receives, so it is what sets one script's closing text apart from
                // another's.
                textoSql += ClassC.FinSql("4-21082022");

                // The script is saved first and then run by name. LlamarSpLocal is reached only
                // when the save returned true.
                resp = ClassC.GuardarSpLocal(textoSql);
                if (resp)
                {
                    resp = ClassC.LlamarSpLocal("upsql");
                }

            }

            // False here means either the drop, the save or the call failed. The caller cannot
            // tell which one.
            return resp;
        }

        public bool GuardarSql4_29082022()
        {
            string textoSql = string.Empty;

            // Same drop, save and call chain as GuardarSql4_21082022, ending with the tag
            // "4-29082022".
            bool resp = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (resp)
            {
                textoSql = ClassC.InicioSql("upsql");


                // The guard looks at amb_buscarentiemporeal only. Both flags are added together,
                // and existing rows get 0 in each.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                textoSql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_buscarentiemporeal' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    ALTER TABLE zzambientearticulos ADD amb_buscarentiemporeal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                textoSql += "    ALTER TABLE zzambientearticulos ADD amb_mostrarexistenciaautomatico TINYINT NULL DEFAULT 0 WITH VALUES; ";
                textoSql += "END " + Environment.NewLine;

                // Each clasificacion table has its own guard, so fil_comisiontipo can be added to
                // one table even when the other already has it. Existing rows get 1.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                textoSql += "    WHERE [TABLE_NAME] = 'zzarticulosclasificacion1' AND [COLUMN_NAME] = 'fil_comisiontipo' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    ALTER TABLE zzarticulosclasificacion1 ADD fil_comisiontipo INT NULL DEFAULT 1 WITH VALUES; ";
                textoSql += "END " + Environment.NewLine;

                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                textoSql += "    WHERE [TABLE_NAME] = 'zzarticulosclasificacion2' AND [COLUMN_NAME] = 'fil_comisiontipo' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    ALTER TABLE zzarticulosclasificacion2 ADD fil_comisiontipo INT NULL DEFAULT 1 WITH VALUES; ";
                textoSql += "END " + Environment.NewLine;

                // DROP COLUMN IF EXISTS makes this a no-op once arta_status is gone, so a re-run
                // does not fail here.
                textoSql += "ALTER TABLE zzarticulosatributos DROP COLUMN IF EXISTS arta_status;" + Environment.NewLine;

                textoSql += ClassC.FinSql("4-29082022");

                resp = ClassC.GuardarSpLocal(textoSql);
                if (resp)
                {
                    resp = ClassC.LlamarSpLocal("upsql");
                }

            }

            return resp;
        }

        public bool GuardarSql4_01092022()
        {
            string textoSql = string.Empty;

            // Unlike the other methods, this one also reads data, from zzsucursales and articulos,
            // inside this branch. Those reads happen only after the drop step has succeeded.
            bool resp = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (resp)
            {
                textoSql = ClassC.InicioSql("upsql");


                // Existing clients get 1 in cli_idatendidopor through WITH VALUES.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                textoSql += "    WHERE [TABLE_NAME] = 'zzclientes' AND [COLUMN_NAME] = 'cli_idatendidopor' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    ALTER TABLE zzclientes ADD cli_idatendidopor INT NULL DEFAULT 1 WITH VALUES; ";
                textoSql += "END " + Environment.NewLine;

                // The table and its index on artc_idarticulo are created only when
                // INFORMATION_SCHEMA.TABLES has no zzarticuloscomisiones. On later runs the
                // existing table is kept.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT TOP 1 1 ";
                textoSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                textoSql += "    WHERE[TABLE_NAME] = 'zzarticuloscomisiones' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    CREATE TABLE zzarticuloscomisiones ";
                textoSql += "    ( ";
                textoSql += "        artc_idarticulo INT, ";
                textoSql += "        artc_idsucursal INT, ";
                textoSql += "        artc_comision NVARCHAR(14), ";
                textoSql += "        artc_idtipo INT ";
                textoSql += "    ); ";
                textoSql += "    CREATE NONCLUSTERED INDEX artc_idarticulo ON zzarticuloscomisiones(artc_idarticulo); ";
                textoSql += "END ";

                // The table is emptied before the INSERTs appended further down. A second run
                // therefore rebuilds the rows instead of duplicating them.
                textoSql += "DELETE FROM zzarticuloscomisiones;" + Environment.NewLine;

                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT TOP 1 1 ";
                textoSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                textoSql += "    WHERE[TABLE_NAME] = 'zzambientecompras' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    CREATE TABLE zzambientecompras ";
                textoSql += "    ( ";
                textoSql += "        amb_consecutivo BIGINT, ";
                textoSql += "        amb_idsucursal INT, ";
                textoSql += "        amb_preguntarinventariar TINYINT ";
                textoSql += "    ); ";
                textoSql += "    CREATE NONCLUSTERED INDEX amb_consecutivo ON zzambientecompras(amb_consecutivo); ";
                textoSql += "    CREATE NONCLUSTERED INDEX amb_idsucursal ON zzambientecompras(amb_idsucursal); ";
                textoSql += "END ";

                // Same clearing step for zzambientecompras, so its one-row-per-sucursal content is
                // rebuilt each run.
                textoSql += "DELETE FROM zzambientecompras;" + Environment.NewLine;

                // Sucursal ids come from the local database. The article ids come from a different
                // reader below, and both are sorted ascending, which fixes the order of the
                // generated INSERTs.
                string query = "SELECT suc_id FROM zzsucursales ORDER BY suc_id ASC;";
                System.Data.DataTable sucursales = ClassC.LeerTablaLocal(query);

                query = "SELECT art_id FROM articulos ORDER BY art_id ASC;";
                System.Data.DataTable articulos = new System.Data.DataTable();

                // claseTemporal.NubeAmazon only chooses between LeerTablaNubeMy and LeerTablaNube.
                // Both are given the same query.
                if (claseTemporal.NubeAmazon)
                {
                    articulos = ClassC.LeerTablaNubeMy(query);
                }
                else
                {
                    articulos = ClassC.LeerTablaNube(query);
                }

                // A null table and a table with zero rows are treated alike: the matching flag is
                // false.
                bool continuar = (sucursales != null && sucursales.Rows.Count > 0);
                bool continuar2 = (articulos != null && articulos.Rows.Count > 0);

                // With both lists present, the script gains one zzambientecompras row per sucursal
                // and one zzarticuloscomisiones row per sucursal and article pair.
                if (continuar && continuar2)
                {

                    // Each sucursal gets amb_consecutivo 0 and amb_preguntarinventariar 0. For
                    // example, three sucursales give three INSERT lines.
                    foreach (System.Data.DataRow fila in sucursales.Rows)
                    {
                        // A DBNull suc_id makes Convert.ToInt32 throw InvalidCastException. That
                        // exception is not caught in this method.
                        int id1 = Convert.ToInt32(fila["suc_id"]);
                        textoSql += "INSERT zzambientecompras(amb_consecutivo,amb_idsucursal,amb_preguntarinventariar) VALUES (0," + id1.ToString() + ",0);" + Environment.NewLine;
                    }

                    // Outer loop over sucursales, inner loop over articles. For example, 3
                    // sucursales and 500 articles give 1,500 INSERT lines, each with artc_comision
                    // '0' stored as text and artc_idtipo 1.
                    foreach (System.Data.DataRow filaSucursal in sucursales.Rows)
                    {
                        int id1 = Convert.ToInt32(filaSucursal["suc_id"]);
                        foreach (System.Data.DataRow filaArticulo in articulos.Rows)
                        {
                            int id2 = Convert.ToInt32(filaArticulo["art_id"]);
                            textoSql += "INSERT zzarticuloscomisiones(artc_idarticulo,artc_idsucursal,artc_comision,artc_idtipo) VALUES (" + id2.ToString() + "," + id1.ToString() + ",'0',1);" + Environment.NewLine;
                        }
                    }

                    textoSql += "IF NOT EXISTS ";
                    textoSql += "( ";
                    textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                    textoSql += "    WHERE [TABLE_NAME] = 'zzarticulos' AND [COLUMN_NAME] = 'art_numcomisiones' ";
                    textoSql += ") ";
                    textoSql += "BEGIN ";
                    // The default is the sucursal count at the time the script is built. For
                    // example, with 3 sucursales every existing zzarticulos row gets
                    // art_numcomisiones = 3. The count is fixed into the SQL text and is applied
                    // only when the column is first added.
                    textoSql += "    ALTER TABLE zzarticulos ADD art_numcomisiones INT NULL DEFAULT " + sucursales.Rows.Count.ToString() + " WITH VALUES; ";
                    textoSql += "END " + Environment.NewLine;

                }

                // Apostrophes are stripped from seven name columns across seven tables. This is
                // the same cleanup as in GuardarSql4_21082022, extended to articuloscardex,
                // articulosinventariopendiente and cortes.
                textoSql += "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE articulosinventariopendiente SET art_articulo = REPLACE(art_articulo, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzclientes SET cli_nombre = REPLACE(cli_nombre, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '''', ''); " + Environment.NewLine;

                // In C#, \" puts a plain double quote inside the SQL literal, so this block
                // removes double quotes from the same seven columns.
                textoSql += "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre, '\"', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '\"', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulosproveedores SET artp_nombre = REPLACE(artp_nombre, '\"', ''); " + Environment.NewLine;
                textoSql += "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '\"', ''); " + Environment.NewLine;
                textoSql += "UPDATE articulosinventariopendiente SET art_articulo = REPLACE(art_articulo, '\"', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzclientes SET cli_nombre = REPLACE(cli_nombre, '\"', ''); " + Environment.NewLine;
                textoSql += "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '\"', ''); " + Environment.NewLine;

                // The third pass removes the acute accent character ´ from the same columns.
                // Running the method again changes nothing further once the characters are gone.
                textoSql += "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre, '´', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '´', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulosproveedores SET artp_nombre = REPLACE(artp_nombre, '´', ''); " + Environment.NewLine;
                textoSql += "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '´', ''); " + Environment.NewLine;
                textoSql += "UPDATE articulosinventariopendiente SET art_articulo = REPLACE(art_articulo, '´', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzclientes SET cli_nombre = REPLACE(cli_nombre, '´', ''); " + Environment.NewLine;
                textoSql += "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '´', ''); " + Environment.NewLine;

                textoSql += ClassC.FinSql("4-01092022");

                // If either read came back null or empty, the whole script is discarded, including
                // the table creation and cleanup above. The empty string is then what
                // GuardarSpLocal receives, and the method's result depends on how that call and
                // LlamarSpLocal handle it.
                if (!continuar || !continuar2)
                {
                    textoSql = string.Empty;
                }

                resp = ClassC.GuardarSpLocal(textoSql);
                if (resp)
                {
                    resp = ClassC.LlamarSpLocal("upsql");
                }

            }

            return resp;
        }

        public bool GuardarSql4_07112022()
        {
            string textoSql = string.Empty;

            bool resp = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (resp)
            {
                textoSql = ClassC.InicioSql("upsql");


                // ticketsdetivasimpuestos is created only when missing and gets no index here.
                // Existing rows are never touched.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT TOP 1 1 ";
                textoSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                textoSql += "    WHERE[TABLE_NAME] = 'ticketsdetivasimpuestos' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    CREATE TABLE ticketsdetivasimpuestos ";
                textoSql += "    ( ";
                textoSql += "        ticdai_idticket INT, ";
                textoSql += "        ticdai_idsucursal INT, ";
                textoSql += "        ticdai_idterminal INT, ";
                textoSql += "        ticdai_idtemp INT, ";
                textoSql += "        ticdai_idimpuesto INT ";
                textoSql += "    ); ";
                textoSql += "END ";

                // The guard checks amb_imprimirpreguntarabonos only. Both flags are added
                // together, and existing rows get 1 in each.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                textoSql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimirpreguntarabonos' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    ALTER TABLE zzambienteventas ADD amb_imprimirpreguntarabonos TINYINT NULL DEFAULT 1 WITH VALUES; ";
                textoSql += "    ALTER TABLE zzambienteventas ADD amb_imprimirpreguntarretiros TINYINT NULL DEFAULT 1 WITH VALUES; ";
                textoSql += "END " + Environment.NewLine;

                textoSql += ClassC.FinSql("4-07112022");

                resp = ClassC.GuardarSpLocal(textoSql);
                if (resp)
                {
                    resp = ClassC.LlamarSpLocal("upsql");
                }

            }

            return resp;
        }

        public bool GuardarSql4_08112022()
        {
            string textoSql = string.Empty;

            bool resp = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (resp)
            {
                // Nothing is appended between InicioSql and FinSql. The saved procedure holds only
                // the text those two return, tagged "4-08112022", and it still goes through the
                // same drop, save and call chain.
                textoSql = ClassC.InicioSql("upsql");

                textoSql += ClassC.FinSql("4-08112022");

                resp = ClassC.GuardarSpLocal(textoSql);
                if (resp)
                {
                    resp = ClassC.LlamarSpLocal("upsql");
                }

            }

            return resp;
        }

        public bool GuardarSql4_05122022()
        {
            string textoSql = string.Empty;

            bool resp = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (resp)
            {
                textoSql = ClassC.InicioSql("upsql");


                // Adding an INT IDENTITY column to a table that already has rows numbers those
                // rows in sequence. GuardarSql4_09122022 later copies these numbers into
                // det_idtemp and drops det_id123, which is why this method must run first.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                textoSql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_idtemp' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    ALTER TABLE ticketsdetalle ADD det_idtemp INT NULL DEFAULT 0 WITH VALUES; ";
                textoSql += "    ALTER TABLE ticketsdetalle ADD det_id123 INT IDENTITY; ";
                textoSql += "END " + Environment.NewLine;

                // Same pair of columns for ticketscanceladosdetalle, guarded by det_idtemp only.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                textoSql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_idtemp' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_idtemp INT NULL DEFAULT 0 WITH VALUES; ";
                textoSql += "    ALTER TABLE ticketscanceladosdetalle ADD det_id123 INT IDENTITY; ";
                textoSql += "END " + Environment.NewLine;

                // This is a drop-if-present followed by an unconditional CREATE TABLE. Every run
                // of this method empties ticketscanceladosdetivasimpuestos.
                textoSql += "IF EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT TOP 1 1 ";
                textoSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                textoSql += "    WHERE[TABLE_NAME] = 'ticketscanceladosdetivasimpuestos' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "DROP TABLE ticketscanceladosdetivasimpuestos; ";
                textoSql += "END ";

                textoSql += "CREATE TABLE ticketscanceladosdetivasimpuestos ";
                textoSql += "( ";
                textoSql += "    ticdai_idticket INT, ";
                textoSql += "    ticdai_idsucursal INT, ";
                textoSql += "    ticdai_idterminal INT, ";
                textoSql += "    ticdai_idtemp INT, ";
                textoSql += "    ticdai_idimpuesto INT ";
                textoSql += "); ";
                // The index covers ticket, sucursal and terminal together, matching the three id
                // columns that identify a ticket in this table.
                textoSql += "CREATE NONCLUSTERED INDEX ticdai_idticket ON ticketscanceladosdetivasimpuestos(ticdai_idticket,ticdai_idsucursal,ticdai_idterminal); " + Environment.NewLine;

                // The guard is on det_posicion. det_idtemp is retyped to INT rather than added
                // here, so this ALTER COLUMN needs det_idtemp to be present in
                // cfdisfacturasdetalle already.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                textoSql += "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_posicion' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    ALTER TABLE cfdisfacturasdetalle ALTER COLUMN det_idtemp INT; ";
                textoSql += "    ALTER TABLE cfdisfacturasdetalle ADD det_posicion INT NULL DEFAULT 0 WITH VALUES; ";
                textoSql += "    ALTER TABLE cfdisfacturasdetalle ADD det_id123 INT IDENTITY; ";
                textoSql += "END " + Environment.NewLine;

                // As with the ticket tax table, cfdisfacturasivasimpuestos is dropped if present
                // and recreated empty on every run.
                textoSql += "IF EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT TOP 1 1 ";
                textoSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                textoSql += "    WHERE[TABLE_NAME] = 'cfdisfacturasivasimpuestos' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "DROP TABLE cfdisfacturasivasimpuestos; ";
                textoSql += "END ";

                textoSql += "CREATE TABLE cfdisfacturasivasimpuestos ";
                textoSql += "( ";
                textoSql += "    detai_idlocal INT, ";
                textoSql += "    detai_idsucursal INT, ";
                textoSql += "    detai_idterminal INT, ";
                textoSql += "    detai_idtemp INT, ";
                textoSql += "    detai_idimpuesto INT ";
                textoSql += "); ";
                textoSql += "CREATE NONCLUSTERED INDEX detai_idlocal ON cfdisfacturasivasimpuestos(detai_idlocal,detai_idsucursal,detai_idterminal); " + Environment.NewLine;

                // Credit-note detail rows get det_posicion 0 and a numbered det_id123 in the same
                // way as cfdisfacturasdetalle.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                textoSql += "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_posicion' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_posicion INT NULL DEFAULT 0 WITH VALUES; ";
                textoSql += "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_id123 INT IDENTITY; ";
                textoSql += "END " + Environment.NewLine;

                // cfdisnotasdecreditoivasimpuestos is rebuilt empty on every run, with the same
                // five columns and index shape as the invoice table.
                textoSql += "IF EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT TOP 1 1 ";
                textoSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                textoSql += "    WHERE[TABLE_NAME] = 'cfdisnotasdecreditoivasimpuestos' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "DROP TABLE cfdisnotasdecreditoivasimpuestos; ";
                textoSql += "END ";

                textoSql += "CREATE TABLE cfdisnotasdecreditoivasimpuestos ";
                textoSql += "( ";
                textoSql += "    detai_idlocal INT, ";
                textoSql += "    detai_idsucursal INT, ";
                textoSql += "    detai_idterminal INT, ";
                textoSql += "    detai_idtemp INT, ";
                textoSql += "    detai_idimpuesto INT ";
                textoSql += "); ";
                textoSql += "CREATE NONCLUSTERED INDEX detai_idlocal ON cfdisnotasdecreditoivasimpuestos(detai_idlocal,detai_idsucursal,detai_idterminal); " + Environment.NewLine;

                // cotizacionesdetalletemporal is recreated from scratch on every run. Any rows
                // present before the script are lost, and any column change must be made in this
                // CREATE TABLE text.
                textoSql += "IF EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT TOP 1 1 ";
                textoSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                textoSql += "    WHERE[TABLE_NAME] = 'cotizacionesdetalletemporal' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "DROP TABLE cotizacionesdetalletemporal; ";
                textoSql += "END ";

                textoSql += "CREATE TABLE cotizacionesdetalletemporal ";
                textoSql += "( ";
                textoSql += "    cdt_idtemp INT, ";
                textoSql += "    cdt_posicion INT, ";
                textoSql += "    cdt_codigo NVARCHAR(30), ";
                textoSql += "    cdt_codigoalterno NVARCHAR(30), ";
                textoSql += "    cdt_codigoingresado NVARCHAR(100), ";
                textoSql += "    cdt_descripcion NVARCHAR(MAX), ";
                textoSql += "    cdt_cantidad DECIMAL(13, 3), ";
                textoSql += "    cdt_cantidad2 DECIMAL(13, 3), ";
                textoSql += "    cdt_descuento NVARCHAR(14), ";
                textoSql += "    cdt_precioreal DECIMAL(12, 2), ";
                textoSql += "    cdt_costom1 DECIMAL(16, 6), ";
                textoSql += "    cdt_costom2 DECIMAL(16, 6), ";
                textoSql += "    cdt_margen DECIMAL(16, 6), ";
                textoSql += "    cdt_preciom1 DECIMAL(12, 2), ";
                textoSql += "    cdt_importem1 DECIMAL(12, 2), ";
                textoSql += "    cdt_preciounitariom1 DECIMAL(16, 6), ";
                textoSql += "    cdt_importeunitariom1 DECIMAL(16, 6), ";
                textoSql += "    cdt_descuentoimportem1 DECIMAL(12, 2), ";
                textoSql += "    cdt_ivasm1 DECIMAL(12, 2), ";
                textoSql += "    cdt_iepsm1 DECIMAL(12, 2), ";
                textoSql += "    cdt_preciom2 DECIMAL(12, 2), ";
                textoSql += "    cdt_importem2 DECIMAL(12, 2), ";
                textoSql += "    cdt_preciounitariom2 DECIMAL(16, 6), ";
                textoSql += "    cdt_importeunitariom2 DECIMAL(16, 6), ";
                textoSql += "    cdt_descuentoimportem2 DECIMAL(12, 2), ";
                textoSql += "    cdt_ivasm2 DECIMAL(12, 2), ";
                textoSql += "    cdt_iepsm2 DECIMAL(12, 2), ";
                textoSql += "    cdt_idarticulo INT, ";
                textoSql += "    cdt_artumvimpre NVARCHAR(300), ";
                textoSql += "    cdt_artumvimpre2 NVARCHAR(50), ";
                textoSql += "    ctd_artclavesat NVARCHAR(300), ";
                textoSql += "    cdt_idescalaprecio INT, ";
                textoSql += "    cdt_escalaprecio NVARCHAR(300), ";
                textoSql += "    cdt_promo TINYINT, ";
                textoSql += "    cdt_promoaplicada TINYINT ";
                textoSql += "); " + Environment.NewLine;

                // This table links a cdai_idtemp to a cdai_idimpuesto and nothing else. It is also
                // recreated empty on each run.
                textoSql += "IF EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT TOP 1 1 ";
                textoSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                textoSql += "    WHERE[TABLE_NAME] = 'cotizacionesdetivasimpuestostemporal' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "DROP TABLE cotizacionesdetivasimpuestostemporal; ";
                textoSql += "END ";

                textoSql += "CREATE TABLE cotizacionesdetivasimpuestostemporal ";
                textoSql += "( ";
                textoSql += "    cdai_idtemp INT, ";
                textoSql += "    cdai_idimpuesto INT ";
                textoSql += "); " + Environment.NewLine;

                // Same two-column temporary shape for tickets. The script text ends with the
                // CREATE TABLE before the FinSql text is added.
                textoSql += "IF EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT TOP 1 1 ";
                textoSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                textoSql += "    WHERE[TABLE_NAME] = 'ticketsdetivasimpuestostemporal' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                textoSql += "DROP TABLE ticketsdetivasimpuestostemporal; ";
                textoSql += "END ";

                textoSql += "CREATE TABLE ticketsdetivasimpuestostemporal ";
                textoSql += "( ";
                textoSql += "    ticdai_idtemp INT, ";
                textoSql += "    ticdai_idimpuesto INT ";
                textoSql += "); ";

                textoSql += ClassC.FinSql("4-05122022");

                resp = ClassC.GuardarSpLocal(textoSql);
                if (resp)
                {
                    resp = ClassC.LlamarSpLocal("upsql");
                }

            }

            return resp;
        }

        public bool GuardarSql4_09122022()
        {
            string textoSql = string.Empty;

            bool resp = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (resp)
            {
                textoSql = ClassC.InicioSql("upsql");

                // For each detail table, the identity number added by GuardarSql4_05122022 is
                // copied into det_idtemp, then det_id123 is dropped. For example, rows numbered 1,
                // 2 and 3 end with det_idtemp 1, 2 and 3. These statements carry no existence
                // check, so they rely on det_id123 being present.
                textoSql += "UPDATE ticketsdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
                textoSql += "ALTER TABLE ticketsdetalle DROP COLUMN det_id123;" + Environment.NewLine;
                textoSql += "UPDATE ticketscanceladosdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
                textoSql += "ALTER TABLE ticketscanceladosdetalle DROP COLUMN det_id123;" + Environment.NewLine;
                textoSql += "UPDATE cfdisfacturasdetalle SET det_idtemp = det_id123;" + Environment.NewLine;
                textoSql += "ALTER TABLE cfdisfacturasdetalle DROP COLUMN det_id123;" + Environment.NewLine;
                textoSql += "UPDATE cfdisnotasdecreditodetalle SET det_idtemp = det_id123;" + Environment.NewLine;
                textoSql += "ALTER TABLE cfdisnotasdecreditodetalle DROP COLUMN det_id123;" + Environment.NewLine;

                // The INFORMATION_SCHEMA guard keeps a second run from trying to add
                // ori_idclienteobsalin again.
                textoSql += "IF NOT EXISTS ";
                textoSql += "( ";
                textoSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                textoSql += "    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_idclienteobsalin' ";
                textoSql += ") ";
                textoSql += "BEGIN ";
                // Existing jalmenia rows get 0 because of WITH VALUES.
                textoSql += "    ALTER TABLE jalmenia ADD ori_idclienteobsalin INT NULL DEFAULT 0 WITH VALUES; ";
                textoSql += "END " + Environment.NewLine;



                // This repeats the three cleanup passes from GuardarSql4_01092022 on the same
                // seven columns, removing any apostrophes, double quotes or acute accents entered
                // since then.
                textoSql += "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE articulosinventariopendiente SET art_articulo = REPLACE(art_articulo, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzclientes SET cli_nombre = REPLACE(cli_nombre, '''', ''); " + Environment.NewLine;
                textoSql += "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '''', ''); " + Environment.NewLine;

                textoSql += "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre, '\"', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '\"', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulosproveedores SET artp_nombre = REPLACE(artp_nombre, '\"', ''); " + Environment.NewLine;
                textoSql += "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '\"', ''); " + Environment.NewLine;
                textoSql += "UPDATE articulosinventariopendiente SET art_articulo = REPLACE(art_articulo, '\"', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzclientes SET cli_nombre = REPLACE(cli_nombre, '\"', ''); " + Environment.NewLine;
                textoSql += "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '\"', ''); " + Environment.NewLine;

                textoSql += "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre, '´', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '´', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzarticulosproveedores SET artp_nombre = REPLACE(artp_nombre, '´', ''); " + Environment.NewLine;
                textoSql += "UPDATE articuloscardex SET artc_articulo = REPLACE(artc_articulo, '´', ''); " + Environment.NewLine;
                textoSql += "UPDATE articulosinventariopendiente SET art_articulo = REPLACE(art_articulo, '´', ''); " + Environment.NewLine;
                textoSql += "UPDATE zzclientes SET cli_nombre = REPLACE(cli_nombre, '´', ''); " + Environment.NewLine;
                textoSql += "UPDATE cortes SET cor_nombrecliente = REPLACE(cor_nombrecliente, '´', ''); " + Environment.NewLine;

                // The tag "4-09122022" closes this script. Saving and calling then follow the same
                // gated chain as the other methods.
                textoSql += ClassC.FinSql("4-09122022");

                resp = ClassC.GuardarSpLocal(textoSql);
                if (resp)
                {
                    resp = ClassC.LlamarSpLocal("upsql");
                }

            }

            // True only when the drop, the save and the call of "upsql" all reported success.
            return resp;
        }
        //********************************************** SQL UPDATE 4 ***********************************************************//
    }
}
