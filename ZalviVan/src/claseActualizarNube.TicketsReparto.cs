/*
 * Schema migrations for a cloud database, written twice: methods whose names start with GuardarSql
 * build T-SQL for SQL Server, and methods starting with GuardarMy build statements for a
 * MySQL-family server. Each method assembles one script in a StringBuilder between a ClassC header
 * and footer, has ClassC store it as a stored procedure named upsql or upmy, and then calls that
 * procedure. A method returns false as soon as one of these steps fails. Every method reuses one
 * of the two procedure names, so migrations must run one at a time. Several MySQL methods place
 * new columns AFTER columns created by earlier methods, so they must run in date order.
 */
using System;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Reworks the settings tables ambientecortesz and ambientecortesx in one script. For each
        /// table it drops obsolete columns, adds eight print flags and eight send flags, and sets
        /// every flag to 0. Each added column is placed AFTER the one added just before it, so the
        /// ADD statements only succeed in this order. For example, amb_imprimirimpcla1 needs
        /// amb_imprimircla1 to exist already.
        /// </summary>
        public Boolean GuardarMy7_03072025()
        {
            var sql = new StringBuilder();
            // The name passed to InicioMy must match the name later passed to LlamarSpNubeMy, or a
            // different procedure would be called.
            sql.AppendLine(ClassC.InicioMy("upmy"));
            // DROP COLUMN IF EXISTS makes these lines no-ops when the script is run again on a
            // table that has already been migrated.
            sql.AppendLine("ALTER TABLE ambientecortesz DROP COLUMN IF EXISTS amb_cerrarventana; ");
            sql.AppendLine("ALTER TABLE ambientecortesz DROP COLUMN IF EXISTS amb_cerrarversatil; ");
            sql.AppendLine("ALTER TABLE ambientecortesz DROP COLUMN IF EXISTS amb_status; ");
            // Anchors the chain of print flags on amb_imprimirentradasmenossalidas, which this
            // script does not create and so must already exist.
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimircla1 TINYINT AFTER amb_imprimirentradasmenossalidas; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirimpcla1 TINYINT AFTER amb_imprimircla1; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirimpcla2 TINYINT AFTER amb_imprimirimpcla1; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirmarcas TINYINT AFTER amb_imprimirimpcla2; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirclientes TINYINT AFTER amb_imprimirmarcas; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirvendedores TINYINT AFTER amb_imprimirclientes; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimircajeros TINYINT AFTER amb_imprimirvendedores; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimircomisiones TINYINT AFTER amb_imprimircajeros; ");
            // The UPDATE has no WHERE clause, so it sets every row to 0. Rows that had the column
            // from an earlier run are reset as well.
            sql.AppendLine("UPDATE ambientecortesz SET ");
            sql.AppendLine("amb_imprimircla1 = 0, ");
            sql.AppendLine("amb_imprimirimpcla1 = 0, ");
            sql.AppendLine("amb_imprimirimpcla2 = 0, ");
            sql.AppendLine("amb_imprimirmarcas = 0, ");
            sql.AppendLine("amb_imprimirclientes = 0, ");
            sql.AppendLine("amb_imprimirvendedores = 0, ");
            sql.AppendLine("amb_imprimircajeros = 0, ");
            sql.AppendLine("amb_imprimircomisiones = 0;");
            // The send flags form a second chain, this time anchored on
            // amb_enviarentradasmenossalidas, and repeat the same pattern as the print flags.
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarcla1 TINYINT AFTER amb_enviarentradasmenossalidas; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarimpcla1 TINYINT AFTER amb_enviarcla1; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarimpcla2 TINYINT AFTER amb_enviarimpcla1; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarmarcas TINYINT AFTER amb_enviarimpcla2; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarclientes TINYINT AFTER amb_enviarmarcas; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarvendedores TINYINT AFTER amb_enviarclientes; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarcajeros TINYINT AFTER amb_enviarvendedores; ");
            sql.AppendLine("ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarcomisiones TINYINT AFTER amb_enviarcajeros; ");
            sql.AppendLine("UPDATE ambientecortesz SET ");
            sql.AppendLine("amb_enviarcla1 = 0, ");
            sql.AppendLine("amb_enviarimpcla1 = 0, ");
            sql.AppendLine("amb_enviarimpcla2 = 0, ");
            sql.AppendLine("amb_enviarmarcas = 0, ");
            sql.AppendLine("amb_enviarclientes = 0, ");
            sql.AppendLine("amb_enviarvendedores = 0, ");
            sql.AppendLine("amb_enviarcajeros = 0, ");
            sql.AppendLine("amb_enviarcomisiones = 0;");
            // ambientecortesx loses six columns, three more than ambientecortesz. After that it
            // gets the same sixteen flags, added in the same order.
            sql.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_arqueoobligatorio; ");
            sql.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_cerrarxobligatorio; ");
            sql.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_mostrarcerradorapido; ");
            sql.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_cerrarventana; ");
            sql.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_cerrarversatil; ");
            sql.AppendLine("ALTER TABLE ambientecortesx DROP COLUMN IF EXISTS amb_status; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimircla1 TINYINT AFTER amb_imprimirentradasmenossalidas; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirimpcla1 TINYINT AFTER amb_imprimircla1; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirimpcla2 TINYINT AFTER amb_imprimirimpcla1; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirmarcas TINYINT AFTER amb_imprimirimpcla2; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirclientes TINYINT AFTER amb_imprimirmarcas; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirvendedores TINYINT AFTER amb_imprimirclientes; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimircajeros TINYINT AFTER amb_imprimirvendedores; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimircomisiones TINYINT AFTER amb_imprimircajeros; ");
            sql.AppendLine("UPDATE ambientecortesx SET ");
            sql.AppendLine("amb_imprimircla1 = 0, ");
            sql.AppendLine("amb_imprimirimpcla1 = 0, ");
            sql.AppendLine("amb_imprimirimpcla2 = 0, ");
            sql.AppendLine("amb_imprimirmarcas = 0, ");
            sql.AppendLine("amb_imprimirclientes = 0, ");
            sql.AppendLine("amb_imprimirvendedores = 0, ");
            sql.AppendLine("amb_imprimircajeros = 0, ");
            sql.AppendLine("amb_imprimircomisiones = 0;");
            // Same send-flag chain as for ambientecortesz. Each AFTER target is the column added
            // on the line above.
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarcla1 TINYINT AFTER amb_enviarentradasmenossalidas; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarimpcla1 TINYINT AFTER amb_enviarcla1; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarimpcla2 TINYINT AFTER amb_enviarimpcla1; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarmarcas TINYINT AFTER amb_enviarimpcla2; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarclientes TINYINT AFTER amb_enviarmarcas; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarvendedores TINYINT AFTER amb_enviarclientes; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarcajeros TINYINT AFTER amb_enviarvendedores; ");
            sql.AppendLine("ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarcomisiones TINYINT AFTER amb_enviarcajeros; ");
            sql.AppendLine("UPDATE ambientecortesx SET ");
            sql.AppendLine("amb_enviarcla1 = 0, ");
            sql.AppendLine("amb_enviarimpcla1 = 0, ");
            sql.AppendLine("amb_enviarimpcla2 = 0, ");
            sql.AppendLine("amb_enviarmarcas = 0, ");
            sql.AppendLine("amb_enviarclientes = 0, ");
            sql.AppendLine("amb_enviarvendedores = 0, ");
            sql.AppendLine("amb_enviarcajeros = 0, ");
            sql.AppendLine("amb_enviarcomisiones = 0;");
            // FinMy closes the script with a tag that mirrors the suffix of this method's name.
            // Each method passes its own tag.
            sql.Append(ClassC.FinMy("7-03072025"));
            // Saving the procedure and running it are separate steps. If saving fails, the
            // procedure is not called and false is returned.
            Boolean exito = ClassC.GuardarSpNubeMy(sql.ToString());
            if (exito)
                exito = ClassC.LlamarSpNubeMy("upmy");
            return exito;
        }

        /// <summary>
        /// Adds the amb_validarfechacortez flag to ambienteventas on SQL Server. Existing rows get
        /// 0 through the column default.
        /// </summary>
        public bool GuardarSql7_04072025()
        {
        // The previous upsql procedure is dropped first. If the drop fails, nothing else runs and
        // false is returned.
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito)
        {
        var sql = new StringBuilder();
        sql.AppendLine(ClassC.InicioSql("upsql"));
        // The INFORMATION_SCHEMA check lets this ALTER run only while the column is missing, so
        // calling the procedure twice does not fail on a duplicate column.
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_validarfechacortez' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        // The column is nullable, so WITH VALUES is what writes the default 0 into existing rows;
        // without it those rows would hold NULL.
        sql.AppendLine("    ALTER TABLE ambienteventas ADD amb_validarfechacortez TINYINT NULL DEFAULT 0 WITH VALUES; ");
        sql.AppendLine("END ");
        sql.Append(ClassC.FinSql("7-04072025"));
        // Same save-then-call sequence as the MySQL methods, but through the SQL Server helpers
        // GuardarSpNube and LlamarSpNube.
        exito = ClassC.GuardarSpNube(sql.ToString());
        if (exito)
            exito = ClassC.LlamarSpNube("upsql");
        }
        return exito;
        }

        /// <summary>
        /// MySQL counterpart of the 04072025 SQL Server step. It places amb_validarfechacortez
        /// after amb_pagare and sets it to 0 in every row, matching the SQL Server default.
        /// </summary>
        public Boolean GuardarMy7_04072025()
        {
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_validarfechacortez TINYINT AFTER amb_pagare; ");
            sql.AppendLine("UPDATE ambienteventas SET ");
            sql.AppendLine("amb_validarfechacortez = 0;");
            sql.Append(ClassC.FinMy("7-04072025"));
            Boolean exito = ClassC.GuardarSpNubeMy(sql.ToString());
            if (exito)
                exito = ClassC.LlamarSpNubeMy("upmy");
            return exito;
        }

        /// <summary>
        /// Three independent guarded blocks on SQL Server. They add amb_teclamenos with default 1,
        /// rename amb_clonararticuloconteclamas to amb_teclamas, and add amb_abrirventanaenpv to
        /// ambientearticulos with default 1.
        /// </summary>
        public bool GuardarSql7_05072025()
        {
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito) {
        var sql = new StringBuilder();
        sql.AppendLine(ClassC.InicioSql("upsql"));
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_teclamenos' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE ambienteventas ADD amb_teclamenos TINYINT NULL DEFAULT 1 WITH VALUES; ");
        sql.AppendLine("END ");
        // The rename is guarded by IF EXISTS on the old name, so once the column has been renamed
        // a second run skips it instead of failing.
        sql.AppendLine("IF EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_clonararticuloconteclamas' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        // The third argument 'COLUMN' tells sp_RENAME that the first argument is a table.column
        // pair, not a table.
        sql.AppendLine("    EXEC sp_RENAME 'ambienteventas.amb_clonararticuloconteclamas' , 'amb_teclamas', 'COLUMN'; ");
        sql.AppendLine("END ");
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_abrirventanaenpv' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE ambientearticulos ADD amb_abrirventanaenpv TINYINT NULL DEFAULT 1 WITH VALUES; ");
        sql.AppendLine("END ");
        sql.Append(ClassC.FinSql("7-05072025"));
        exito = ClassC.GuardarSpNube(sql.ToString());
        if (exito)
            exito = ClassC.LlamarSpNube("upsql");
        }
        return exito;
        }

        /// <summary>
        /// MySQL counterpart of the 05072025 step. The rename has to come first because
        /// amb_teclamenos is placed AFTER amb_teclamas, which only exists once the rename has run.
        /// </summary>
        public Boolean GuardarMy7_05072025()
        {
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            // CHANGE COLUMN both renames the column and sets its type to TINYINT. IF EXISTS makes
            // it a no-op once the old name is gone.
            sql.AppendLine("ALTER TABLE ambienteventas CHANGE COLUMN IF EXISTS amb_clonararticuloconteclamas amb_teclamas TINYINT; ");
            sql.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_teclamenos TINYINT AFTER amb_teclamas; ");
            sql.AppendLine("UPDATE ambienteventas SET ");
            sql.AppendLine("amb_teclamenos = 1;");
            // amb_buscarentiemporeal is only an anchor for placement; this script does not create
            // it.
            sql.AppendLine("ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_abrirventanaenpv TINYINT AFTER amb_buscarentiemporeal; ");
            sql.AppendLine("UPDATE ambientearticulos SET ");
            sql.AppendLine("amb_abrirventanaenpv = 1;");
            sql.Append(ClassC.FinMy("7-05072025"));
            Boolean exito = ClassC.GuardarSpNubeMy(sql.ToString());
            if (exito)
                exito = ClassC.LlamarSpNubeMy("upmy");
            return exito;
        }

        /// <summary>
        /// Adds fil_gruporestaurant to articulosclasificacion1 with default 1. It also renames the
        /// columns prefixed c1_ to the fil_ prefix, each rename guarded by the old name still
        /// existing.
        /// </summary>
        public bool GuardarSql7_06072025()
        {
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito) {
        var sql = new StringBuilder();
        sql.AppendLine(ClassC.InicioSql("upsql"));
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'articulosclasificacion1' AND [COLUMN_NAME] = 'fil_gruporestaurant' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE articulosclasificacion1 ADD fil_gruporestaurant TINYINT NULL DEFAULT 1 WITH VALUES; ");
        sql.AppendLine("END ");
        sql.AppendLine("IF EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'articulosclasificacion1' AND [COLUMN_NAME] = 'c1_desistema' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    EXEC sp_RENAME 'articulosclasificacion1.c1_desistema' , 'fil_desistema', 'COLUMN'; ");
        sql.AppendLine("END ");
        sql.AppendLine("IF EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'articulosclasificacion1' AND [COLUMN_NAME] = 'c1_desistematipo' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    EXEC sp_RENAME 'articulosclasificacion1.c1_desistematipo' , 'fil_desistematipo', 'COLUMN'; ");
        sql.AppendLine("END ");
        sql.Append(ClassC.FinSql("7-06072025"));
        exito = ClassC.GuardarSpNube(sql.ToString());
        if (exito)
            exito = ClassC.LlamarSpNube("upsql");
        }
        return exito;
        }

        /// <summary>
        /// MySQL side of the 06072025 step. The two renames and the new column are independent
        /// because fil_gruporestaurant is placed after fil_activoenventa, not after a renamed
        /// column.
        /// </summary>
        public Boolean GuardarMy7_06072025()
        {
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine("ALTER TABLE articulosclasificacion1 CHANGE COLUMN IF EXISTS c1_desistema fil_desistema TINYINT; ");
            sql.AppendLine("ALTER TABLE articulosclasificacion1 CHANGE COLUMN IF EXISTS c1_desistematipo fil_desistematipo TINYINT; ");
            sql.AppendLine("ALTER TABLE articulosclasificacion1 ADD COLUMN IF NOT EXISTS fil_gruporestaurant TINYINT AFTER fil_activoenventa; ");
            // Every existing row gets 1, matching the default the SQL Server version applies WITH
            // VALUES.
            sql.AppendLine("UPDATE articulosclasificacion1 SET ");
            sql.AppendLine("fil_gruporestaurant = 1;");
            sql.Append(ClassC.FinMy("7-06072025"));
            Boolean exito = ClassC.GuardarSpNubeMy(sql.ToString());
            if (exito)
                exito = ClassC.LlamarSpNubeMy("upmy");
            return exito;
        }

        /// <summary>
        /// Adds tic_idrepartidor to tickets as a nullable INT. Existing tickets are filled with 1,
        /// not 0.
        /// </summary>
        public bool GuardarSql7_07072025()
        {
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito) {
        var sql = new StringBuilder();
        sql.AppendLine(ClassC.InicioSql("upsql"));
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_idrepartidor' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE tickets ADD tic_idrepartidor INT NULL DEFAULT 1 WITH VALUES; ");
        sql.AppendLine("END ");
        sql.Append(ClassC.FinSql("7-07072025"));
        exito = ClassC.GuardarSpNube(sql.ToString());
        if (exito)
            exito = ClassC.LlamarSpNube("upsql");
        }
        return exito;
        }

        /// <summary>
        /// Places tic_idrepartidor after tic_idvendedor and sets every ticket to 1. The 08072025
        /// method anchors its own column on this one.
        /// </summary>
        public Boolean GuardarMy7_07072025()
        {
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine("ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_idrepartidor INT AFTER tic_idvendedor; ");
            sql.AppendLine("UPDATE tickets SET ");
            sql.AppendLine("tic_idrepartidor = 1;");
            sql.Append(ClassC.FinMy("7-07072025"));
            Boolean exito = ClassC.GuardarSpNubeMy(sql.ToString());
            if (exito)
                exito = ClassC.LlamarSpNubeMy("upmy");
            return exito;
        }

        /// <summary>
        /// Adds the tic_dirlibre flag to tickets. Existing rows are filled with 0.
        /// </summary>
        public bool GuardarSql7_08072025()
        {
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito) {
        var sql = new StringBuilder();
        sql.AppendLine(ClassC.InicioSql("upsql"));
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_dirlibre' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE tickets ADD tic_dirlibre TINYINT NULL DEFAULT 0 WITH VALUES; ");
        sql.AppendLine("END ");
        sql.Append(ClassC.FinSql("7-08072025"));
        exito = ClassC.GuardarSpNube(sql.ToString());
        if (exito)
            exito = ClassC.LlamarSpNube("upsql");
        }
        return exito;
        }

        /// <summary>
        /// Requires that the 07072025 MySQL step has already run, since tic_dirlibre is placed
        /// AFTER tic_idrepartidor.
        /// </summary>
        public Boolean GuardarMy7_08072025()
        {
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine("ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_dirlibre TINYINT AFTER tic_idrepartidor; ");
            sql.AppendLine("UPDATE tickets SET ");
            sql.AppendLine("tic_dirlibre = 0;");
            sql.Append(ClassC.FinMy("7-08072025"));
            Boolean exito = ClassC.GuardarSpNubeMy(sql.ToString());
            if (exito)
                exito = ClassC.LlamarSpNubeMy("upmy");
            return exito;
        }

        /// <summary>
        /// Adds tic_direccionlibre as NVARCHAR(500). Existing tickets get an empty string through
        /// the default.
        /// </summary>
        public bool GuardarSql7_09072025()
        {
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito) {
        var sql = new StringBuilder();
        sql.AppendLine(ClassC.InicioSql("upsql"));
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_direccionlibre' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE tickets ADD tic_direccionlibre NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ");
        sql.AppendLine("END ");
        sql.Append(ClassC.FinSql("7-09072025"));
        exito = ClassC.GuardarSpNube(sql.ToString());
        if (exito)
            exito = ClassC.LlamarSpNube("upsql");
        }
        return exito;
        }

        /// <summary>
        /// Uses VARCHAR(500) where SQL Server uses NVARCHAR(500), and anchors on tic_dirlibre, so
        /// the 08072025 step must come first.
        /// </summary>
        public Boolean GuardarMy7_09072025()
        {
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine("ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_direccionlibre VARCHAR(500) AFTER tic_dirlibre; ");
            sql.AppendLine("UPDATE tickets SET ");
            sql.AppendLine("tic_direccionlibre = '';");
            sql.Append(ClassC.FinMy("7-09072025"));
            Boolean exito = ClassC.GuardarSpNubeMy(sql.ToString());
            if (exito)
                exito = ClassC.LlamarSpNubeMy("upmy");
            return exito;
        }

        /// <summary>
        /// Copies the three ticket columns from the 07 to 09 steps onto ticketscancelados and
        /// ticketscp, using the same types and defaults. The result is six guarded blocks; each
        /// skips on its own when its column already exists.
        /// </summary>
        public bool GuardarSql7_10072025()
        {
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito) {
        var sql = new StringBuilder();
        sql.AppendLine(ClassC.InicioSql("upsql"));
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_idrepartidor' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE ticketscancelados ADD tic_idrepartidor INT NULL DEFAULT 1 WITH VALUES; ");
        sql.AppendLine("END ");
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_dirlibre' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE ticketscancelados ADD tic_dirlibre TINYINT NULL DEFAULT 0 WITH VALUES; ");
        sql.AppendLine("END ");
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_direccionlibre' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE ticketscancelados ADD tic_direccionlibre NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ");
        sql.AppendLine("END ");
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscp' AND [COLUMN_NAME] = 'tic_idrepartidor' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE ticketscp ADD tic_idrepartidor INT NULL DEFAULT 1 WITH VALUES; ");
        sql.AppendLine("END ");
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscp' AND [COLUMN_NAME] = 'tic_dirlibre' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE ticketscp ADD tic_dirlibre TINYINT NULL DEFAULT 0 WITH VALUES; ");
        sql.AppendLine("END ");
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscp' AND [COLUMN_NAME] = 'tic_direccionlibre' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE ticketscp ADD tic_direccionlibre NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ");
        sql.AppendLine("END ");
        sql.Append(ClassC.FinSql("7-10072025"));
        exito = ClassC.GuardarSpNube(sql.ToString());
        if (exito)
            exito = ClassC.LlamarSpNube("upsql");
        }
        return exito;
        }

        /// <summary>
        /// MySQL version of the 10072025 step. For each table, the three ADD statements are chained
        /// through AFTER, so their order inside the table matters. A single UPDATE per table then
        /// sets 1, 0 and an empty string in every row.
        /// </summary>
        public Boolean GuardarMy7_10072025()
        {
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            // tic_idvendedor must already exist in ticketscancelados and ticketscp, because this
            // script only adds columns after it.
            sql.AppendLine("ALTER TABLE ticketscancelados ADD COLUMN IF NOT EXISTS tic_idrepartidor INT AFTER tic_idvendedor; ");
            sql.AppendLine("ALTER TABLE ticketscancelados ADD COLUMN IF NOT EXISTS tic_dirlibre TINYINT AFTER tic_idrepartidor; ");
            sql.AppendLine("ALTER TABLE ticketscancelados ADD COLUMN IF NOT EXISTS tic_direccionlibre VARCHAR(500) AFTER tic_dirlibre; ");
            sql.AppendLine("UPDATE ticketscancelados SET ");
            sql.AppendLine("tic_idrepartidor = 1, ");
            sql.AppendLine("tic_dirlibre = 0, ");
            sql.AppendLine("tic_direccionlibre = '';");
            sql.AppendLine("ALTER TABLE ticketscp ADD COLUMN IF NOT EXISTS tic_idrepartidor INT AFTER tic_idvendedor; ");
            sql.AppendLine("ALTER TABLE ticketscp ADD COLUMN IF NOT EXISTS tic_dirlibre TINYINT AFTER tic_idrepartidor; ");
            sql.AppendLine("ALTER TABLE ticketscp ADD COLUMN IF NOT EXISTS tic_direccionlibre VARCHAR(500) AFTER tic_dirlibre; ");
            sql.AppendLine("UPDATE ticketscp SET ");
            sql.AppendLine("tic_idrepartidor = 1, ");
            sql.AppendLine("tic_dirlibre = 0, ");
            sql.AppendLine("tic_direccionlibre = '';");
            sql.Append(ClassC.FinMy("7-10072025"));
            Boolean exito = ClassC.GuardarSpNubeMy(sql.ToString());
            if (exito)
                exito = ClassC.LlamarSpNubeMy("upmy");
            return exito;
        }

        /// <summary>
        /// Adds det_idtalla to ticketsdetalle as a nullable INT. Existing detail rows are filled
        /// with 0.
        /// </summary>
        public bool GuardarSql7_11072025()
        {
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito) {
        var sql = new StringBuilder();
        sql.AppendLine(ClassC.InicioSql("upsql"));
        sql.AppendLine("IF NOT EXISTS ");
        sql.AppendLine("( ");
        sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
        sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_idtalla' ");
        sql.AppendLine(") ");
        sql.AppendLine("BEGIN ");
        sql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_idtalla INT NULL DEFAULT 0 WITH VALUES; ");
        sql.AppendLine("END ");
        sql.Append(ClassC.FinSql("7-11072025"));
        exito = ClassC.GuardarSpNube(sql.ToString());
        if (exito)
            exito = ClassC.LlamarSpNube("upsql");
        }
        return exito;
        }

        /// <summary>
        /// Places det_idtalla after det_recetamedica and sets it to 0 in every row. The footer tag
        /// 7-11072025 mirrors the SQL Server version.
        /// </summary>
        public Boolean GuardarMy7_11072025()
        {
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine("ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_idtalla INT AFTER det_recetamedica; ");
            sql.AppendLine("UPDATE ticketsdetalle SET ");
            sql.AppendLine("det_idtalla = 0;");
            sql.Append(ClassC.FinMy("7-11072025"));
            Boolean exito = ClassC.GuardarSpNubeMy(sql.ToString());
            if (exito)
                exito = ClassC.LlamarSpNubeMy("upmy");
            return exito;
        }
    }
}
