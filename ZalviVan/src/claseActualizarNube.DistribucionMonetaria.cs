/*
 * Schema changes are written as script text and run through ClassC, with one method per engine for
 * each tagged step. The Sql methods emit T-SQL: INFORMATION_SCHEMA guards, NVARCHAR columns and
 * separate NONCLUSTERED INDEX statements. The My methods emit MySQL text: ADD COLUMN IF NOT EXISTS
 * with AFTER, inline KEY and ENGINE=INNODB. Each method puts its statements between the Inicio and
 * Fin text for its engine, saves the result, then calls it by the fixed name upsql or upmy. The
 * Sql methods drop upsql first. Every method stops at the first false result.
 */
using MySql.Data.MySqlClient;
using System.Text;
using System.Data.SqlClient;
using Telerik.Reporting;


namespace ZalviVan
{
    public partial class claseActualizarNube
    {



        /// <summary>
        /// Adds amb_cargarmargencla2 to ambientecompras and clears amb_mostrarinfolateral in
        /// ambientearticulos on SQL Server. It returns false as soon as any of the three ClassC
        /// calls reports failure.
        /// </summary>
        public bool GuardarSql8_06062026()
        {
            ////////nubeSQL
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            // The statement uses DROP PROCEDURE IF EXISTS, so a database without upsql is not an
            // error for the statement itself. A false here stops the method before any script is
            // built.
            if (!exito) { return false; }

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
         
            // The name given to InicioSql matches the one dropped above and called below, so all
            // three ClassC steps refer to the same procedure.
            psb.AppendLine(ClassC.InicioSql("upsql"));


            // The INFORMATION_SCHEMA check lets the script run again on a database that already
            // has the column. The ALTER runs only when no matching column is found.
            psb.AppendLine("IF NOT EXISTS");
            psb.AppendLine("(");
            psb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            psb.AppendLine("    WHERE[TABLE_NAME] = 'ambientecompras' AND[COLUMN_NAME] = 'amb_cargarmargencla2'");
            psb.AppendLine(")");
            psb.AppendLine("BEGIN");
            // WITH VALUES makes SQL Server write the default 0 into every existing row instead of
            // leaving them NULL. New rows also get 0 when an insert omits the column.
            psb.AppendLine("    ALTER TABLE ambientecompras ADD amb_cargarmargencla2 TINYINT NULL DEFAULT 0 WITH VALUES;");
            psb.AppendLine("END");


            // This block is guarded the other way round, with IF EXISTS, so the UPDATE is skipped
            // where ambientearticulos has no amb_mostrarinfolateral. Where the column exists,
            // every row is set to 0 on each run.
            psb.AppendLine("IF EXISTS");
            psb.AppendLine("(");
            psb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            psb.AppendLine("    WHERE[TABLE_NAME] = 'ambientearticulos' AND[COLUMN_NAME] = 'amb_mostrarinfolateral'");
            psb.AppendLine(")");
            psb.AppendLine("BEGIN");
            psb.AppendLine("    UPDATE ambientearticulos SET amb_mostrarinfolateral = 0;");
            psb.AppendLine("END");


            // Append rather than AppendLine leaves no trailing newline after the closing text. The
            // tag matches the method suffix, with a hyphen in place of the underscore.
            psb.Append(ClassC.FinSql("8-06062026"));


            // upsql is called only after a successful save. A false from either call is returned
            // unchanged.
            exito = ClassC.GuardarSpNube(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }



            // Every failure has already returned false, so this point is only reached with exito
            // true.
            return exito;


        }


        /// <summary>
        /// MySQL counterpart of GuardarSql8_06062026. No BorrarSpNube-style call comes before the
        /// text is built and saved under upmy.
        /// </summary>
        public bool GuardarMy8_06062026()
        {
            ////////nubeMysql

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
            psb.AppendLine(ClassC.InicioMy("upmy"));
            // The new column is placed after amb_idiva, which has to exist already. It has no
            // DEFAULT, so existing rows get their value only from the UPDATE below.
            psb.AppendLine("ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_cargarmargencla2 TINYINT AFTER amb_idiva; ");
            // This UPDATE has no WHERE and no guard, so every rerun sets amb_cargarmargencla2 back
            // to 0 in all rows. The SQL Server version touches the column only when adding it.
            psb.AppendLine("UPDATE ambientecompras SET ");
            psb.AppendLine("amb_cargarmargencla2 = 0;");
            // Unlike the IF EXISTS guard in the SQL Server script, this statement assumes
            // amb_mostrarinfolateral is present in ambientearticulos.
            psb.AppendLine("UPDATE ambientearticulos SET ");
            psb.AppendLine("amb_mostrarinfolateral = 0;");
            psb.Append(ClassC.FinMy("8-06062026"));


       


            // exito is first declared here because there is no earlier drop step whose result has
            // to be checked.
            bool exito = ClassC.GuardarSpNubeMy(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }



            return exito;

        }

        /// <summary>
        /// Adds amb_activararticulopaquetes to ambienteventas on SQL Server, with 1 rather than 0
        /// as the value written into existing rows.
        /// </summary>
        public bool GuardarSql8_07062026()
        {
            ////////nubeSQL
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
         
            psb.AppendLine(ClassC.InicioSql("upsql"));


            psb.AppendLine("IF NOT EXISTS");
            psb.AppendLine("(");
            psb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            psb.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_activararticulopaquetes'");
            psb.AppendLine(")");
            psb.AppendLine("BEGIN");
            // Because of DEFAULT 1 WITH VALUES, rows present when the column is added read 1. A
            // rerun leaves later changes alone because the guard skips the ALTER.
            psb.AppendLine("    ALTER TABLE ambienteventas ADD amb_activararticulopaquetes TINYINT NULL DEFAULT 1 WITH VALUES;");
            psb.AppendLine("END");


            psb.Append(ClassC.FinSql("8-07062026"));


            exito = ClassC.GuardarSpNube(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }



            return exito;


        }


        /// <summary>
        /// MySQL version of the 8-07062026 step. It places the column after amb_touchflowb and then
        /// sets it to 1 in all rows.
        /// </summary>
        public bool GuardarMy8_07062026()
        {
            ////////nubeMysql

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
            psb.AppendLine(ClassC.InicioMy("upmy"));
            // amb_activararticulopaquetes is the anchor for the AFTER clause in
            // GuardarMy8_03072026, so this step has to run on a given MySQL database before that
            // one.
            psb.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_activararticulopaquetes TINYINT AFTER amb_touchflowb; ");
            // The UPDATE runs on every call, so any row set to 0 since the first run goes back to
            // 1.
            psb.AppendLine("UPDATE ambienteventas SET ");
            psb.AppendLine("amb_activararticulopaquetes = 1;");
            psb.Append(ClassC.FinMy("8-07062026"));


       


            bool exito = ClassC.GuardarSpNubeMy(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }



            return exito;

        }
        /// <summary>
        /// Runs the drop, save and call sequence with nothing between InicioSql and FinSql. upsql
        /// therefore holds only the opening and closing text for tag 8-01072026, and the result
        /// still needs all three ClassC calls to succeed.
        /// </summary>
        public bool GuardarSql8_01072026()
        {
            ////////nubeSQL
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            System.Text.StringBuilder psb = new System.Text.StringBuilder();

            psb.AppendLine(ClassC.InicioSql("upsql"));


            psb.Append(ClassC.FinSql("8-01072026"));


            exito = ClassC.GuardarSpNube(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }



            return exito;


        }


        /// <summary>
        /// MySQL version with the same empty body. Only the text from InicioMy and FinMy for tag
        /// 8-01072026 is saved before upmy is called.
        /// </summary>
        public bool GuardarMy8_01072026()
        {
            ////////nubeMysql

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
            psb.AppendLine(ClassC.InicioMy("upmy"));

            psb.Append(ClassC.FinMy("8-01072026"));



            bool exito = ClassC.GuardarSpNubeMy(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }



            return exito;

        }
        /// <summary>
        /// Recreates distribucionmonetariax and distribucionmonetariaotrosx on SQL Server. Each
        /// gets a nonclustered index on dis_idcortex, dis_idsucursal and dis_idterminal.
        /// </summary>
        public bool GuardarSql8_02072026()
        {
            ////////nubeSQL
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            System.Text.StringBuilder psb = new System.Text.StringBuilder();

            psb.AppendLine(ClassC.InicioSql("upsql"));


            // DROP TABLE IF EXISTS before CREATE makes the script rerunnable, but every rerun
            // discards all rows already stored in the table.
            psb.AppendLine("DROP TABLE IF EXISTS distribucionmonetariax;");


            // The dis_mn and dis_us columns are INT, while dis_morrallapesos, dis_morralladolar
            // and the corte, ingresado and diferencia columns are DECIMAL(12,2).
            psb.AppendLine("CREATE TABLE distribucionmonetariax");
            psb.AppendLine("(");
            psb.AppendLine("    dis_idcortex INT, ");
            psb.AppendLine("    dis_idcortez INT, ");
            psb.AppendLine("    dis_idsucursal INT, ");
            psb.AppendLine("    dis_idterminal INT, ");
            // The tab after the comma is only whitespace inside the statement and does not change
            // the column definition.
            psb.AppendLine("    dis_caja NVARCHAR(300),\t");
            psb.AppendLine("    dis_mn1000 INT, ");
            psb.AppendLine("    dis_mn500 INT, ");
            psb.AppendLine("    dis_mn200 INT, ");
            psb.AppendLine("    dis_mn100 INT, ");
            psb.AppendLine("    dis_mn50 INT, ");
            psb.AppendLine("    dis_mn20 INT, ");
            psb.AppendLine("    dis_mn10 INT, ");
            psb.AppendLine("    dis_morrallapesos DECIMAL(12,2), ");
            psb.AppendLine("    dis_us100 INT, ");
            psb.AppendLine("    dis_us50 INT, ");
            psb.AppendLine("    dis_us20 INT, ");
            psb.AppendLine("    dis_us10 INT, ");
            psb.AppendLine("    dis_us5 INT, ");
            psb.AppendLine("    dis_us2 INT, ");
            psb.AppendLine("    dis_us1 INT, ");
            psb.AppendLine("    dis_morralladolar DECIMAL(12,2), ");
            // dis_tipocambio is stored as NVARCHAR(10), so a value longer than ten characters does
            // not fit.
            psb.AppendLine("    dis_tipocambio NVARCHAR(10), ");
            psb.AppendLine("    dis_efectivocorte DECIMAL(12,2), ");
            psb.AppendLine("    dis_efectivoingresado DECIMAL(12,2), ");
            psb.AppendLine("    dis_diferenciam1 DECIMAL(12,2), ");
            psb.AppendLine("    dis_diferenciam2 DECIMAL(12,2), ");
            psb.AppendLine("    dis_doccorte DECIMAL(12,2), ");
            psb.AppendLine("    dis_docingresado DECIMAL(12,2), ");
            psb.AppendLine("    dis_diferenciadocm1 DECIMAL(12,2), ");
            psb.AppendLine("    dis_diferenciadocm2 DECIMAL(12,2) ");
            psb.AppendLine("); ");

            // SQL Server needs the index created in its own statement after the table, since the
            // CREATE TABLE above declares none. Its key leads with dis_idcortex, followed by the
            // sucursal and terminal ids.
            psb.AppendLine("CREATE NONCLUSTERED INDEX dis_idcortex ON distribucionmonetariax(dis_idcortex,dis_idsucursal,dis_idterminal); ");






            // This table is indexed by the same three ids as distribucionmonetariax. dis_cantidad
            // and dis_tipocambio are NVARCHAR(14) text, and dis_moneda is INT.
            psb.AppendLine("DROP TABLE IF EXISTS distribucionmonetariaotrosx;");

            psb.AppendLine("CREATE TABLE distribucionmonetariaotrosx ");
            psb.AppendLine("(");
            psb.AppendLine("    dis_idcortex INT, ");
            psb.AppendLine("    dis_idcortez INT, ");
            psb.AppendLine("    dis_idsucursal INT, ");
            psb.AppendLine("    dis_idterminal INT, ");
            psb.AppendLine("    dis_forma NVARCHAR(300), ");
            psb.AppendLine("    dis_cantidad NVARCHAR(14), ");
            psb.AppendLine("    dis_moneda INT, ");
            psb.AppendLine("    dis_tipocambio NVARCHAR(14) ");
            psb.AppendLine("); ");

            // The index reuses the name dis_idcortex. SQL Server index names only have to be
            // unique within one table, so this does not clash with the index on
            // distribucionmonetariax.
            psb.AppendLine("CREATE NONCLUSTERED INDEX dis_idcortex ON distribucionmonetariaotrosx(dis_idcortex, dis_idsucursal, dis_idterminal); ");



            psb.Append(ClassC.FinSql("8-02072026"));


            exito = ClassC.GuardarSpNube(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }



            return exito;


        }


        /// <summary>
        /// MySQL version of the 8-02072026 step. It uses the same columns with VARCHAR in place of
        /// NVARCHAR, declares each index inline as KEY, and creates InnoDB tables with utf8 as the
        /// default charset.
        /// </summary>
        public bool GuardarMy8_02072026()
        {
            ////////nubeMysql

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
            psb.AppendLine(ClassC.InicioMy("upmy"));
            // As on SQL Server, dropping the table before creating it loses any stored rows each
            // time this runs.
            psb.AppendLine("DROP TABLE IF EXISTS distribucionmonetariax;");


            psb.AppendLine("CREATE TABLE distribucionmonetariax");
            psb.AppendLine("(");
            psb.AppendLine("    dis_idcortex INT, ");
            psb.AppendLine("    dis_idcortez INT, ");
            psb.AppendLine("    dis_idsucursal INT, ");
            psb.AppendLine("    dis_idterminal INT, ");
            psb.AppendLine("    dis_caja VARCHAR(300),\t");
            psb.AppendLine("    dis_mn1000 INT, ");
            psb.AppendLine("    dis_mn500 INT, ");
            psb.AppendLine("    dis_mn200 INT, ");
            psb.AppendLine("    dis_mn100 INT, ");
            psb.AppendLine("    dis_mn50 INT, ");
            psb.AppendLine("    dis_mn20 INT, ");
            psb.AppendLine("    dis_mn10 INT, ");
            psb.AppendLine("    dis_morrallapesos DECIMAL(12,2), ");
            psb.AppendLine("    dis_us100 INT, ");
            psb.AppendLine("    dis_us50 INT, ");
            psb.AppendLine("    dis_us20 INT, ");
            psb.AppendLine("    dis_us10 INT, ");
            psb.AppendLine("    dis_us5 INT, ");
            psb.AppendLine("    dis_us2 INT, ");
            psb.AppendLine("    dis_us1 INT, ");
            psb.AppendLine("    dis_morralladolar DECIMAL(12,2), ");
            psb.AppendLine("    dis_tipocambio VARCHAR(10), ");
            psb.AppendLine("    dis_efectivocorte DECIMAL(12,2), ");
            psb.AppendLine("    dis_efectivoingresado DECIMAL(12,2), ");
            psb.AppendLine("    dis_diferenciam1 DECIMAL(12,2), ");
            psb.AppendLine("    dis_diferenciam2 DECIMAL(12,2), ");
            psb.AppendLine("    dis_doccorte DECIMAL(12,2), ");
            psb.AppendLine("    dis_docingresado DECIMAL(12,2), ");
            psb.AppendLine("    dis_diferenciadocm1 DECIMAL(12,2), ");
            psb.AppendLine("    dis_diferenciadocm2 DECIMAL(12,2), ");
            // The inline KEY replaces the separate CREATE INDEX used on SQL Server. The line
            // before it ends in a comma because the key follows the last column.
            psb.AppendLine("    KEY dis_idcortex(dis_idcortex,dis_idsucursal,dis_idterminal) ");
            psb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");





            psb.AppendLine("DROP TABLE IF EXISTS distribucionmonetariaotrosx;");

            psb.AppendLine("CREATE TABLE distribucionmonetariaotrosx ");
            psb.AppendLine("(");
            psb.AppendLine("    dis_idcortex INT, ");
            psb.AppendLine("    dis_idcortez INT, ");
            psb.AppendLine("    dis_idsucursal INT, ");
            psb.AppendLine("    dis_idterminal INT, ");
            psb.AppendLine("    dis_forma VARCHAR(300), ");
            psb.AppendLine("    dis_cantidad VARCHAR(14), ");
            psb.AppendLine("    dis_moneda INT, ");
            psb.AppendLine("    dis_tipocambio VARCHAR(14), ");
            // The same key name is reused here. Like SQL Server, MySQL scopes key names to their
            // own table.
            psb.AppendLine("    KEY dis_idcortex(dis_idcortex,dis_idsucursal,dis_idterminal) ");
            psb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");




            psb.Append(ClassC.FinMy("8-02072026"));



            bool exito = ClassC.GuardarSpNubeMy(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }



            return exito;

        }

        /// <summary>
        /// Adds three TINYINT columns to ambienteventas on SQL Server. Each has its own
        /// INFORMATION_SCHEMA guard, so a column that already exists does not stop the others from
        /// being added.
        /// </summary>
        public bool GuardarSql8_03072026()
        {
            ////////nubeSQL
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            System.Text.StringBuilder psb = new System.Text.StringBuilder();

            psb.AppendLine(ClassC.InicioSql("upsql"));


            psb.AppendLine("IF NOT EXISTS");
            psb.AppendLine("(");
            psb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            psb.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_ventanabasculamostrarsiempre'");
            psb.AppendLine(")");
            psb.AppendLine("BEGIN");
            // The values written into existing rows are 0, 1 and 0 for the three columns in order.
            // The MySQL version sets the same three values with its UPDATE.
            psb.AppendLine("    ALTER TABLE ambienteventas ADD amb_ventanabasculamostrarsiempre TINYINT NULL DEFAULT 0 WITH VALUES;");
            psb.AppendLine("END");
            psb.AppendLine("IF NOT EXISTS");
            psb.AppendLine("(");
            psb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            psb.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_ventanabasculalecturamanual'");
            psb.AppendLine(")");
            psb.AppendLine("BEGIN");
            psb.AppendLine("    ALTER TABLE ambienteventas ADD amb_ventanabasculalecturamanual TINYINT NULL DEFAULT 1 WITH VALUES;");
            psb.AppendLine("END");
            psb.AppendLine("IF NOT EXISTS");
            psb.AppendLine("(");
            psb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            psb.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_ventanabasculalecturacontinua'");
            psb.AppendLine(")");
            psb.AppendLine("BEGIN");
            psb.AppendLine("    ALTER TABLE ambienteventas ADD amb_ventanabasculalecturacontinua TINYINT NULL DEFAULT 0 WITH VALUES;");
            psb.AppendLine("END");


            psb.Append(ClassC.FinSql("8-03072026"));


            exito = ClassC.GuardarSpNube(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }



            return exito;


        }


        /// <summary>
        /// MySQL version. The three columns are chained by AFTER, each placed after the one added
        /// just before it.
        /// </summary>
        public bool GuardarMy8_03072026()
        {
            ////////nubeMysql

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
            psb.AppendLine(ClassC.InicioMy("upmy"));
            // The first AFTER names amb_activararticulopaquetes, which GuardarMy8_07062026 adds,
            // so that step has to have run first. The next two ALTERs depend on this line and the
            // one after it, so reordering these lines breaks the chain.
            psb.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_ventanabasculamostrarsiempre TINYINT AFTER amb_activararticulopaquetes; ");
            psb.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_ventanabasculalecturamanual TINYINT AFTER amb_ventanabasculamostrarsiempre; ");
            psb.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_ventanabasculalecturacontinua TINYINT AFTER amb_ventanabasculalecturamanual; ");
            // One UPDATE sets all three columns in every row on each run: 0, 1 and 0 in the order
            // listed.
            psb.AppendLine("UPDATE ambienteventas SET ");
            psb.AppendLine("amb_ventanabasculamostrarsiempre = 0, ");
            psb.AppendLine("amb_ventanabasculalecturamanual = 1, ");
            psb.AppendLine("amb_ventanabasculalecturacontinua = 0;");
            psb.Append(ClassC.FinMy("8-03072026"));


       


            bool exito = ClassC.GuardarSpNubeMy(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }



            return exito;

        }
        /// <summary>
        /// Adds amb_pedirmotivoaperturacajon to ambienteventas and recreates cortesxaperturadecajon
        /// on SQL Server, both in one procedure run.
        /// </summary>
        public bool GuardarSql8_04072026()
        {
            ////////nubeSQL
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
          
            psb.AppendLine(ClassC.InicioSql("upsql"));


            psb.AppendLine("IF NOT EXISTS");
            psb.AppendLine("(");
            psb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            psb.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_pedirmotivoaperturacajon'");
            psb.AppendLine(")");
            psb.AppendLine("BEGIN");
            psb.AppendLine("    ALTER TABLE ambienteventas ADD amb_pedirmotivoaperturacajon TINYINT NULL DEFAULT 0 WITH VALUES;");
            psb.AppendLine("END");


            // Dropping cortesxaperturadecajon first means every rerun of this step empties it. The
            // column guard above does not protect this table.
            psb.AppendLine("DROP TABLE IF EXISTS cortesxaperturadecajon;");
            psb.AppendLine("CREATE TABLE cortesxaperturadecajon ");
            psb.AppendLine("(");
            psb.AppendLine("    ape_idsucursal INT, ");
            psb.AppendLine("    ape_idterminal INT, ");
            psb.AppendLine("    ape_idcortex INT, ");
            psb.AppendLine("    ape_idcortez INT, ");
            psb.AppendLine("    ape_idusuario INT, ");
            psb.AppendLine("    ape_fecha DATETIME, ");
            // NVARCHAR(MAX) here corresponds to TEXT in the MySQL script.
            psb.AppendLine("    ape_motivo NVARCHAR(MAX) ");
            psb.AppendLine("); ");
            // The index key order is ape_idcortex, ape_idsucursal, ape_idterminal, which differs
            // from the column order in the table.
            psb.AppendLine("CREATE NONCLUSTERED INDEX ape_idcortex ON cortesxaperturadecajon(ape_idcortex,ape_idsucursal,ape_idterminal); ");


            psb.Append(ClassC.FinSql("8-04072026"));


            exito = ClassC.GuardarSpNube(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }



            return exito;


        }


        /// <summary>
        /// MySQL version. amb_pedirmotivoaperturacajon goes after
        /// amb_ventanabasculalecturacontinua, which GuardarMy8_03072026 adds, so that step has to
        /// come first.
        /// </summary>
        public bool GuardarMy8_04072026()
        {
            ////////nubeMysql

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
            psb.AppendLine(ClassC.InicioMy("upmy"));
            psb.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_pedirmotivoaperturacajon TINYINT AFTER amb_ventanabasculalecturacontinua; ");
            // The UPDATE resets the column to 0 in every row each time this runs.
            psb.AppendLine("UPDATE ambienteventas SET ");
            psb.AppendLine("amb_pedirmotivoaperturacajon = 0;");


            psb.AppendLine("DROP TABLE IF EXISTS cortesxaperturadecajon;");
            psb.AppendLine("CREATE TABLE cortesxaperturadecajon ");
            psb.AppendLine("(");
            psb.AppendLine("    ape_idsucursal INT, ");
            psb.AppendLine("    ape_idterminal INT, ");
            psb.AppendLine("    ape_idcortex INT, ");
            psb.AppendLine("    ape_idcortez INT, ");
            psb.AppendLine("    ape_idusuario INT, ");
            psb.AppendLine("    ape_fecha DATETIME, ");
            psb.AppendLine("    ape_motivo TEXT, ");
            psb.AppendLine("    KEY ape_idcortex(ape_idcortex,ape_idsucursal,ape_idterminal) ");
            psb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");


            psb.Append(ClassC.FinMy("8-04072026"));


       


            bool exito = ClassC.GuardarSpNubeMy(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }



            return exito;

        }
        /// <summary>
        /// Adds an INT column, for_salto, to formatocomanda on SQL Server, with 0 written into
        /// existing rows.
        /// </summary>
        public bool GuardarSql8_05072026()
        {
            ////////nubeSQL
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
          
            psb.AppendLine(ClassC.InicioSql("upsql"));


            psb.AppendLine("IF NOT EXISTS");
            psb.AppendLine("(");
            psb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            psb.AppendLine("    WHERE[TABLE_NAME] = 'formatocomanda' AND[COLUMN_NAME] = 'for_salto'");
            psb.AppendLine(")");
            psb.AppendLine("BEGIN");
            psb.AppendLine("    ALTER TABLE formatocomanda ADD for_salto INT NULL DEFAULT 0 WITH VALUES;");
            psb.AppendLine("END");


            psb.Append(ClassC.FinSql("8-05072026"));


            exito = ClassC.GuardarSpNube(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }



            return exito;


        }


        /// <summary>
        /// MySQL version. for_salto goes after for_columnas, which has to exist already, and the
        /// UPDATE sets it to 0 in all rows on every run.
        /// </summary>
        public bool GuardarMy8_05072026()
        {
            ////////nubeMysql

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
            psb.AppendLine(ClassC.InicioMy("upmy"));
            psb.AppendLine("ALTER TABLE formatocomanda ADD COLUMN IF NOT EXISTS for_salto INT AFTER for_columnas; ");
            psb.AppendLine("UPDATE formatocomanda SET ");
            psb.AppendLine("for_salto = 0;");
            psb.Append(ClassC.FinMy("8-05072026"));


       


            bool exito = ClassC.GuardarSpNubeMy(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }



            return exito;

        }
        /// <summary>
        /// Step for tag 8-06072026 with no statements between InicioSql and FinSql. upsql is still
        /// dropped, saved and called, and a failure in any of those returns false.
        /// </summary>
        public bool GuardarSql8_06072026()
        {
            ////////nubeSQL
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            System.Text.StringBuilder psb = new System.Text.StringBuilder();

            psb.AppendLine(ClassC.InicioSql("upsql"));


            psb.Append(ClassC.FinSql("8-06072026"));


            exito = ClassC.GuardarSpNube(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }



            return exito;


        }


        /// <summary>
        /// MySQL version with the same empty body. Its result depends only on the save and the call
        /// of upmy.
        /// </summary>
        public bool GuardarMy8_06072026()
        {
            ////////nubeMysql

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
            psb.AppendLine(ClassC.InicioMy("upmy"));

            psb.Append(ClassC.FinMy("8-06072026"));



            bool exito = ClassC.GuardarSpNubeMy(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }



            return exito;

        }
        /// <summary>
        /// Recreates sucursaleseventos on SQL Server, with a nonclustered index on se_fecha alone.
        /// </summary>
        public bool GuardarSql8_07072026()
        {
            ////////nubeSQL
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            System.Text.StringBuilder psb = new System.Text.StringBuilder();

            psb.AppendLine(ClassC.InicioSql("upsql"));


            // The table is dropped first, so each run loses any rows it holds.
            psb.AppendLine("DROP TABLE IF EXISTS sucursaleseventos;");
            psb.AppendLine("CREATE TABLE sucursaleseventos ");
            psb.AppendLine("(");
            // se_idtemp is BIGINT, while every other id column in this table is INT.
            psb.AppendLine("    se_idtemp BIGINT, ");
            psb.AppendLine("    se_fecha DATETIME, ");
            psb.AppendLine("    se_idsucursal INT, ");
            psb.AppendLine("    se_idterminal INT, ");
            psb.AppendLine("    se_idticket INT, ");
            psb.AppendLine("    se_idescalaprecio INT, ");
            // Most numeric columns use DECIMAL(12,2). se_margen and se_costom1 use DECIMAL(16,6),
            // and the two cantidadunidades columns use DECIMAL(13,3). The MySQL script keeps the
            // same precisions.
            psb.AppendLine("    se_margen DECIMAL(16, 6), ");
            psb.AppendLine("    se_idarticulo INT, ");
            psb.AppendLine("    se_nombrearticulo NVARCHAR(300), ");
            psb.AppendLine("    se_cantidadunidades DECIMAL(13,3), ");
            psb.AppendLine("    se_umimpresion NVARCHAR(100), ");
            psb.AppendLine("    se_cantidadunidades2 DECIMAL(13,3), ");
            psb.AppendLine("    se_umimpresion2 NVARCHAR(30), ");
            psb.AppendLine("    se_precioplanom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_importeplanom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_costom1 DECIMAL(16,6), ");
            psb.AppendLine("    se_preciom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_preciounitariom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_importem1 DECIMAL(12,2), ");
            psb.AppendLine("    se_importeunitariom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_descuentom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_descuentounitariom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_descuentoimportem1 DECIMAL(12,2), ");
            psb.AppendLine("    se_descuentoimporteunitariom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_ivasm1 DECIMAL(12,2), ");
            psb.AppendLine("    se_iepsm1 DECIMAL(12,2), ");
            psb.AppendLine("    se_retisrm1 DECIMAL(12,2), ");
            psb.AppendLine("    se_retivam1 DECIMAL(12,2), ");
            psb.AppendLine("    se_retiepm1 DECIMAL(12,2), ");
            psb.AppendLine("    se_idcliente INT, ");
            psb.AppendLine("    se_nombrecliente NVARCHAR(300), ");
            psb.AppendLine("    se_idcajero INT, ");
            psb.AppendLine("    se_nombrecajero NVARCHAR(300), ");
            psb.AppendLine("    se_idvendedor INT, ");
            psb.AppendLine("    se_nombrevendedor NVARCHAR(300), ");
            psb.AppendLine("    se_idmarca INT, ");
            psb.AppendLine("    se_nombremarca NVARCHAR(300), ");
            psb.AppendLine("    se_idfiltro1 INT, ");
            psb.AppendLine("    se_nombrefiltro1 NVARCHAR(300), ");
            psb.AppendLine("    se_idfiltro2 INT, ");
            psb.AppendLine("    se_nombrefiltro2 NVARCHAR(300), ");
            psb.AppendLine("    se_posicion INT, ");
            psb.AppendLine("    se_idcortex INT, ");
            psb.AppendLine("    se_idcortez INT, ");
            psb.AppendLine("    se_tipopreciomayoreo TINYINT, ");
            psb.AppendLine("    se_enviado TINYINT ");
            psb.AppendLine("); ");

            // Unlike the other tables created here, this index covers only se_fecha, not the
            // sucursal and terminal ids.
            psb.AppendLine("CREATE NONCLUSTERED INDEX se_fecha ON sucursaleseventos(se_fecha); ");


            psb.Append(ClassC.FinSql("8-07072026"));


            exito = ClassC.GuardarSpNube(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }



            return exito;


        }


        /// <summary>
        /// MySQL version of sucursaleseventos, with VARCHAR text columns and KEY se_fecha declared
        /// inline.
        /// </summary>
        public bool GuardarMy8_07072026()
        {
            ////////nubeMysql

            System.Text.StringBuilder psb = new System.Text.StringBuilder();
            psb.AppendLine(ClassC.InicioMy("upmy"));


            psb.AppendLine("DROP TABLE IF EXISTS sucursaleseventos;");
            psb.AppendLine("CREATE TABLE sucursaleseventos ");
            psb.AppendLine("(");
            psb.AppendLine("    se_idtemp BIGINT, ");
            psb.AppendLine("    se_fecha DATETIME, ");
            psb.AppendLine("    se_idsucursal INT, ");
            psb.AppendLine("    se_idterminal INT, ");
            psb.AppendLine("    se_idticket INT, ");
            psb.AppendLine("    se_idescalaprecio INT, ");
            psb.AppendLine("    se_margen DECIMAL(16,6), ");
            psb.AppendLine("    se_idarticulo INT, ");
            psb.AppendLine("    se_nombrearticulo VARCHAR(300), ");
            psb.AppendLine("    se_cantidadunidades DECIMAL(13,3), ");
            psb.AppendLine("    se_umimpresion VARCHAR(100), ");
            psb.AppendLine("    se_cantidadunidades2 DECIMAL(13,3), ");
            psb.AppendLine("    se_umimpresion2 VARCHAR(30), ");
            psb.AppendLine("    se_precioplanom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_importeplanom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_costom1 DECIMAL(16,6), ");
            psb.AppendLine("    se_preciom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_preciounitariom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_importem1 DECIMAL(12,2), ");
            psb.AppendLine("    se_importeunitariom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_descuentom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_descuentounitariom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_descuentoimportem1 DECIMAL(12,2), ");
            psb.AppendLine("    se_descuentoimporteunitariom1 DECIMAL(12,2), ");
            psb.AppendLine("    se_ivasm1 DECIMAL(12,2), ");
            psb.AppendLine("    se_iepsm1 DECIMAL(12,2), ");
            psb.AppendLine("    se_retisrm1 DECIMAL(12,2), ");
            psb.AppendLine("    se_retivam1 DECIMAL(12,2), ");
            psb.AppendLine("    se_retiepm1 DECIMAL(12,2), ");
            psb.AppendLine("    se_idcliente INT, ");
            psb.AppendLine("    se_nombrecliente VARCHAR(300), ");
            psb.AppendLine("    se_idcajero INT, ");
            psb.AppendLine("    se_nombrecajero VARCHAR(300), ");
            psb.AppendLine("    se_idvendedor INT, ");
            psb.AppendLine("    se_nombrevendedor VARCHAR(300), ");
            psb.AppendLine("    se_idmarca INT, ");
            psb.AppendLine("    se_nombremarca VARCHAR(300), ");
            psb.AppendLine("    se_idfiltro1 INT, ");
            psb.AppendLine("    se_nombrefiltro1 VARCHAR(300), ");
            psb.AppendLine("    se_idfiltro2 INT, ");
            psb.AppendLine("    se_nombrefiltro2 VARCHAR(300), ");
            psb.AppendLine("    se_posicion INT, ");
            psb.AppendLine("    se_idcortex INT, ");
            psb.AppendLine("    se_idcortez INT, ");
            psb.AppendLine("    se_tipopreciomayoreo TINYINT, ");
            psb.AppendLine("    se_enviado TINYINT, ");
            // The KEY line has no trailing comma because it is the last entry before the closing
            // parenthesis.
            psb.AppendLine("    KEY se_fecha(se_fecha) ");
            psb.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            // Tag 8-07072026 is passed to FinMy in the same form that GuardarSql8_07072026 passes
            // to FinSql.
            psb.Append(ClassC.FinMy("8-07072026"));


       


            bool exito = ClassC.GuardarSpNubeMy(psb.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }



            return exito;

        }

        


    }
}
