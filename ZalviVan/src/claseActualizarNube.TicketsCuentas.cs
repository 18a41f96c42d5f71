/*
 * Builds schema-upgrade scripts as text and hands them to ClassC to store and run, one script for
 * a T-SQL database and one for a MySQL database for each numbered step in this group. Each method
 * appends statements between the header and footer returned by ClassC.InicioSql/InicioMy and
 * FinSql/FinMy, then passes the script to GuardarSpNube or GuardarSpNubeMy. Only when that call
 * returns true does it call LlamarSpNube or LlamarSpNubeMy, using the same name given to the
 * header ("upsql" or "upmy"). The T-SQL methods first call BorrarSpNube with a DROP PROCEDURE
 * statement and stop if that returns false. Every method returns false from the first ClassC call
 * that fails. The MySQL steps place each new ticket column AFTER the column added by the previous
 * step, so the steps must run in the order they appear here.
 */
using MySql.Data.MySqlClient;
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {

        #region Numero7
        #region Numero7_19032025
        /// <summary>
        /// Builds and runs the MySQL script for step 7-19032025. It marks existing cut and
        /// cancelled-ticket rows as reembolso = 1, adds two flags to ambientefacturas, and rebuilds
        /// the tickets3dev family of tables. The method returns true only if both storing and
        /// calling the procedure succeed.
        /// </summary>
        public bool GuardarMy7_19032025()
        {
            StringBuilder sqlbodymy = new StringBuilder();
            // The header is built with the same name later passed to LlamarSpNubeMy. If one of the
            // two "upmy" literals is changed, the other must change with it, or a different
            // procedure is called.
            sqlbodymy.Append(this.ClassC.InicioMy("upmy"));
            // These six UPDATEs have no WHERE clause, so every row in each cortes table gets the
            // reembolso flag set to 1. No statement here adds these columns, so they must already
            // exist or the script fails at this point.
            sqlbodymy.AppendLine("UPDATE cortes1 SET cor_reembolso = 1;");
            sqlbodymy.AppendLine("UPDATE cortes1formapago SET corf_reembolso = 1;");
            sqlbodymy.AppendLine("UPDATE cortes1ivasimpuestos SET cori_reembolso = 1;");
            sqlbodymy.AppendLine("UPDATE cortes2 SET cor_reembolso = 1;");
            sqlbodymy.AppendLine("UPDATE cortes2formapago SET corf_reembolso = 1;");
            sqlbodymy.AppendLine("UPDATE cortes2ivasimpuestos SET cori_reembolso = 1;");
            // ADD COLUMN IF NOT EXISTS lets the script run again without failing on this column.
            // The UPDATE that follows still runs every time and resets tic_reembolso to 1 on all
            // rows.
            sqlbodymy.AppendLine("ALTER TABLE ticketscancelados ADD COLUMN IF NOT EXISTS tic_reembolso TINYINT AFTER tic_idcortez; ");
            sqlbodymy.AppendLine("UPDATE ticketscancelados SET ");
            sqlbodymy.AppendLine("tic_reembolso = 1; ");
            // The second ALTER places amb_mostrarcancelacionesencorte AFTER
            // amb_notacreditopordevoluciones, so this ALTER has to come first. The UPDATE then
            // sets both flags to 0 on every row, because neither column is given a DEFAULT.
            sqlbodymy.AppendLine("ALTER TABLE ambientefacturas ADD COLUMN IF NOT EXISTS amb_notacreditopordevoluciones TINYINT AFTER amb_observaciones; ");
            sqlbodymy.AppendLine("ALTER TABLE ambientefacturas ADD COLUMN IF NOT EXISTS amb_mostrarcancelacionesencorte TINYINT AFTER amb_notacreditopordevoluciones; ");
            sqlbodymy.AppendLine("UPDATE ambientefacturas SET ");
            sqlbodymy.AppendLine("amb_notacreditopordevoluciones = 0, ");
            sqlbodymy.AppendLine("amb_mostrarcancelacionesencorte = 0; ");
            // DROP TABLE IF EXISTS followed by CREATE TABLE empties tickets3dev every time this
            // script runs. Any rows already stored in it are lost. The same drop-and-create
            // pattern is used for each tickets3dev* table below.
            sqlbodymy.AppendLine("DROP TABLE IF EXISTS tickets3dev;");
            sqlbodymy.AppendLine("CREATE TABLE tickets3dev");
            sqlbodymy.AppendLine("(");
            sqlbodymy.AppendLine("\ttic_id INT,");
            sqlbodymy.AppendLine("\ttic_idsucursal INT,");
            sqlbodymy.AppendLine("\ttic_idterminal INT,");
            sqlbodymy.AppendLine("\ttic_tipodevolucion VARCHAR(300),");
            sqlbodymy.AppendLine("\ttic_numeroarticulos INT,");
            sqlbodymy.AppendLine("\ttic_idcliente INT,");
            sqlbodymy.AppendLine("\ttic_iddireccion INT,");
            sqlbodymy.AppendLine("\ttic_idrutaentrega INT,");
            sqlbodymy.AppendLine("\ttic_idusuario INT,");
            sqlbodymy.AppendLine("\ttic_idvendedor INT,");
            sqlbodymy.AppendLine("\ttic_fecha DATETIME,");
            // Money and quantity fields in this table are VARCHAR text, mostly 14 characters long.
            // tic_descuento is 15. Readers must parse these values instead of getting numbers from
            // the database.
            sqlbodymy.AppendLine("\ttic_subtotal VARCHAR(14),");
            sqlbodymy.AppendLine("\ttic_descuento VARCHAR(15),");
            sqlbodymy.AppendLine("\ttic_iva VARCHAR(14),");
            sqlbodymy.AppendLine("\ttic_impuestos VARCHAR(14),");
            sqlbodymy.AppendLine("\ttic_total VARCHAR(14),");
            sqlbodymy.AppendLine("\ttic_cambio VARCHAR(14),");
            sqlbodymy.AppendLine("\ttic_saldoanterior VARCHAR(14),");
            sqlbodymy.AppendLine("\ttic_cargo VARCHAR(14),");
            sqlbodymy.AppendLine("\ttic_idmoneda INT,");
            sqlbodymy.AppendLine("\ttic_tipocambio VARCHAR(14),");
            sqlbodymy.AppendLine("\ttic_comentarios TEXT,");
            sqlbodymy.AppendLine("\ttic_clientenumero VARCHAR(100),");
            sqlbodymy.AppendLine("\ttic_idcortex INT,");
            sqlbodymy.AppendLine("\ttic_idcortez INT,");
            sqlbodymy.AppendLine("\ttic_reembolso TINYINT,");
            sqlbodymy.AppendLine("\ttic_enviado TINYINT,");
            // These KEY lines create ordinary, non-unique indexes, and the table has no primary
            // key. Two rows with the same (tic_id, tic_idsucursal, tic_idterminal) are therefore
            // accepted. The index supports lookups by id within a branch and terminal, and the
            // second index supports lookups by date.
            sqlbodymy.AppendLine("\tKEY tic_id (tic_id,tic_idsucursal,tic_idterminal),");
            sqlbodymy.AppendLine("\tKEY tic_fecha (tic_fecha,tic_idsucursal,tic_idterminal)");
            sqlbodymy.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");
            // Detail rows for tickets3dev. Most price, cost, discount and tax amounts appear three
            // times: without a suffix, with m1, and with m2. Most of these amounts are VARCHAR(14)
            // text. det_tipocambio, det_cantidadventa and det_cantidadespecial are DECIMAL.
            sqlbodymy.AppendLine("DROP TABLE IF EXISTS tickets3devdetalle;");
            sqlbodymy.AppendLine("CREATE TABLE tickets3devdetalle");
            sqlbodymy.AppendLine("(");
            sqlbodymy.AppendLine("\tdet_id INT,");
            sqlbodymy.AppendLine("\tdet_idsucursal INT,");
            sqlbodymy.AppendLine("\tdet_idterminal INT,");
            sqlbodymy.AppendLine("\tdet_idarticulo INT,");
            sqlbodymy.AppendLine("\tdet_idescalaprecio INT,");
            sqlbodymy.AppendLine("\tdet_cantidad VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_cantidad2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_unidaddemedida VARCHAR(30),");
            sqlbodymy.AppendLine("\tdet_unidaddemedida2 VARCHAR(30),");
            sqlbodymy.AppendLine("\tdet_claveunidaddemedida VARCHAR(30),");
            sqlbodymy.AppendLine(" det_claveprodser VARCHAR(30),");
            sqlbodymy.AppendLine("\tdet_codigo VARCHAR(30),");
            sqlbodymy.AppendLine("\tdet_codigoalterno VARCHAR(30),");
            sqlbodymy.AppendLine("\tdet_descripcion VARCHAR(300),");
            sqlbodymy.AppendLine("\tdet_idmarca INT,");
            sqlbodymy.AppendLine("\tdet_marca VARCHAR(300),");
            sqlbodymy.AppendLine("\tdet_costom1 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_margen VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuentoporciento VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_m2 TINYINT,");
            sqlbodymy.AppendLine("\tdet_tipocambio DECIMAL(14,4),");
            sqlbodymy.AppendLine("\tdet_precioplano VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_importeplano VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_costo VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_precio VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_preciounitario VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_importe VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_importeunitario VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuento VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuentounitario VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuentoimporte VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuentoimporteunitario VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_ivas VARCHAR(14),");
            sqlbodymy.AppendLine(" det_ieps VARCHAR(14),");
            sqlbodymy.AppendLine(" det_retisr VARCHAR(14),");
            sqlbodymy.AppendLine(" det_retiva VARCHAR(14),");
            sqlbodymy.AppendLine(" det_retiep VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_precioplanom1 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_importeplanom1 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_preciom1 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_preciounitariom1 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_importem1 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_importeunitariom1 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuentom1 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuentounitariom1 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuentoimportem1 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuentoimporteunitariom1 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_ivasm1 VARCHAR(14),");
            sqlbodymy.AppendLine(" det_iepsm1 VARCHAR(14),");
            sqlbodymy.AppendLine(" det_retisrm1 VARCHAR(14),");
            sqlbodymy.AppendLine(" det_retivam1 VARCHAR(14),");
            sqlbodymy.AppendLine(" det_retiepm1 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_precioplanom2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_importeplanom2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_costom2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_preciom2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_preciounitariom2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_importem2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_importeunitariom2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuentom2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuentounitariom2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuentoimportem2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_descuentoimporteunitariom2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_ivasm2 VARCHAR(14),");
            sqlbodymy.AppendLine(" det_iepsm2 VARCHAR(14),");
            sqlbodymy.AppendLine(" det_retisrm2 VARCHAR(14),");
            sqlbodymy.AppendLine(" det_retivam2 VARCHAR(14),");
            sqlbodymy.AppendLine(" det_retiepm2 VARCHAR(14),");
            sqlbodymy.AppendLine("\tdet_idtemp INT,");
            sqlbodymy.AppendLine("\tdet_posicion INT,");
            sqlbodymy.AppendLine("\tdet_concargo TINYINT,");
            sqlbodymy.AppendLine("\tdet_idalmacenventa INT,");
            sqlbodymy.AppendLine("\tdet_idalmacenespecial INT,");
            sqlbodymy.AppendLine("\tdet_cantidadventa DECIMAL(13,3),");
            sqlbodymy.AppendLine("\tdet_cantidadespecial DECIMAL(13,3),");
            // This non-unique index matches the (id, sucursal, terminal) key used by tickets3dev.
            // That lets detail rows be looked up by the same three values as their header row.
            sqlbodymy.AppendLine("\tKEY det_id (det_id,det_idsucursal,det_idterminal)");
            sqlbodymy.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");
            // This table links a detail row, through ticdai_idtemp, to a tax id. The det_idtemp
            // column in tickets3devdetalle has the same meaning.
            sqlbodymy.AppendLine("DROP TABLE IF EXISTS tickets3devdetivasimpuestos;");
            sqlbodymy.AppendLine("CREATE TABLE tickets3devdetivasimpuestos");
            sqlbodymy.AppendLine("(");
            sqlbodymy.AppendLine("\tticdai_id INT,");
            sqlbodymy.AppendLine("\tticdai_idsucursal INT,");
            sqlbodymy.AppendLine("\tticdai_idterminal INT,");
            sqlbodymy.AppendLine("\tticdai_idtemp INT,");
            sqlbodymy.AppendLine("\tticdai_idimpuesto INT,");
            sqlbodymy.AppendLine("\tKEY ticdai_id (ticdai_id,ticdai_idsucursal,ticdai_idterminal)");
            sqlbodymy.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");
            // Unlike the ticket and detail tables, this tax table stores base, traslado and total
            // as DECIMAL(12,2). These amounts keep two decimal places, so 16.005 is stored rounded
            // to 16.01.
            sqlbodymy.AppendLine("DROP TABLE IF EXISTS tickets3devivasimpuestos;");
            sqlbodymy.AppendLine("CREATE TABLE tickets3devivasimpuestos");
            sqlbodymy.AppendLine("(");
            sqlbodymy.AppendLine("\ttici_id INT,");
            sqlbodymy.AppendLine("\ttici_idsucursal INT,");
            sqlbodymy.AppendLine("\ttici_idterminal INT,");
            sqlbodymy.AppendLine("\ttici_idimpuesto INT,");
            sqlbodymy.AppendLine("\ttici_impuesto VARCHAR(50),");
            sqlbodymy.AppendLine("\ttici_m2 TINYINT,");
            sqlbodymy.AppendLine("\ttici_tipocambio DECIMAL(14,4),");
            sqlbodymy.AppendLine("\ttici_base DECIMAL(12,2),");
            sqlbodymy.AppendLine("\ttici_traslado DECIMAL(12,2),");
            sqlbodymy.AppendLine("\ttici_total DECIMAL(12,2),");
            sqlbodymy.AppendLine("\ttici_basem1 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\ttici_trasladom1 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\ttici_totalm1 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\ttici_basem2 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\ttici_trasladom2 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\ttici_totalm2 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\ttici_idarticulo INT,");
            sqlbodymy.AppendLine("\ttici_idmarca INT,");
            sqlbodymy.AppendLine("\ttici_idcla1 INT,");
            sqlbodymy.AppendLine("\ttici_idcla2 INT,");
            sqlbodymy.AppendLine("\tKEY tici_id (tici_id,tici_idsucursal,tici_idterminal)");
            sqlbodymy.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");
            // This table mirrors tickets3devivasimpuestos with retencion columns in place of
            // traslado. Both tables have the same key and the same m1/m2 amount layout.
            sqlbodymy.AppendLine("DROP TABLE IF EXISTS tickets3devretenciones;");
            sqlbodymy.AppendLine("CREATE TABLE tickets3devretenciones");
            sqlbodymy.AppendLine("(");
            sqlbodymy.AppendLine("\tticr_id INT,");
            sqlbodymy.AppendLine("\tticr_idsucursal INT,");
            sqlbodymy.AppendLine("\tticr_idterminal INT,");
            sqlbodymy.AppendLine("\tticr_idimpuesto INT,");
            sqlbodymy.AppendLine("\tticr_impuesto VARCHAR(50),");
            sqlbodymy.AppendLine("\tticr_m2 TINYINT,");
            sqlbodymy.AppendLine("\tticr_tipocambio DECIMAL(14,4),");
            sqlbodymy.AppendLine("\tticr_base DECIMAL(12,2),");
            sqlbodymy.AppendLine("\tticr_retencion DECIMAL(12,2),");
            sqlbodymy.AppendLine("\tticr_total DECIMAL(12,2),");
            sqlbodymy.AppendLine("\tticr_basem1 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\tticr_retencionm1 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\tticr_totalm1 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\tticr_basem2 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\tticr_retencionm2 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\tticr_totalm2 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\tticr_idarticulo INT,");
            sqlbodymy.AppendLine("\tticr_idmarca INT,");
            sqlbodymy.AppendLine("\tticr_idcla1 INT,");
            sqlbodymy.AppendLine("\tticr_idcla2 INT,");
            sqlbodymy.AppendLine("\tKEY ticr_id (ticr_id,ticr_idsucursal,ticr_idterminal)");
            sqlbodymy.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");
            // Each payment row stores an amount, the same amount in m1, the currency id and the
            // exchange rate.
            sqlbodymy.AppendLine("DROP TABLE IF EXISTS tickets3devformasdepago;");
            sqlbodymy.AppendLine("CREATE TABLE tickets3devformasdepago");
            sqlbodymy.AppendLine("(");
            sqlbodymy.AppendLine("\tticf_id INT,");
            sqlbodymy.AppendLine("\tticf_idsucursal INT,");
            sqlbodymy.AppendLine("\tticf_idterminal INT,");
            sqlbodymy.AppendLine("\tticf_idformapago INT,");
            sqlbodymy.AppendLine("\tticf_cantidad DECIMAL(12,2),");
            sqlbodymy.AppendLine("\tticf_cantidadm1 DECIMAL(12,2),");
            sqlbodymy.AppendLine("\tticf_idmoneda INT,");
            sqlbodymy.AppendLine("\tticf_tipocambio DECIMAL(14,4),");
            sqlbodymy.AppendLine("\tKEY ticf_id (ticf_id,ticf_idsucursal,ticf_idterminal)");
            sqlbodymy.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");
            // This is the only tickets3dev* table whose index has four columns. The index adds
            // ped_idtemp after the local id, branch and terminal.
            sqlbodymy.AppendLine("DROP TABLE IF EXISTS tickets3devpedimentos;");
            sqlbodymy.AppendLine("CREATE TABLE tickets3devpedimentos");
            sqlbodymy.AppendLine("(");
            sqlbodymy.AppendLine("\tped_idlocal INT,");
            sqlbodymy.AppendLine("\tped_idsucursal INT,");
            sqlbodymy.AppendLine("\tped_idterminal INT,");
            sqlbodymy.AppendLine("\tped_idtemp INT,");
            sqlbodymy.AppendLine("\tped_idartped INT,");
            sqlbodymy.AppendLine("\tped_pedimento VARCHAR(100),");
            sqlbodymy.AppendLine("\tped_cantidad VARCHAR(15),");
            sqlbodymy.AppendLine("\tKEY ped_idlocal (ped_idlocal,ped_idsucursal,ped_idterminal,ped_idtemp)");
            sqlbodymy.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");
            // The footer receives the step tag "7-19032025", which matches this method's suffix.
            // Each method passes its own tag.
            sqlbodymy.Append(this.ClassC.FinMy("7-19032025"));
            // The full script text is stored first. The procedure is called only if storing it
            // returned true. If storing fails, the method returns false and none of the statements
            // run.
            var actualizo = this.ClassC.GuardarSpNubeMy(sqlbodymy.ToString());
            if (actualizo)
                actualizo = this.ClassC.LlamarSpNubeMy("upmy");
            return actualizo;
        }
        #endregion
        #region Numero7_20032025
        /// <summary>
        /// This is the T-SQL half of step 7-20032025. It adds amb_mostrarinfoprecuentaenrecibo to
        /// ambienterestaurant and tic_cuefolio to tickets.
        /// </summary>
        public bool GuardarSql7_20032025()
        {
            // The existing upsql procedure is dropped before the new script is stored. If
            // BorrarSpNube returns false, the method skips the whole block and returns false.
            var actualizo = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (actualizo)
            {
                StringBuilder sqlbodysql = new StringBuilder();
                sqlbodysql.Append(this.ClassC.InicioSql("upsql"));
                // Each column is added only when INFORMATION_SCHEMA.COLUMNS has no row for that
                // table and column name, so running the script again leaves the column untouched.
                // The check matches on table name only, not schema, so a table with the same name
                // in any schema counts.
                sqlbodysql.AppendLine("IF NOT EXISTS ");
                sqlbodysql.AppendLine("( ");
                sqlbodysql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlbodysql.AppendLine("    WHERE [TABLE_NAME] = 'ambienterestaurant' AND [COLUMN_NAME] = 'amb_mostrarinfoprecuentaenrecibo' ");
                sqlbodysql.AppendLine(") ");
                sqlbodysql.AppendLine("BEGIN ");
                // With NULL DEFAULT 0 WITH VALUES, the new column is filled with 0 on existing
                // rows, and later inserts that leave it out also get 0. This is the T-SQL
                // counterpart of the MySQL ALTER plus UPDATE.
                sqlbodysql.AppendLine("    ALTER TABLE ambienterestaurant ADD amb_mostrarinfoprecuentaenrecibo TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sqlbodysql.AppendLine("END ");
                sqlbodysql.AppendLine("IF NOT EXISTS ");
                sqlbodysql.AppendLine("( ");
                sqlbodysql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlbodysql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cuefolio' ");
                sqlbodysql.AppendLine(") ");
                sqlbodysql.AppendLine("BEGIN ");
                sqlbodysql.AppendLine("    ALTER TABLE tickets ADD tic_cuefolio INT NULL DEFAULT 0 WITH VALUES; ");
                sqlbodysql.AppendLine("END ");
                sqlbodysql.Append(this.ClassC.FinSql("7-20032025"));
                // This follows the same store-then-call sequence as the MySQL methods. actualizo
                // carries the last result, so false from either call is returned.
                actualizo = this.ClassC.GuardarSpNube(sqlbodysql.ToString());
                if (actualizo)
                    actualizo = this.ClassC.LlamarSpNube("upsql");
            }
            return actualizo;
        }
        /// <summary>
        /// This is the MySQL half of step 7-20032025. It adds the same two columns as
        /// GuardarSql7_20032025.
        /// </summary>
        public bool GuardarMy7_20032025()
        {
            StringBuilder sqlbodymy = new StringBuilder();
            sqlbodymy.Append(this.ClassC.InicioMy("upmy"));
            // The MySQL column is declared without a DEFAULT. The UPDATE below gives existing rows
            // 0, but rows inserted later that leave the column out get NULL. This differs from the
            // T-SQL version, which defaults to 0.
            sqlbodymy.AppendLine("ALTER TABLE ambienterestaurant ADD COLUMN IF NOT EXISTS amb_mostrarinfoprecuentaenrecibo TINYINT AFTER amb_comanderomostrartotalm2; ");
            sqlbodymy.AppendLine("UPDATE ambienterestaurant SET ");
            sqlbodymy.AppendLine("amb_mostrarinfoprecuentaenrecibo = 0; ");
            // tic_cuefolio goes after tic_cuentatemporal, which must already exist. tic_cuefolio
            // then becomes the anchor for the column added by step 7-21032025.
            sqlbodymy.AppendLine("ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_cuefolio INT AFTER tic_cuentatemporal; ");
            // This UPDATE has no WHERE clause and is not guarded by IF NOT EXISTS. Running the
            // script again sets tic_cuefolio back to 0 on every ticket and overwrites any values
            // already saved.
            sqlbodymy.AppendLine("UPDATE tickets SET ");
            sqlbodymy.AppendLine("tic_cuefolio = 0; ");
            sqlbodymy.Append(this.ClassC.FinMy("7-20032025"));
            var actualizo = this.ClassC.GuardarSpNubeMy(sqlbodymy.ToString());
            if (actualizo)
                actualizo = this.ClassC.LlamarSpNubeMy("upmy");
            return actualizo;
        }
        #endregion
        #region Numero7_21032025
        /// <summary>
        /// This is the T-SQL half of step 7-21032025. It adds tic_cuepersonas with a default of 0.
        /// </summary>
        public bool GuardarSql7_21032025()
        {
            var actualizo = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (actualizo)
            {
                StringBuilder sqlbodysql = new StringBuilder();
                sqlbodysql.Append(this.ClassC.InicioSql("upsql"));
                sqlbodysql.AppendLine("IF NOT EXISTS ");
                sqlbodysql.AppendLine("( ");
                sqlbodysql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlbodysql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cuepersonas' ");
                sqlbodysql.AppendLine(") ");
                sqlbodysql.AppendLine("BEGIN ");
                // WITH VALUES fills existing ticket rows with 0 in the same statement that adds
                // the column.
                sqlbodysql.AppendLine("    ALTER TABLE tickets ADD tic_cuepersonas INT NULL DEFAULT 0 WITH VALUES; ");
                sqlbodysql.AppendLine("END ");
                sqlbodysql.Append(this.ClassC.FinSql("7-21032025"));
                actualizo = this.ClassC.GuardarSpNube(sqlbodysql.ToString());
                if (actualizo)
                    actualizo = this.ClassC.LlamarSpNube("upsql");
            }
            return actualizo;
        }
        /// <summary>
        /// This is the MySQL half of step 7-21032025.
        /// </summary>
        public bool GuardarMy7_21032025()
        {
            StringBuilder sqlbodymy = new StringBuilder();
            sqlbodymy.Append(this.ClassC.InicioMy("upmy"));
            // AFTER tic_cuefolio requires step 7-20032025 to have run first. If tic_cuefolio is
            // missing, MySQL rejects this ALTER because the anchor column does not exist, and the
            // procedure call fails.
            sqlbodymy.AppendLine("ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_cuepersonas INT AFTER tic_cuefolio; ");
            // This resets tic_cuepersonas to 0 on all rows every time the script runs.
            sqlbodymy.AppendLine("UPDATE tickets SET ");
            sqlbodymy.AppendLine("tic_cuepersonas = 0; ");
            sqlbodymy.Append(this.ClassC.FinMy("7-21032025"));
            var actualizo = this.ClassC.GuardarSpNubeMy(sqlbodymy.ToString());
            if (actualizo)
                actualizo = this.ClassC.LlamarSpNubeMy("upmy");
            return actualizo;
        }
        #endregion
        #region Numero7_22032025
        /// <summary>
        /// This is the T-SQL half of step 7-22032025. It adds tic_cueidmesero.
        /// </summary>
        public bool GuardarSql7_22032025()
        {
            var actualizo = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (actualizo)
            {
                StringBuilder sqlbodysql = new StringBuilder();
                sqlbodysql.Append(this.ClassC.InicioSql("upsql"));
                sqlbodysql.AppendLine("IF NOT EXISTS ");
                sqlbodysql.AppendLine("( ");
                sqlbodysql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlbodysql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cueidmesero' ");
                sqlbodysql.AppendLine(") ");
                sqlbodysql.AppendLine("BEGIN ");
                // The default here is 1, not 0, and the MySQL UPDATE below uses the same value. If
                // one of them changes, change the other so both databases stay in step.
                sqlbodysql.AppendLine("    ALTER TABLE tickets ADD tic_cueidmesero INT NULL DEFAULT 1 WITH VALUES; ");
                sqlbodysql.AppendLine("END ");
                sqlbodysql.Append(this.ClassC.FinSql("7-22032025"));
                actualizo = this.ClassC.GuardarSpNube(sqlbodysql.ToString());
                if (actualizo)
                    actualizo = this.ClassC.LlamarSpNube("upsql");
            }
            return actualizo;
        }
        /// <summary>
        /// This is the MySQL half of step 7-22032025.
        /// </summary>
        public bool GuardarMy7_22032025()
        {
            StringBuilder sqlbodymy = new StringBuilder();
            sqlbodymy.Append(this.ClassC.InicioMy("upmy"));
            // The column is anchored after tic_cuepersonas, so step 7-21032025 must have run
            // first.
            sqlbodymy.AppendLine("ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_cueidmesero INT AFTER tic_cuepersonas; ");
            sqlbodymy.AppendLine("UPDATE tickets SET ");
            // Every existing ticket gets tic_cueidmesero = 1, matching the T-SQL default.
            sqlbodymy.AppendLine("tic_cueidmesero = 1; ");
            sqlbodymy.Append(this.ClassC.FinMy("7-22032025"));
            var actualizo = this.ClassC.GuardarSpNubeMy(sqlbodymy.ToString());
            if (actualizo)
                actualizo = this.ClassC.LlamarSpNubeMy("upmy");
            return actualizo;
        }
        #endregion
        #region Numero7_23032025
        /// <summary>
        /// This is the T-SQL half of step 7-23032025. It adds a text column, tic_cuereferencia.
        /// </summary>
        public bool GuardarSql7_23032025()
        {
            var actualizo = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (actualizo)
            {
                StringBuilder sqlbodysql = new StringBuilder();
                sqlbodysql.Append(this.ClassC.InicioSql("upsql"));
                sqlbodysql.AppendLine("IF NOT EXISTS ");
                sqlbodysql.AppendLine("( ");
                sqlbodysql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlbodysql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cuereferencia' ");
                sqlbodysql.AppendLine(") ");
                sqlbodysql.AppendLine("BEGIN ");
                // NVARCHAR(300) with DEFAULT '' fills existing rows with an empty string rather
                // than NULL.
                sqlbodysql.AppendLine("    ALTER TABLE tickets ADD tic_cuereferencia NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ");
                sqlbodysql.AppendLine("END ");
                sqlbodysql.Append(this.ClassC.FinSql("7-23032025"));
                actualizo = this.ClassC.GuardarSpNube(sqlbodysql.ToString());
                if (actualizo)
                    actualizo = this.ClassC.LlamarSpNube("upsql");
            }
            return actualizo;
        }
        /// <summary>
        /// This is the MySQL half of step 7-23032025.
        /// </summary>
        public bool GuardarMy7_23032025()
        {
            StringBuilder sqlbodymy = new StringBuilder();
            sqlbodymy.Append(this.ClassC.InicioMy("upmy"));
            // In MySQL the column is VARCHAR(300), while T-SQL uses NVARCHAR. It is anchored after
            // tic_cueidmesero from step 7-22032025.
            sqlbodymy.AppendLine("ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_cuereferencia VARCHAR(300) AFTER tic_cueidmesero; ");
            sqlbodymy.AppendLine("UPDATE tickets SET ");
            sqlbodymy.AppendLine("tic_cuereferencia = ''; ");
            sqlbodymy.Append(this.ClassC.FinMy("7-23032025"));
            var actualizo = this.ClassC.GuardarSpNubeMy(sqlbodymy.ToString());
            if (actualizo)
                actualizo = this.ClassC.LlamarSpNubeMy("upmy");
            return actualizo;
        }
        #endregion
        #region Numero7_24032025
        /// <summary>
        /// This is the T-SQL half of step 7-24032025. It adds tic_cuefechainicio as a DATETIME.
        /// </summary>
        public bool GuardarSql7_24032025()
        {
            var actualizo = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (actualizo)
            {
                StringBuilder sqlbodysql = new StringBuilder();
                sqlbodysql.Append(this.ClassC.InicioSql("upsql"));
                sqlbodysql.AppendLine("IF NOT EXISTS ");
                sqlbodysql.AppendLine("( ");
                sqlbodysql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlbodysql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cuefechainicio' ");
                sqlbodysql.AppendLine(") ");
                sqlbodysql.AppendLine("BEGIN ");
                // Existing rows receive the fixed datetime literal as their value instead of NULL.
                // The MySQL UPDATE uses the same literal, so both databases hold the same value.
                sqlbodysql.AppendLine("    ALTER TABLE tickets ADD tic_cuefechainicio DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ");
                sqlbodysql.AppendLine("END ");
                sqlbodysql.Append(this.ClassC.FinSql("7-24032025"));
                actualizo = this.ClassC.GuardarSpNube(sqlbodysql.ToString());
                if (actualizo)
                    actualizo = this.ClassC.LlamarSpNube("upsql");
            }
            return actualizo;
        }
        /// <summary>
        /// This is the MySQL half of step 7-24032025.
        /// </summary>
        public bool GuardarMy7_24032025()
        {
            StringBuilder sqlbodymy = new StringBuilder();
            sqlbodymy.Append(this.ClassC.InicioMy("upmy"));
            // The column is anchored after tic_cuereferencia from step 7-23032025. The UPDATE
            // below overwrites every row with the fixed literal each time the script runs.
            sqlbodymy.AppendLine("ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_cuefechainicio DATETIME AFTER tic_cuereferencia; ");
            sqlbodymy.AppendLine("UPDATE tickets SET ");
            sqlbodymy.AppendLine("tic_cuefechainicio = '1900-01-01 00:00:00'; ");
            sqlbodymy.Append(this.ClassC.FinMy("7-24032025"));
            var actualizo = this.ClassC.GuardarSpNubeMy(sqlbodymy.ToString());
            if (actualizo)
                actualizo = this.ClassC.LlamarSpNubeMy("upmy");
            return actualizo;
        }
        #endregion
        #region Numero7_25032025
        /// <summary>
        /// This is the T-SQL half of step 7-25032025. It adds tic_idformapagoglobal with a default
        /// of 1.
        /// </summary>
        public bool GuardarSql7_25032025()
        {
            var actualizo = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (actualizo)
            {
                StringBuilder sqlbodysql = new StringBuilder();
                sqlbodysql.Append(this.ClassC.InicioSql("upsql"));
                sqlbodysql.AppendLine("IF NOT EXISTS ");
                sqlbodysql.AppendLine("( ");
                sqlbodysql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlbodysql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_idformapagoglobal' ");
                sqlbodysql.AppendLine(") ");
                sqlbodysql.AppendLine("BEGIN ");
                // Like tic_cueidmesero, this id column defaults to 1, and the MySQL half sets the
                // same value.
                sqlbodysql.AppendLine("    ALTER TABLE tickets ADD tic_idformapagoglobal INT NULL DEFAULT 1 WITH VALUES; ");
                sqlbodysql.AppendLine("END ");
                sqlbodysql.Append(this.ClassC.FinSql("7-25032025"));
                actualizo = this.ClassC.GuardarSpNube(sqlbodysql.ToString());
                if (actualizo)
                    actualizo = this.ClassC.LlamarSpNube("upsql");
            }
            return actualizo;
        }
        /// <summary>
        /// This is the MySQL half of step 7-25032025.
        /// </summary>
        public bool GuardarMy7_25032025()
        {
            StringBuilder sqlbodymy = new StringBuilder();
            sqlbodymy.Append(this.ClassC.InicioMy("upmy"));
            // The column is anchored after tic_cuefechainicio, so step 7-24032025 must have run
            // first.
            sqlbodymy.AppendLine("ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_idformapagoglobal INT AFTER tic_cuefechainicio; ");
            sqlbodymy.AppendLine("UPDATE tickets SET ");
            sqlbodymy.AppendLine("tic_idformapagoglobal = 1; ");
            sqlbodymy.Append(this.ClassC.FinMy("7-25032025"));
            var actualizo = this.ClassC.GuardarSpNubeMy(sqlbodymy.ToString());
            if (actualizo)
                actualizo = this.ClassC.LlamarSpNubeMy("upmy");
            return actualizo;
        }
        #endregion
        #region Numero7_26032025
        /// <summary>
        /// This is the T-SQL half of step 7-26032025. It adds the text column tic_formapagoglobal
        /// next to the id added in the previous step.
        /// </summary>
        public bool GuardarSql7_26032025()
        {
            var actualizo = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (actualizo)
            {
                StringBuilder sqlbodysql = new StringBuilder();
                sqlbodysql.Append(this.ClassC.InicioSql("upsql"));
                sqlbodysql.AppendLine("IF NOT EXISTS ");
                sqlbodysql.AppendLine("( ");
                sqlbodysql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sqlbodysql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_formapagoglobal' ");
                sqlbodysql.AppendLine(") ");
                sqlbodysql.AppendLine("BEGIN ");
                // DEFAULT '' WITH VALUES gives existing rows an empty string.
                sqlbodysql.AppendLine("    ALTER TABLE tickets ADD tic_formapagoglobal NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ");
                sqlbodysql.AppendLine("END ");
                sqlbodysql.Append(this.ClassC.FinSql("7-26032025"));
                actualizo = this.ClassC.GuardarSpNube(sqlbodysql.ToString());
                if (actualizo)
                    actualizo = this.ClassC.LlamarSpNube("upsql");
            }
            return actualizo;
        }
        /// <summary>
        /// This is the MySQL half of step 7-26032025, the last step in this group.
        /// </summary>
        public bool GuardarMy7_26032025()
        {
            StringBuilder sqlbodymy = new StringBuilder();
            sqlbodymy.Append(this.ClassC.InicioMy("upmy"));
            // The column is anchored after tic_idformapagoglobal, which step 7-25032025 adds,
            // completing the chain that starts at tic_cuentatemporal.
            sqlbodymy.AppendLine("ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_formapagoglobal VARCHAR(300) AFTER tic_idformapagoglobal; ");
            sqlbodymy.AppendLine("UPDATE tickets SET ");
            sqlbodymy.AppendLine("tic_formapagoglobal = ''; ");
            sqlbodymy.Append(this.ClassC.FinMy("7-26032025"));
            // As in every MySQL method here, LlamarSpNubeMy runs only if GuardarSpNubeMy returned
            // true.
            var actualizo = this.ClassC.GuardarSpNubeMy(sqlbodymy.ToString());
            if (actualizo)
                actualizo = this.ClassC.LlamarSpNubeMy("upmy");
            return actualizo;
        }
        #endregion
        #endregion
    }
}
