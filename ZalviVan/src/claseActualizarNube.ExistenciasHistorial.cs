using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;

namespace ZalviVan
{
    /// <summary>
    /// Each version has one SQL Server method and one MySQL method. Each builds the upgrade as a
    /// stored procedure, saves it to the cloud database, and calls it. Both methods of a pair
    /// should make the same schema change.
    /// </summary>
    public partial class claseActualizarNube
    {

        //6-09122024

        public bool GuardarSql6_09122024()
        {
            string Mensaje = string.Empty;

            // CREATE PROCEDURE fails when the procedure already exists, so the previous upsql is
            // dropped first. A failed drop returns false, and nothing is built or run.
            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                // The body is framed by InicioSql and FinSql, which receive the procedure name and
                // the version string. The version passed to FinSql must match the step.
                Mensaje = ClassC.InicioSql("upsql");
                Mensaje = Mensaje + ClassC.FinSql("6-09122024");
                // Save and call are chained on Guardar. The first false is returned and the later
                // steps are skipped, so a false result can come from the drop, the save or the
                // call.
                Guardar = ClassC.GuardarSpNube(Mensaje);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;
        }

        public bool GuardarMy6_09122024()
        {
            string Mensaje;

            // The MySQL path does not drop upmy before saving it. Saving and calling are chained
            // the same way as on SQL Server.
            Mensaje = ClassC.InicioMy("upmy");
            Mensaje = Mensaje + ClassC.FinMy("6-09122024");

            bool Guardar;
            Guardar = ClassC.GuardarSpNubeMy(Mensaje);
            if (Guardar == true)
            { Guardar = ClassC.LlamarSpNubeMy("upmy"); }

            return Guardar;
        }

        //6-10122024

        public bool GuardarSql6_10122024()
        {
            string Mensaje = string.Empty;

            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                Mensaje = ClassC.InicioSql("upsql");
                Mensaje = Mensaje + ClassC.FinSql("6-10122024");
                Guardar = ClassC.GuardarSpNube(Mensaje);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;
        }

        public bool GuardarMy6_10122024()
        {
            string Mensaje;

            Mensaje = ClassC.InicioMy("upmy");
            Mensaje = Mensaje + ClassC.FinMy("6-10122024");

            bool Guardar;
            Guardar = ClassC.GuardarSpNubeMy(Mensaje);
            if (Guardar == true) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }

            return Guardar;
        }

        //6-11122024

        public bool GuardarSql6_11122024()
        {
            string Mensaje = string.Empty;

            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                Mensaje = ClassC.InicioSql("upsql");
                // The history tables are dropped and recreated, so rerunning this step deletes the
                // recorded count history. T-SQL does not need a semicolon here; the newline keeps
                // the statements apart.
                Mensaje = Mensaje + "DROP TABLE IF EXISTS almacenesexistenciashistorial " + Environment.NewLine;
                Mensaje = Mensaje + "CREATE TABLE almacenesexistenciashistorial ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    aeh_id INT, ";
                Mensaje = Mensaje + "    aeh_idsucursal INT, ";
                Mensaje = Mensaje + "    aeh_idalmacen INT, ";
                Mensaje = Mensaje + "    aeh_fecha DATETIME, ";
                Mensaje = Mensaje + "    aeh_fin TINYINT, ";
                Mensaje = Mensaje + "    aeh_fechafin DATETIME, ";
                Mensaje = Mensaje + "    aeh_comentarios NVARCHAR(300) ";
                Mensaje = Mensaje + "); " + Environment.NewLine;
                // Index names repeat the column names. SQL Server index names only need to be
                // unique per table, so this does not clash.
                Mensaje = Mensaje + "CREATE NONCLUSTERED INDEX aeh_id ON almacenesexistenciashistorial(aeh_id); " + Environment.NewLine;
                Mensaje = Mensaje + "CREATE NONCLUSTERED INDEX aeh_fecha ON almacenesexistenciashistorial(aeh_fecha); " + Environment.NewLine;
                Mensaje = Mensaje + "DROP TABLE IF EXISTS almacenesexistenciashistorialdet " + Environment.NewLine;
                Mensaje = Mensaje + "CREATE TABLE almacenesexistenciashistorialdet ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    aehd_idhistorial INT, ";
                Mensaje = Mensaje + "    aehd_idarticulo INT, ";
                Mensaje = Mensaje + "    aehd_idcla1 INT, ";
                Mensaje = Mensaje + "    aehd_idcla2 INT, ";
                Mensaje = Mensaje + "    aehd_idsucursal INT, ";
                Mensaje = Mensaje + "    aehd_idalmacen INT, ";
                // DECIMAL(13,3) holds up to 10 integer digits with 3 decimals, for example
                // 9999999999.999. The cost columns, at DECIMAL(16,6), also keep 10 integer digits
                // but carry 6 decimals.
                Mensaje = Mensaje + "    aehd_existencia DECIMAL(13,3), ";
                Mensaje = Mensaje + "    aehd_existencia2 DECIMAL(13,3), ";
                Mensaje = Mensaje + "    aehd_existenciafinal DECIMAL(13,3), ";
                Mensaje = Mensaje + "    aehd_existencia2final DECIMAL(13,3), ";
                Mensaje = Mensaje + "    aehd_existenciadifpos DECIMAL(13,3), ";
                Mensaje = Mensaje + "    aehd_existenciadifneg DECIMAL(13,3), ";
                Mensaje = Mensaje + "    aehd_existencia2difpos DECIMAL(13,3), ";
                Mensaje = Mensaje + "    aehd_existencia2difneg DECIMAL(13,3), ";
                Mensaje = Mensaje + "    aehd_existenciadifposcosto DECIMAL(16,6), ";
                Mensaje = Mensaje + "    aehd_existenciadifnegcosto DECIMAL(16,6), ";
                Mensaje = Mensaje + "    aehd_existencia2difposcosto DECIMAL(16,6), ";
                Mensaje = Mensaje + "    aehd_existencia2difnegcosto DECIMAL(16,6), ";
                Mensaje = Mensaje + "    aehd_costom1 DECIMAL(16,6) ";
                Mensaje = Mensaje + "); " + Environment.NewLine;
                Mensaje = Mensaje + "CREATE NONCLUSTERED INDEX aehd_idhistorial ON almacenesexistenciashistorialdet(aehd_idhistorial); " + Environment.NewLine;
                Mensaje = Mensaje + ClassC.FinSql("6-11122024");
                Guardar = ClassC.GuardarSpNube(Mensaje);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;

        }

        public bool GuardarMy6_11122024()
        {
            string Mensaje;

            Mensaje = ClassC.InicioMy("upmy");
            // The MySQL version declares its indexes inline with KEY, where SQL Server uses
            // separate CREATE INDEX statements. It uses VARCHAR under a utf8 table charset in
            // place of NVARCHAR.
            Mensaje = Mensaje + "DROP TABLE IF EXISTS almacenesexistenciashistorial; " + Environment.NewLine;
            Mensaje = Mensaje + "CREATE TABLE almacenesexistenciashistorial ";
            Mensaje = Mensaje + "( ";
            Mensaje = Mensaje + "    aeh_id INT, ";
            Mensaje = Mensaje + "    aeh_idsucursal INT, ";
            Mensaje = Mensaje + "    aeh_idalmacen INT, ";
            Mensaje = Mensaje + "    aeh_fecha DATETIME, ";
            Mensaje = Mensaje + "    aeh_fin TINYINT, ";
            Mensaje = Mensaje + "    aeh_fechafin DATETIME, ";
            Mensaje = Mensaje + "    aeh_comentarios VARCHAR(300), ";
            Mensaje = Mensaje + "    KEY aeh_id(aeh_id), ";
            Mensaje = Mensaje + "    KEY aeh_fecha(aeh_fecha) ";
            Mensaje = Mensaje + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Mensaje = Mensaje + "DROP TABLE IF EXISTS almacenesexistenciashistorialdet; " + Environment.NewLine;
            Mensaje = Mensaje + "CREATE TABLE almacenesexistenciashistorialdet ";
            Mensaje = Mensaje + "( ";
            Mensaje = Mensaje + "    aehd_idhistorial INT, ";
            Mensaje = Mensaje + "    aehd_idarticulo INT, ";
            Mensaje = Mensaje + "    aehd_idcla1 INT, ";
            Mensaje = Mensaje + "    aehd_idcla2 INT, ";
            Mensaje = Mensaje + "    aehd_idsucursal INT, ";
            Mensaje = Mensaje + "    aehd_idalmacen INT, ";
            Mensaje = Mensaje + "    aehd_existencia DECIMAL(13,3), ";
            Mensaje = Mensaje + "    aehd_existencia2 DECIMAL(13,3), ";
            Mensaje = Mensaje + "    aehd_existenciafinal DECIMAL(13,3), ";
            Mensaje = Mensaje + "    aehd_existencia2final DECIMAL(13,3), ";
            Mensaje = Mensaje + "    aehd_existenciadifpos DECIMAL(13,3), ";
            Mensaje = Mensaje + "    aehd_existenciadifneg DECIMAL(13,3), ";
            Mensaje = Mensaje + "    aehd_existencia2difpos DECIMAL(13,3), ";
            Mensaje = Mensaje + "    aehd_existencia2difneg DECIMAL(13,3), ";
            Mensaje = Mensaje + "    aehd_existenciadifposcosto DECIMAL(16,6), ";
            Mensaje = Mensaje + "    aehd_existenciadifnegcosto DECIMAL(16,6), ";
            Mensaje = Mensaje + "    aehd_existencia2difposcosto DECIMAL(16,6), ";
            Mensaje = Mensaje + "    aehd_existencia2difnegcosto DECIMAL(16,6), ";
            Mensaje = Mensaje + "    aehd_costom1 DECIMAL(16,6), ";
            Mensaje = Mensaje + "    KEY aehd_idhistorial(aehd_idhistorial) ";
            Mensaje = Mensaje + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            Mensaje = Mensaje + ClassC.FinMy("6-11122024");

            bool Guardar;
            Guardar = ClassC.GuardarSpNubeMy(Mensaje);
            if (Guardar == true) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }

            return Guardar;
        }

        //7-01012025

        public bool GuardarSql7_01012025()
        {
            string Mensaje = string.Empty;

            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                Mensaje = ClassC.InicioSql("upsql");
                // Only the row with ver_id = 1 is updated. If that row does not exist, the
                // statement changes nothing and no error is raised.
                Mensaje = Mensaje + "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;
                Mensaje = Mensaje + ClassC.FinSql("7-01012025");
                Guardar = ClassC.GuardarSpNube(Mensaje);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;
        }

        public bool GuardarMy7_01012025()
        {
            string Mensaje;

            Mensaje = ClassC.InicioMy("upmy");
            Mensaje = Mensaje + "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;
            Mensaje = Mensaje + ClassC.FinMy("7-01012025");

            bool Guardar;
            Guardar = ClassC.GuardarSpNubeMy(Mensaje);
            if (Guardar == true) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }

            return Guardar;
        }

        //7-02012025

        public bool GuardarSql7_02012025()
        {
            string Mensaje = string.Empty;

            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                Mensaje = ClassC.InicioSql("upsql");
                Mensaje = Mensaje + ClassC.FinSql("7-02012025");
                Guardar = ClassC.GuardarSpNube(Mensaje);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;
        }

        public bool GuardarMy7_02012025()
        {
            string Mensaje;

            Mensaje = ClassC.InicioMy("upmy");
            Mensaje = Mensaje + ClassC.FinMy("7-02012025");

            bool Guardar;
            Guardar = ClassC.GuardarSpNubeMy(Mensaje);
            if (Guardar == true) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }

            return Guardar;
        }

        //7-03012025

        public bool GuardarSql7_03012025()
        {
            string Mensaje = string.Empty;

            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                Mensaje = ClassC.InicioSql("upsql");


                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentoporciento' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                // WITH VALUES fills existing rows with the default, not just rows inserted later.
                // Each IF NOT EXISTS check on INFORMATION_SCHEMA lets the block run again without
                // a duplicate-column error.
                Mensaje = Mensaje + "    ALTER TABLE cfdisfacturasdetalle ADD det_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_precioplano' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE cfdisfacturasdetalle ADD det_precioplano NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_importeplano' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE cfdisfacturasdetalle ADD det_importeplano NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentounitario' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE cfdisfacturasdetalle ADD det_descuentounitario NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentoimporte' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                // On SQL Server, existing rows get '1' for det_descuentoimporte through this
                // default. The MySQL step sets the same column to '0'.
                Mensaje = Mensaje + "    ALTER TABLE cfdisfacturasdetalle ADD det_descuentoimporte NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                // This renames the column by its old name inside the table-qualified brackets. Like
                // the ADD blocks, it runs only when the old column is present and the new one missing.
                Mensaje = Mensaje + "IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentounitimporte') AND NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentoimporteunitario') EXEC sp_RENAME '[cfdisfacturasdetalle].[det_descuentounitimporte]' , 'det_descuentoimporteunitario', 'COLUMN';" + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_posicion' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE cfdisfacturasdetalle ADD det_posicion INT NULL DEFAULT 1 WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                // This sets det_posicion to 1 on every row each time the step runs, not only on
                // rows that just got the column.
                Mensaje = Mensaje + "UPDATE cfdisfacturasdetalle SET det_posicion = 1; " + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentoporciento' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_precioplano' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_precioplano NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_importeplano' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_importeplano NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentounitario' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_descuentounitario NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentoimporte' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_descuentoimporte NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                Mensaje = Mensaje + "IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentounitimporte') AND NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentoimporteunitario') EXEC sp_RENAME '[cfdisnotasdecreditodetalle].[det_descuentounitimporte]' , 'det_descuentoimporteunitario', 'COLUMN';" + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_posicion' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_posicion INT NULL DEFAULT 1 WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                // This sets det_posicion to 1 on every credit-note line each run, as the invoice
                // table does above.
                Mensaje = Mensaje + "UPDATE cfdisnotasdecreditodetalle SET det_posicion = 1; " + Environment.NewLine;

                Mensaje = Mensaje + ClassC.FinSql("7-03012025");
                Guardar = ClassC.GuardarSpNube(Mensaje);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;
        }

        public bool GuardarMy7_03012025()
        {
            string Mensaje;

            Mensaje = ClassC.InicioMy("upmy");


            // AFTER needs det_margen, det_descuento and det_idtemp to exist already. The
            // statements must also stay in this order, because det_precioplano is placed after
            // det_descuentoporciento, and so on down the chain.
            Mensaje = Mensaje + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_descuentoporciento VARCHAR(14) AFTER det_margen; " + Environment.NewLine;
            Mensaje = Mensaje + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_precioplano VARCHAR(15) AFTER det_descuentoporciento; " + Environment.NewLine;
            Mensaje = Mensaje + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_importeplano VARCHAR(15) AFTER det_precioplano; " + Environment.NewLine;
            Mensaje = Mensaje + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_descuentounitario VARCHAR(15) AFTER det_descuento; " + Environment.NewLine;
            Mensaje = Mensaje + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_descuentoimporte VARCHAR(15) AFTER det_descuentounitario; " + Environment.NewLine;
            // This overwrites the five columns with '0' on every row each time the step runs,
            // including rows that already held values.
            Mensaje = Mensaje + "UPDATE cfdisfacturasdetalle SET " + Environment.NewLine;
            Mensaje = Mensaje + "det_descuentoporciento = '0', " + Environment.NewLine;
            Mensaje = Mensaje + "det_precioplano = '0', " + Environment.NewLine;
            Mensaje = Mensaje + "det_importeplano = '0', " + Environment.NewLine;
            Mensaje = Mensaje + "det_descuentounitario = '0', " + Environment.NewLine;
            Mensaje = Mensaje + "det_descuentoimporte = '0'; " + Environment.NewLine;
            // CHANGE COLUMN IF EXISTS makes the rename a no-op when the old column is gone. It
            // must follow the ADD of det_descuentoimporte, because it is positioned AFTER that
            // column.
            Mensaje = Mensaje + "ALTER TABLE cfdisfacturasdetalle CHANGE COLUMN IF EXISTS det_descuentounitimporte det_descuentoimporteunitario VARCHAR(15) AFTER det_descuentoimporte;" + Environment.NewLine;
            Mensaje = Mensaje + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_posicion INT AFTER det_idtemp; " + Environment.NewLine;
            // This sets every invoice line's position to 1 on each run.
            Mensaje = Mensaje + "UPDATE cfdisfacturasdetalle SET det_posicion = 1; " + Environment.NewLine;
            Mensaje = Mensaje + "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_descuentoporciento VARCHAR(14) AFTER det_margen; " + Environment.NewLine;
            Mensaje = Mensaje + "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_precioplano VARCHAR(15) AFTER det_descuentoporciento; " + Environment.NewLine;
            Mensaje = Mensaje + "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_importeplano VARCHAR(15) AFTER det_precioplano; " + Environment.NewLine;
            Mensaje = Mensaje + "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_descuentounitario VARCHAR(15) AFTER det_descuento; " + Environment.NewLine;
            Mensaje = Mensaje + "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_descuentoimporte VARCHAR(15) AFTER det_descuentounitario; " + Environment.NewLine;
            Mensaje = Mensaje + "UPDATE cfdisnotasdecreditodetalle SET " + Environment.NewLine;
            Mensaje = Mensaje + "det_descuentoporciento = '0', " + Environment.NewLine;
            Mensaje = Mensaje + "det_precioplano = '0', " + Environment.NewLine;
            Mensaje = Mensaje + "det_importeplano = '0', " + Environment.NewLine;
            Mensaje = Mensaje + "det_descuentounitario = '0', " + Environment.NewLine;
            Mensaje = Mensaje + "det_descuentoimporte = '0'; " + Environment.NewLine;
            // Same rename and placement rule as for invoices. It must come after
            // det_descuentoimporte exists on this table.
            Mensaje = Mensaje + "ALTER TABLE cfdisnotasdecreditodetalle CHANGE COLUMN IF EXISTS det_descuentounitimporte det_descuentoimporteunitario VARCHAR(15) AFTER det_descuentoimporte;" + Environment.NewLine;
            Mensaje = Mensaje + "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_posicion INT AFTER det_idtemp; " + Environment.NewLine;
            Mensaje = Mensaje + "UPDATE cfdisnotasdecreditodetalle SET det_posicion = 1; " + Environment.NewLine;


            Mensaje = Mensaje + ClassC.FinMy("7-03012025");

            bool Guardar;
            Guardar = ClassC.GuardarSpNubeMy(Mensaje);
            if (Guardar == true) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }

            return Guardar;
        }

        //7-04012025

        public bool GuardarSql7_04012025()
        {
            string Mensaje = string.Empty;

            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                Mensaje = ClassC.InicioSql("upsql");


                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'articulos' AND [COLUMN_NAME] = 'art_idcla3' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                // WITH VALUES writes the default 0 into existing rows as well. Without it, those
                // rows would be left NULL even though the column has a default.
                Mensaje = Mensaje + "    ALTER TABLE articulos ADD art_idcla3 INT NULL DEFAULT 0 WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'articulostouch' AND [COLUMN_NAME] = 'artt_idcla3' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE articulostouch ADD artt_idcla3 INT NULL DEFAULT 0 WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;

                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'articulosclasificacion1' AND [COLUMN_NAME] = 'c1_desistema' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE articulosclasificacion1 ADD c1_desistema TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                Mensaje = Mensaje + "IF NOT EXISTS ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Mensaje = Mensaje + "    WHERE [TABLE_NAME] = 'articulosclasificacion1' AND [COLUMN_NAME] = 'c1_desistematipo' ";
                Mensaje = Mensaje + ") ";
                Mensaje = Mensaje + "BEGIN ";
                Mensaje = Mensaje + "    ALTER TABLE articulosclasificacion1 ADD c1_desistematipo TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Mensaje = Mensaje + "END " + Environment.NewLine;
                
                // The table is dropped and recreated, so rerunning this step empties the third
                // classification. The columns on articulos and articulostouch above are only added
                // when missing, so existing artt_idcla3 and art_idcla3 values survive.
                Mensaje = Mensaje + "DROP TABLE IF EXISTS articulosclasificacion3; " + Environment.NewLine;
                Mensaje = Mensaje + "CREATE TABLE articulosclasificacion3 ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    c3_consecutivo BIGINT, ";
                Mensaje = Mensaje + "    c3_id INT, ";
                Mensaje = Mensaje + "    c3_nombre NVARCHAR(300), ";
                Mensaje = Mensaje + "    c3_nombrecorto NVARCHAR(300), ";
                Mensaje = Mensaje + "    c3_a INT, ";
                Mensaje = Mensaje + "    c3_r INT, ";
                Mensaje = Mensaje + "    c3_g INT, ";
                Mensaje = Mensaje + "    c3_b INT, ";
                Mensaje = Mensaje + "    c3_bold TINYINT, ";
                Mensaje = Mensaje + "    c3_white TINYINT, ";
                Mensaje = Mensaje + "    c3_vernombre INT, ";
                Mensaje = Mensaje + "    c3_imagen VARBINARY(MAX), ";
                Mensaje = Mensaje + "    c3_imagenstretch TINYINT, ";
                Mensaje = Mensaje + "    c3_posicion INT, ";
                Mensaje = Mensaje + "    c3_idcla2 INT, ";
                Mensaje = Mensaje + "    c3_activoenventa TINYINT, ";
                Mensaje = Mensaje + "    c3_status TINYINT ";
                Mensaje = Mensaje + "); " + Environment.NewLine;
                Mensaje = Mensaje + "CREATE NONCLUSTERED INDEX c3_consecutivo ON articulosclasificacion3(c3_consecutivo); " + Environment.NewLine;

                // The table is dropped and recreated on every run, and then one row per branch is
                // inserted. Rerunning this step replaces any saved airtime settings with the
                // defaults below.
                Mensaje = Mensaje + "DROP TABLE IF EXISTS ambientetiempoaire; " + Environment.NewLine;
                Mensaje = Mensaje + "CREATE TABLE ambientetiempoaire ";
                Mensaje = Mensaje + "( ";
                Mensaje = Mensaje + "    amb_consecutivo BIGINT, ";
                Mensaje = Mensaje + "    amb_idsucursal INT, ";
                Mensaje = Mensaje + "    amb_tiempoaire TINYINT, ";
                Mensaje = Mensaje + "    amb_tiempoaireempresa TINYINT, ";
                Mensaje = Mensaje + "    amb_key NVARCHAR(MAX), ";
                Mensaje = Mensaje + "    amb_nip NVARCHAR(MAX), ";
                Mensaje = Mensaje + "    amb_distribuidor TINYINT, ";
                Mensaje = Mensaje + "    amb_distribuidorkey NVARCHAR(MAX), ";
                Mensaje = Mensaje + "    amb_distribuidornip NVARCHAR(MAX) ";
                Mensaje = Mensaje + "); " + Environment.NewLine;
                Mensaje = Mensaje + "CREATE NONCLUSTERED INDEX amb_consecutivo ON ambientetiempoaire(amb_consecutivo); " + Environment.NewLine;
                Mensaje = Mensaje + "CREATE NONCLUSTERED INDEX amb_idsucursal ON ambientetiempoaire(amb_idsucursal); " + Environment.NewLine;

                string EscribirSql;
                EscribirSql = "SELECT suc_id FROM sucursales ORDER BY suc_id ASC;";
                System.Data.DataTable LeerTabla;
                LeerTabla = ClassC.LeerTablaNube(EscribirSql);
                if ( LeerTabla != null)
                {
                    if (LeerTabla.Rows.Count > 0 )
                    {
                        foreach (System.Data.DataRow rrow in LeerTabla.Rows)
                        {
                            // Every row gets amb_consecutivo 0, so that column does not tell rows
                            // apart. The index on amb_idsucursal is what finds a branch's row.
                            int amb_consecutivo = 0;
                            // This throws if suc_id is DBNull. The exception leaves the method
                            // before the procedure is saved, so nothing from this step runs.
                            int amb_idsucursal = System.Convert.ToInt32(rrow["suc_id"]);
                            int amb_tiempoaire = 0;
                            // Each branch starts with tiempoaire off, tiempoaireempresa on and
                            // distribuidor off, with empty key and nip strings.
                            int amb_tiempoaireempresa = 1;
                            string amb_key = string.Empty;
                            string amb_nip = string.Empty;
                            int amb_distribuidor = 0;
                            string amb_distribuidorkey = string.Empty;
                            string amb_distribuidornip = string.Empty;
                            string EscribirSql2;
                            EscribirSql2 = string.Empty;
                            EscribirSql2 = EscribirSql2 + "INSERT INTO ambientetiempoaire ";
                            EscribirSql2 = EscribirSql2 + "(";
                            EscribirSql2 = EscribirSql2 + "    amb_consecutivo, ";
                            EscribirSql2 = EscribirSql2 + "    amb_idsucursal, ";
                            EscribirSql2 = EscribirSql2 + "    amb_tiempoaire, ";
                            EscribirSql2 = EscribirSql2 + "    amb_tiempoaireempresa, ";
                            EscribirSql2 = EscribirSql2 + "    amb_key, ";
                            EscribirSql2 = EscribirSql2 + "    amb_nip, ";
                            EscribirSql2 = EscribirSql2 + "    amb_distribuidor, ";
                            EscribirSql2 = EscribirSql2 + "    amb_distribuidorkey, ";
                            EscribirSql2 = EscribirSql2 + "    amb_distribuidornip ";
                            EscribirSql2 = EscribirSql2 + ") ";
                            EscribirSql2 = EscribirSql2 + "VALUES ";
                            EscribirSql2 = EscribirSql2 + "(";
                            EscribirSql2 = EscribirSql2 + "{0}, ";
                            EscribirSql2 = EscribirSql2 + "{1}, ";
                            EscribirSql2 = EscribirSql2 + "{2}, ";
                            EscribirSql2 = EscribirSql2 + "{3}, ";
                            EscribirSql2 = EscribirSql2 + "'{4}', ";
                            EscribirSql2 = EscribirSql2 + "'{5}', ";
                            EscribirSql2 = EscribirSql2 + "{6}, ";
                            EscribirSql2 = EscribirSql2 + "'{7}', ";
                            EscribirSql2 = EscribirSql2 + "'{8}' ";
                            EscribirSql2 = EscribirSql2 + ");" + Environment.NewLine;
                            // Numeric placeholders go in unquoted and string placeholders inside
                            // single quotes. For branches 1 and 2 this yields two lines like "(0,
                            // 1, 0, 1, '', '', 0, '', '');" and "(0, 2, 0, 1, '', '', 0, '',
                            // '');".
                            EscribirSql2 = string.Format(   EscribirSql2, 
                                                            amb_consecutivo, 
                                                            amb_idsucursal, 
                                                            amb_tiempoaire, 
                                                            amb_tiempoaireempresa, 
                                                            amb_key, 
                                                            amb_nip, 
                                                            amb_distribuidor, 
                                                            amb_distribuidorkey, 
                                                            amb_distribuidornip);
                            Mensaje += EscribirSql2;
                        }
                    }
                }

                Mensaje = Mensaje + ClassC.FinSql("7-04012025");
                Guardar = ClassC.GuardarSpNube(Mensaje);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;
        }

    }
}
