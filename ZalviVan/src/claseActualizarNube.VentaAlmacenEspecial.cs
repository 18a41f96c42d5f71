/*
 * Builds and runs schema-upgrade scripts on the cloud database, in two parallel families: the
 * GuardarMy methods use the ClassC helpers ending in My, and the GuardarSql methods use the plain
 * ones. Each method starts the script with InicioMy or InicioSql, appends DDL and data statements,
 * and closes it with FinMy or FinSql plus its own tag string. It then saves the script and, only
 * if saving returns true, runs it by the same name (upmy or upsql); the bool returned is the
 * outcome of the last step attempted. The GuardarMy methods for ticketsdetalle place each new
 * column AFTER the column added by the previous method, so they must run in suffix order a, b, c,
 * d.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds art_idcla3 and artt_idcla3, adds two flag columns to articulosclasificacion1,
        /// recreates articulosclasificacion3 and ambientetiempoaire, and seeds ambientetiempoaire
        /// with one row per sucursales row. Returns false if saving the script fails, otherwise the
        /// result of running upmy.
        /// </summary>
        public bool GuardarMy7_04012025()
        {
            string Vsql;
            bool resp;
            Vsql = ClassC.InicioMy("upmy");

            // IF NOT EXISTS skips the ALTER on a rerun, but the UPDATE below has no WHERE clause,
            // so each run of the script sets art_idcla3 to 0 on all rows and overwrites values
            // stored since the previous run.
            Vsql = Vsql + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_idcla3 INT AFTER art_idfiltro2; " + Environment.NewLine;
            Vsql = Vsql + "UPDATE articulos SET art_idcla3 = 0; " + Environment.NewLine;

            // AFTER artt_idcla2 requires that column to exist already in articulostouch, or this
            // ALTER errors.
            Vsql = Vsql + "ALTER TABLE articulostouch ADD COLUMN IF NOT EXISTS artt_idcla3 INT AFTER artt_idcla2; " + Environment.NewLine;
            Vsql = Vsql + "UPDATE articulostouch SET artt_idcla3 = 0; " + Environment.NewLine;

            Vsql = Vsql + "ALTER TABLE articulosclasificacion1 ADD COLUMN IF NOT EXISTS c1_desistema TINYINT AFTER fil_activoenventa; " + Environment.NewLine;
            // Placed AFTER c1_desistema, so it must stay after the line above; on a table without
            // either column, swapping them would reference a column that does not exist yet.
            Vsql = Vsql + "ALTER TABLE articulosclasificacion1 ADD COLUMN IF NOT EXISTS c1_desistematipo TINYINT AFTER c1_desistema; " + Environment.NewLine;
            // Like the other UPDATEs here, this sets both flags to 0 on every row each time the
            // script runs.
            Vsql = Vsql + "UPDATE articulosclasificacion1 SET c1_desistema = 0, c1_desistematipo = 0; " + Environment.NewLine;

            // The DROP comes first, so each run recreates articulosclasificacion3 empty and
            // discards its rows; the IF NOT EXISTS on the CREATE then finds no table.
            Vsql = Vsql + "DROP TABLE IF EXISTS articulosclasificacion3; " + Environment.NewLine;
            Vsql = Vsql + "CREATE TABLE IF NOT EXISTS articulosclasificacion3 ";
            Vsql = Vsql + "( ";
            Vsql = Vsql + "    c3_consecutivo BIGINT, ";
            Vsql = Vsql + "    c3_id INT, ";
            Vsql = Vsql + "    c3_nombre VARCHAR(300), ";
            Vsql = Vsql + "    c3_nombrecorto VARCHAR(300), ";
            Vsql = Vsql + "    c3_a INT, ";
            Vsql = Vsql + "    c3_r INT, ";
            Vsql = Vsql + "    c3_g INT, ";
            Vsql = Vsql + "    c3_b INT, ";
            Vsql = Vsql + "    c3_bold TINYINT, ";
            Vsql = Vsql + "    c3_white TINYINT, ";
            Vsql = Vsql + "    c3_vernombre INT, ";
            Vsql = Vsql + "    c3_imagen LONGBLOB, ";
            Vsql = Vsql + "    c3_imagenstretch TINYINT, ";
            Vsql = Vsql + "    c3_posicion INT, ";
            Vsql = Vsql + "    c3_idcla2 INT, ";
            Vsql = Vsql + "    c3_activoenventa TINYINT, ";
            Vsql = Vsql + "    c3_status TINYINT, ";
            // KEY declares a non-unique index, so duplicate c3_consecutivo values are accepted.
            Vsql = Vsql + "    KEY c3_consecutivo(c3_consecutivo) ";
            Vsql = Vsql + ")ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            // Also dropped and recreated each run, so after the script its only rows are the
            // INSERTs built in the loop below.
            Vsql = Vsql + "DROP TABLE IF EXISTS ambientetiempoaire; " + Environment.NewLine;
            Vsql = Vsql + "CREATE TABLE IF NOT EXISTS ambientetiempoaire ";
            Vsql = Vsql + "( ";
            Vsql = Vsql + "    amb_consecutivo BIGINT, ";
            Vsql = Vsql + "    amb_idsucursal INT, ";
            Vsql = Vsql + "    amb_tiempoaire TINYINT, ";
            Vsql = Vsql + "    amb_tiempoaireempresa TINYINT, ";
            Vsql = Vsql + "    amb_key TEXT, ";
            Vsql = Vsql + "    amb_nip TEXT, ";
            Vsql = Vsql + "    amb_distribuidor TINYINT, ";
            Vsql = Vsql + "    amb_distribuidorkey TEXT, ";
            Vsql = Vsql + "    amb_distribuidornip TEXT, ";
            Vsql = Vsql + "    KEY amb_consecutivo(amb_consecutivo), ";
            Vsql = Vsql + "    KEY amb_idsucursal(amb_idsucursal) ";
            // There is no ENGINE or CHARSET clause, unlike articulosclasificacion3, so the server
            // defaults apply to this table.
            Vsql = Vsql + "); " + Environment.NewLine;

            // The branch list is read now, while the script is being built, not when the script
            // runs; branches added later get no row from this script.
            string Vsql0 = "SELECT suc_id FROM sucursales ORDER BY suc_id ASC;";
            DataTable Dts0 = ClassC.LeerTablaNubeMy(Vsql0);
            // A null or empty result skips the loop, so the script creates ambientetiempoaire and
            // inserts no rows.
            if ((Dts0 != null) && (Dts0.Rows.Count > 0))
            {
                foreach (DataRow row in Dts0.Rows)
                {
                    // All seeded rows share amb_consecutivo 0; only amb_idsucursal differs from
                    // one row to the next.
                    int amb_consecutivo = 0;
                    // Convert.ToInt32 throws on a DBNull suc_id, and that exception leaves the
                    // method before anything is saved.
                    int amb_idsucursal = Convert.ToInt32(row["suc_id"]);
                    int amb_tiempoaire = 0;
                    // amb_tiempoaireempresa is the only flag seeded as 1; the other flags start at
                    // 0 and the text columns start empty.
                    int amb_tiempoaireempresa = 1;
                    string amb_key = string.Empty;
                    string amb_nip = string.Empty;
                    int amb_distribuidor = 0;
                    string amb_distribuidorkey = string.Empty;
                    string amb_distribuidornip = string.Empty;

                    string Vsql1 = "";
                    Vsql1 += "INSERT INTO ambientetiempoaire ";
                    Vsql1 += "(";
                    Vsql1 += "    amb_consecutivo, ";
                    Vsql1 += "    amb_idsucursal, ";
                    Vsql1 += "    amb_tiempoaire, ";
                    Vsql1 += "    amb_tiempoaireempresa, ";
                    Vsql1 += "    amb_key, ";
                    Vsql1 += "    amb_nip, ";
                    Vsql1 += "    amb_distribuidor, ";
                    Vsql1 += "    amb_distribuidorkey, ";
                    Vsql1 += "    amb_distribuidornip ";
                    Vsql1 += ") ";
                    Vsql1 += "VALUES ";
                    Vsql1 += "(";
                    Vsql1 += "{0}, ";
                    Vsql1 += "{1}, ";
                    Vsql1 += "{2}, ";
                    Vsql1 += "{3}, ";
                    // Placeholders 4, 5, 7 and 8 are quoted because they fill TEXT columns; the
                    // numeric placeholders are written bare.
                    Vsql1 += "'{4}', ";
                    Vsql1 += "'{5}', ";
                    Vsql1 += "{6}, ";
                    Vsql1 += "'{7}', ";
                    Vsql1 += "'{8}' ";
                    Vsql1 += ");" + Environment.NewLine;
                    // string.Format fills the placeholders by index; for suc_id 3 the numeric
                    // slots 0, 1, 2, 3 and 6 become 0, 3, 0, 1 and 0.
                    Vsql1 = string.Format(Vsql1,
                        amb_consecutivo,//0
                        amb_idsucursal,//1
                        amb_tiempoaire,//2
                        amb_tiempoaireempresa,//3
                        amb_key,//4
                        amb_nip,//5
                        amb_distribuidor,//6
                        amb_distribuidorkey,//7
                        amb_distribuidornip//8
                        );
                    // Each INSERT ends with a newline and is appended after the CREATE statements,
                    // so the rows follow in ascending suc_id order.
                    Vsql += Vsql1;
                }
            }

            Vsql += ClassC.FinMy("7-04012025");
            // LlamarSpNubeMy is skipped when saving returns false, and that false is what the
            // method returns.
            resp = ClassC.GuardarSpNubeMy(Vsql);
            if (resp)
            {
                resp = ClassC.LlamarSpNubeMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Sql counterpart of GuardarMy7_04012025a: adds det_importesaldo to cfdisfacturasdetalle,
        /// drops three indexes and two columns from ticketsdetalle, and adds det_idalmacenventa.
        /// </summary>
        public bool GuardarSql7_04012025a()
        {
            string Vsql = string.Empty;
            // upsql is dropped before a new body is saved under that name; if the drop returns
            // false, the method returns false without building, saving or running anything.
            bool resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (resp)
            {
                Vsql = ClassC.InicioSql("upsql");

                // The INFORMATION_SCHEMA check skips the ALTER when the column already exists, so
                // rerunning the script does not stop on a duplicate column.
                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_importesaldo' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                // WITH VALUES writes the default 0 into existing rows even though the column is
                // nullable; without it those rows would hold NULL. It plays the part of the UPDATE
                // in the GuardarMy version.
                Vsql += "    ALTER TABLE cfdisfacturasdetalle ADD det_importesaldo DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;

                // After this method ticketsdetalle has none of these three indexes;
                // GuardarSql7_05012025 recreates det_idticket as a three-column index.
                Vsql += "DROP INDEX IF EXISTS det_idticket ON ticketsdetalle; " + Environment.NewLine;
                Vsql += "DROP INDEX IF EXISTS det_idsucursal ON ticketsdetalle; " + Environment.NewLine;
                Vsql += "DROP INDEX IF EXISTS det_idterminal ON ticketsdetalle; " + Environment.NewLine;
                // DROP COLUMN IF EXISTS makes these statements no-ops on a rerun once the columns
                // are gone.
                Vsql += "ALTER TABLE ticketsdetalle DROP COLUMN IF EXISTS det_compraespecial; " + Environment.NewLine;
                Vsql += "ALTER TABLE ticketsdetalle DROP COLUMN IF EXISTS det_idalmacen; " + Environment.NewLine;

                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_idalmacenventa' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                // Existing rows receive 1 through WITH VALUES, the same value the GuardarMy
                // version writes with its UPDATE.
                Vsql += "    ALTER TABLE ticketsdetalle ADD det_idalmacenventa INT NULL DEFAULT 1 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;

                Vsql += ClassC.FinSql("7-04012025a");
                resp = ClassC.GuardarSpNube(Vsql);
                if (resp)
                {
                    resp = ClassC.LlamarSpNube("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Adds det_idalmacenespecial to ticketsdetalle and fills existing rows with 1. The
        /// statement references no other new column, so unlike GuardarMy7_04012025b it does not
        /// depend on the a step having run.
        /// </summary>
        public bool GuardarSql7_04012025b()
        {
            string Vsql = string.Empty;
            bool resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (resp)
            {
                Vsql = ClassC.InicioSql("upsql");

                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_idalmacenespecial' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                Vsql += "    ALTER TABLE ticketsdetalle ADD det_idalmacenespecial INT NULL DEFAULT 1 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;

                Vsql += ClassC.FinSql("7-04012025b");
                resp = ClassC.GuardarSpNube(Vsql);
                if (resp)
                {
                    resp = ClassC.LlamarSpNube("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Adds det_cantidadventa as DECIMAL(13,3), which allows 13 digits with 3 after the point,
        /// up to 9999999999.999; existing rows receive 0.
        /// </summary>
        public bool GuardarSql7_04012025c()
        {
            string Vsql = string.Empty;
            bool resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (resp)
            {
                Vsql = ClassC.InicioSql("upsql");

                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_cantidadventa' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                Vsql += "    ALTER TABLE ticketsdetalle ADD det_cantidadventa DECIMAL(13,3) NULL DEFAULT 0 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;

                Vsql += ClassC.FinSql("7-04012025c");
                resp = ClassC.GuardarSpNube(Vsql);
                if (resp)
                {
                    resp = ClassC.LlamarSpNube("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Adds det_cantidadespecial to ticketsdetalle with the same DECIMAL(13,3) type and a
        /// default of 0 written into existing rows.
        /// </summary>
        public bool GuardarSql7_04012025d()
        {
            string Vsql = string.Empty;
            bool resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (resp)
            {
                Vsql = ClassC.InicioSql("upsql");

                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_cantidadespecial' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                Vsql += "    ALTER TABLE ticketsdetalle ADD det_cantidadespecial DECIMAL(13,3) NULL DEFAULT 0 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;

                Vsql += ClassC.FinSql("7-04012025d");
                resp = ClassC.GuardarSpNube(Vsql);
                if (resp)
                {
                    resp = ClassC.LlamarSpNube("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Applies to ticketscanceladosdetalle and ticketsdetallecp, in one script, the column
        /// drops and the four additions that the a to d methods made on ticketsdetalle, then
        /// rebuilds the det_idticket index on ticketsdetalle.
        /// </summary>
        public bool GuardarSql7_05012025()
        {
            string Vsql = string.Empty;
            bool resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (resp)
            {
                Vsql = ClassC.InicioSql("upsql");

                // The old columns are dropped before the new ones are added, and each addition
                // below has its own existence guard, so a partly upgraded table still reaches the
                // same end state.
                Vsql += "ALTER TABLE ticketscanceladosdetalle DROP COLUMN IF EXISTS det_compraespecial; " + Environment.NewLine;
                Vsql += "ALTER TABLE ticketscanceladosdetalle DROP COLUMN IF EXISTS det_idalmacen; " + Environment.NewLine;

                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_idalmacenventa' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                Vsql += "    ALTER TABLE ticketscanceladosdetalle ADD det_idalmacenventa INT NULL DEFAULT 1 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;

                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_idalmacenespecial' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                Vsql += "    ALTER TABLE ticketscanceladosdetalle ADD det_idalmacenespecial INT NULL DEFAULT 1 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;

                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_cantidadventa' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                Vsql += "    ALTER TABLE ticketscanceladosdetalle ADD det_cantidadventa DECIMAL(13,3) NULL DEFAULT 0 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;

                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_cantidadespecial' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                Vsql += "    ALTER TABLE ticketscanceladosdetalle ADD det_cantidadespecial DECIMAL(13,3) NULL DEFAULT 0 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;


                // The same drop-then-add sequence, repeated for ticketsdetallecp with the same
                // defaults: 1 for the two almacen columns and 0 for the two quantities.
                Vsql += "ALTER TABLE ticketsdetallecp DROP COLUMN IF EXISTS det_compraespecial; " + Environment.NewLine;
                Vsql += "ALTER TABLE ticketsdetallecp DROP COLUMN IF EXISTS det_idalmacen; " + Environment.NewLine;

                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_idalmacenventa' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                Vsql += "    ALTER TABLE ticketsdetallecp ADD det_idalmacenventa INT NULL DEFAULT 1 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;

                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_idalmacenespecial' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                Vsql += "    ALTER TABLE ticketsdetallecp ADD det_idalmacenespecial INT NULL DEFAULT 1 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;

                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_cantidadventa' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                Vsql += "    ALTER TABLE ticketsdetallecp ADD det_cantidadventa DECIMAL(13,3) NULL DEFAULT 0 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;

                Vsql += "IF NOT EXISTS ";
                Vsql += "( ";
                Vsql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Vsql += "    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_cantidadespecial' ";
                Vsql += ") ";
                Vsql += "BEGIN ";
                Vsql += "    ALTER TABLE ticketsdetallecp ADD det_cantidadespecial DECIMAL(13,3) NULL DEFAULT 0 WITH VALUES; ";
                Vsql += "END " + Environment.NewLine;


                // The DROP lets the unguarded CREATE succeed on reruns. The new index covers
                // det_idticket, det_idsucursal and det_idterminal in that order, so filters on
                // det_idticket alone can still use it as a leading prefix.
                Vsql += "DROP INDEX IF EXISTS det_idticket ON ticketsdetalle; " + Environment.NewLine;
                Vsql += "CREATE NONCLUSTERED INDEX det_idticket ON ticketsdetalle(det_idticket,det_idsucursal,det_idterminal); " + Environment.NewLine;

                Vsql += ClassC.FinSql("7-05012025");
                resp = ClassC.GuardarSpNube(Vsql);
                if (resp)
                {
                    resp = ClassC.LlamarSpNube("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// GuardarMy counterpart of GuardarSql7_04012025a. It also adds det_idalmacenventa, which
        /// the b step below needs as its AFTER anchor.
        /// </summary>
        public bool GuardarMy7_04012025a()
        {
            string Vsql;
            bool resp;
            Vsql = ClassC.InicioMy("upmy");

            // The UPDATE sets det_importesaldo to 0 on every row at each run, whereas the Sql
            // version fills values only when it adds the column.
            Vsql = Vsql + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_importesaldo DECIMAL(12,2) AFTER det_importeunitario; " + Environment.NewLine;
            Vsql = Vsql + "UPDATE cfdisfacturasdetalle SET det_importesaldo = 0; " + Environment.NewLine;

            // These indexes stay absent until GuardarMy7_05012025 creates det_idticket again.
            Vsql = Vsql + "DROP INDEX IF EXISTS det_idticket ON ticketsdetalle; " + Environment.NewLine;
            Vsql = Vsql + "DROP INDEX IF EXISTS det_idsucursal ON ticketsdetalle; " + Environment.NewLine;
            Vsql = Vsql + "DROP INDEX IF EXISTS det_idterminal ON ticketsdetalle; " + Environment.NewLine;
            Vsql = Vsql + "ALTER TABLE ticketsdetalle DROP COLUMN IF EXISTS det_compraespecial; " + Environment.NewLine;
            Vsql = Vsql + "ALTER TABLE ticketsdetalle DROP COLUMN IF EXISTS det_idalmacen; " + Environment.NewLine;
            // AFTER det_concargo requires that column to exist in ticketsdetalle; the UPDATE below
            // then sets every row to 1.
            Vsql = Vsql + "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_idalmacenventa INT AFTER det_concargo; " + Environment.NewLine;
            Vsql = Vsql + "UPDATE ticketsdetalle SET det_idalmacenventa = 1;" + Environment.NewLine;

            Vsql += ClassC.FinMy("7-04012025a");
            resp = ClassC.GuardarSpNubeMy(Vsql);
            if (resp)
            {
                resp = ClassC.LlamarSpNubeMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Must run after GuardarMy7_04012025a: AFTER det_idalmacenventa needs that column, or this
        /// ALTER errors.
        /// </summary>
        public bool GuardarMy7_04012025b()
        {
            string Vsql;
            bool resp;
            Vsql = ClassC.InicioMy("upmy");

            Vsql = Vsql + "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_idalmacenespecial INT AFTER det_idalmacenventa; " + Environment.NewLine;
            // Sets det_idalmacenespecial to 1 on all rows each run, overwriting any values written
            // since.
            Vsql = Vsql + "UPDATE ticketsdetalle SET det_idalmacenespecial = 1;" + Environment.NewLine;

            Vsql += ClassC.FinMy("7-04012025b");
            resp = ClassC.GuardarSpNubeMy(Vsql);
            if (resp)
            {
                resp = ClassC.LlamarSpNubeMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Must run after GuardarMy7_04012025b, because the AFTER clause needs
        /// det_idalmacenespecial; every row is then reset to 0.
        /// </summary>
        public bool GuardarMy7_04012025c()
        {
            string Vsql;
            bool resp;
            Vsql = ClassC.InicioMy("upmy");

            Vsql = Vsql + "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_cantidadventa DECIMAL(13,3) AFTER det_idalmacenespecial; " + Environment.NewLine;
            Vsql = Vsql + "UPDATE ticketsdetalle SET det_cantidadventa = 0;" + Environment.NewLine;

            Vsql += ClassC.FinMy("7-04012025c");
            resp = ClassC.GuardarSpNubeMy(Vsql);
            if (resp)
            {
                resp = ClassC.LlamarSpNubeMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Must run after GuardarMy7_04012025c, because the AFTER clause needs det_cantidadventa;
        /// every row is then reset to 0.
        /// </summary>
        public bool GuardarMy7_04012025d()
        {
            string Vsql;
            bool resp;
            Vsql = ClassC.InicioMy("upmy");

            Vsql = Vsql + "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_cantidadespecial DECIMAL(13,3) AFTER det_cantidadventa; " + Environment.NewLine;
            Vsql = Vsql + "UPDATE ticketsdetalle SET det_cantidadespecial = 0;" + Environment.NewLine;

            Vsql += ClassC.FinMy("7-04012025d");
            resp = ClassC.GuardarSpNubeMy(Vsql);
            if (resp)
            {
                resp = ClassC.LlamarSpNubeMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Makes the ticketsdetallecp changes in one script and creates the composite det_idticket
        /// index on ticketsdetalle. Unlike GuardarSql7_05012025, it makes no change to
        /// ticketscanceladosdetalle.
        /// </summary>
        public bool GuardarMy7_05012025()
        {
            string Vsql;
            bool resp;
            Vsql = ClassC.InicioMy("upmy");

            Vsql = Vsql + "ALTER TABLE ticketsdetallecp DROP COLUMN IF EXISTS det_compraespecial; " + Environment.NewLine;
            Vsql = Vsql + "ALTER TABLE ticketsdetallecp DROP COLUMN IF EXISTS det_idalmacen; " + Environment.NewLine;
            // The four ADDs chain their AFTER clauses in the order written, so on a table without
            // these columns, reordering them would reference a column that does not exist yet.
            Vsql = Vsql + "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_idalmacenventa INT AFTER det_concargo; " + Environment.NewLine;
            Vsql = Vsql + "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_idalmacenespecial INT AFTER det_idalmacenventa; " + Environment.NewLine;
            Vsql = Vsql + "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_cantidadventa DECIMAL(13,3) AFTER det_idalmacenespecial; " + Environment.NewLine;
            Vsql = Vsql + "ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_cantidadespecial DECIMAL(13,3) AFTER det_cantidadventa; " + Environment.NewLine;
            // One UPDATE sets all four new columns on every row, so each run resets them to 1, 1,
            // 0 and 0.
            Vsql = Vsql + "UPDATE ticketsdetallecp SET " + Environment.NewLine;
            Vsql = Vsql + "det_idalmacenventa = 1, " + Environment.NewLine;
            Vsql = Vsql + "det_idalmacenespecial = 1, " + Environment.NewLine;
            Vsql = Vsql + "det_cantidadventa = 0, " + Environment.NewLine;
            Vsql = Vsql + "det_cantidadespecial = 0;" + Environment.NewLine;
            // IF NOT EXISTS checks only the index name, so an existing det_idticket index is kept
            // as it is, whatever columns it covers.
            Vsql = Vsql + "CREATE INDEX IF NOT EXISTS det_idticket ON ticketsdetalle(det_idticket,det_idsucursal,det_idterminal); " + Environment.NewLine;

            Vsql += ClassC.FinMy("7-05012025");
            resp = ClassC.GuardarSpNubeMy(Vsql);
            if (resp)
            {
                resp = ClassC.LlamarSpNubeMy("upmy");
            }
            return resp;
        }
    }
}
