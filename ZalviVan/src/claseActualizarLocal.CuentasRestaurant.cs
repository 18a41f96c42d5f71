/*
 * Runs a series of schema-update steps against the local database, one public method per step,
 * each returning whether its step succeeded. Every method follows the same chain: it removes any
 * stored procedure named upsql, builds new T-SQL text between the ClassC.InicioSql header and a
 * ClassC.FinSql trailer, saves that text with ClassC.GuardarSpLocal, and then runs it with
 * ClassC.LlamarSpLocal. Each call runs only if the one before it returned true, so the first false
 * ends the chain and is returned. All methods reuse the procedure name upsql, so they must run one
 * at a time and each one replaces whatever the previous one left behind. The T-SQL bodies add
 * missing columns behind INFORMATION_SCHEMA checks so a rerun skips them, reset refund flags, and
 * rebuild a set of tables whose names start with tickets3dev.
 */
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Step whose procedure body holds no statements of its own, only the ClassC header and the
        /// trailer labelled with this method's suffix; it still goes through the full drop, save
        /// and call chain and returns true only if all three calls succeed.
        /// </summary>
        public bool GuardarSql7_13032025()
        {
            // Collects the procedure text; nothing is appended to it if the drop below fails.
            var Cmd = new StringBuilder();
            // The same procedure name is reused by every method, so any upsql from an earlier step
            // is dropped before the new text is saved; IF EXISTS keeps the statement valid when no
            // such procedure exists yet.
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            // A false result from the drop skips building, saving and calling, and that false is
            // returned as is.
            if (Exito)
            {
                // ClassC.InicioSql receives the same name that is later passed to LlamarSpLocal;
                // the two must match or the call runs a different procedure from the one just
                // saved.
                Cmd.Append(ClassC.InicioSql("upsql"));

                // The trailer is appended last, after every body statement; here the body is
                // empty, so the header is followed directly by the trailer.
                Cmd.Append(ClassC.FinSql("7-13032025"));

                // Exito is overwritten here, so from this point on it reflects the save, not the
                // drop.
                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                // The procedure is called only after a successful save, so a failed save never
                // runs the text left over from an earlier step.
                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            // True only when the drop, the save and the call all returned true; otherwise it is
            // the result of the first step that failed.
            return Exito;
        }//fin

        /// <summary>
        /// Same empty-body chain as the method above, with the trailer label matching this method's
        /// own suffix.
        /// </summary>
        public bool GuardarSql7_14032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));

                // Only the trailer label differs from the neighbouring empty steps.
                Cmd.Append(ClassC.FinSql("7-14032025"));

                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            return Exito;
        }//fin

        /// <summary>
        /// Another empty-body step: drop, save header plus trailer, then call; any false along the
        /// way is returned at once.
        /// </summary>
        public bool GuardarSql7_15032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));

                Cmd.Append(ClassC.FinSql("7-15032025"));

                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            return Exito;
        }//fin

        /// <summary>
        /// Empty-body step again; it differs from the others only in its trailer label.
        /// </summary>
        public bool GuardarSql7_16032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));

                Cmd.Append(ClassC.FinSql("7-16032025"));

                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            return Exito;
        }//fin

        /// <summary>
        /// Adds two TINYINT columns to zzambienterestaurant, each behind its own existence check,
        /// so running this step again after a success changes nothing in that table.
        /// </summary>
        public bool GuardarSql7_17032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));

                // The INFORMATION_SCHEMA.COLUMNS lookup makes the ALTER below run only when the
                // column is missing; without it a second run would fail with a duplicate-column
                // error and the step would return false.
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // The check matches the table and column names only, not the schema, so a table
                // with this name in any schema counts as having the column.
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'zzambienterestaurant' AND [COLUMN_NAME] = 'amb_comanderocantar' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                // WITH VALUES makes SQL Server write the default into every existing row even
                // though the column is nullable, so current rows read 1 instead of NULL; new rows
                // that omit the column also get 1.
                Cmd.AppendLine("    ALTER TABLE zzambienterestaurant ADD amb_comanderocantar TINYINT NULL DEFAULT 1 WITH VALUES; ");
                Cmd.AppendLine("END ");
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // Second, independent check on the same table; each IF NOT EXISTS block is decided
                // on its own, so one column can be added while the other already exists.
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'zzambienterestaurant' AND [COLUMN_NAME] = 'amb_servercantar' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                // Same pattern with a default of 0, so existing rows start with this flag off
                // while amb_comanderocantar above starts on.
                Cmd.AppendLine("    ALTER TABLE zzambienterestaurant ADD amb_servercantar TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Cmd.AppendLine("END ");

                // The trailer closes the body after both ALTER blocks.
                Cmd.Append(ClassC.FinSql("7-17032025"));

                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            return Exito;
        }//fin

        /// <summary>
        /// Empty-body step identical in shape to the first one, differing only in its trailer
        /// label.
        /// </summary>
        public bool GuardarSql7_18032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));

                Cmd.Append(ClassC.FinSql("7-18032025"));

                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            return Exito;
        }//fin

        /// <summary>
        /// The largest step: it sets refund flags on six cut tables, adds three missing columns,
        /// and then drops and recreates seven tables whose names start with tickets3dev, each with
        /// a non-unique index.
        /// </summary>
        public bool GuardarSql7_19032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));

                // These UPDATEs have no WHERE clause, so every row in each cut table gets the flag
                // set to 1, and the same happens each time this procedure runs, including rows
                // written after an earlier run.
                Cmd.AppendLine("UPDATE cortes1 SET cor_reembolso = 1;");
                Cmd.AppendLine("UPDATE cortes1formapago SET corf_reembolso = 1;");
                Cmd.AppendLine("UPDATE cortes1ivasimpuestos SET cori_reembolso = 1;");
                Cmd.AppendLine("UPDATE cortes2 SET cor_reembolso = 1;");
                Cmd.AppendLine("UPDATE cortes2formapago SET corf_reembolso = 1;");
                Cmd.AppendLine("UPDATE cortes2ivasimpuestos SET cori_reembolso = 1;");
                // Existence check for the refund flag on cancelled tickets; WITH VALUES below
                // fills existing rows with 1, matching the value the UPDATEs above give the cut
                // tables.
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_reembolso' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                Cmd.AppendLine("    ALTER TABLE ticketscancelados ADD tic_reembolso TINYINT NULL DEFAULT 1 WITH VALUES; ");
                Cmd.AppendLine("END ");
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // Two columns are added to zzambientefacturas, each in its own guarded block, both
                // defaulting to 0 for existing rows.
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'zzambientefacturas' AND [COLUMN_NAME] = 'amb_notacreditopordevoluciones' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                Cmd.AppendLine("    ALTER TABLE zzambientefacturas ADD amb_notacreditopordevoluciones TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Cmd.AppendLine("END ");
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'zzambientefacturas' AND [COLUMN_NAME] = 'amb_mostrarcancelacionesencorte' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                Cmd.AppendLine("    ALTER TABLE zzambientefacturas ADD amb_mostrarcancelacionesencorte TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Cmd.AppendLine("END ");
                // Unlike the guarded ALTERs, these tables are dropped and created anew each time
                // the procedure runs, so any rows they hold are removed and their layout is reset
                // to exactly what is written here.
                Cmd.AppendLine("DROP TABLE IF EXISTS tickets3dev;");
                // The table has no primary key or constraints; tic_id, tic_idsucursal and
                // tic_idterminal together act as the lookup key only through the index created
                // below.
                Cmd.AppendLine("CREATE TABLE tickets3dev");
                Cmd.AppendLine("(");
                Cmd.AppendLine("\ttic_id INT,");
                Cmd.AppendLine("\ttic_idsucursal INT,");
                Cmd.AppendLine("\ttic_idterminal INT,");
                Cmd.AppendLine("\ttic_tipodevolucion NVARCHAR(300),");
                Cmd.AppendLine("\ttic_numeroarticulos INT,");
                Cmd.AppendLine("\ttic_idcliente INT,");
                Cmd.AppendLine("\ttic_iddireccion INT,");
                Cmd.AppendLine("\ttic_idrutaentrega INT,");
                Cmd.AppendLine("\ttic_idusuario INT,");
                Cmd.AppendLine("\ttic_idvendedor INT,");
                Cmd.AppendLine("\ttic_fecha DATETIME,");
                // Amounts in this table are NVARCHAR text, not numbers, so the text sizes limit
                // how long a stored value can be; tic_descuento allows 15 characters while its
                // neighbours allow 14.
                Cmd.AppendLine("\ttic_subtotal NVARCHAR(14),");
                Cmd.AppendLine("\ttic_descuento NVARCHAR(15),");
                Cmd.AppendLine("\ttic_iva NVARCHAR(14),");
                Cmd.AppendLine("\ttic_impuestos NVARCHAR(14),");
                Cmd.AppendLine("\ttic_total NVARCHAR(14),");
                Cmd.AppendLine("\ttic_cambio NVARCHAR(14),");
                Cmd.AppendLine("\ttic_saldoanterior NVARCHAR(14),");
                Cmd.AppendLine("\ttic_cargo NVARCHAR(14),");
                Cmd.AppendLine("\ttic_idmoneda INT,");
                Cmd.AppendLine("\ttic_tipocambio NVARCHAR(14),");
                Cmd.AppendLine("\ttic_comentarios NVARCHAR(MAX),");
                Cmd.AppendLine("\ttic_clientenumero NVARCHAR(100),");
                Cmd.AppendLine("\ttic_idcortex INT,");
                Cmd.AppendLine("\ttic_idcortez INT,");
                Cmd.AppendLine("\ttic_reembolso TINYINT,");
                Cmd.AppendLine("\ttic_enviado TINYINT");
                Cmd.AppendLine(");");                
                // Both indexes are NONCLUSTERED and not UNIQUE, so duplicate id, branch and
                // terminal combinations are accepted; the second index serves lookups that lead
                // with tic_fecha.
                Cmd.AppendLine("CREATE NONCLUSTERED INDEX tic_id ON tickets3dev(tic_id,tic_idsucursal,tic_idterminal);");
                Cmd.AppendLine("CREATE NONCLUSTERED INDEX tic_fecha ON tickets3dev(tic_fecha,tic_idsucursal,tic_idterminal);");
                // Detail lines for the tickets3dev rows, linked through the same id, branch and
                // terminal columns as the header table.
                Cmd.AppendLine("DROP TABLE IF EXISTS tickets3devdetalle;");
                Cmd.AppendLine("CREATE TABLE tickets3devdetalle");
                Cmd.AppendLine("(");
                Cmd.AppendLine("\tdet_id INT,");
                Cmd.AppendLine("\tdet_idsucursal INT,");
                Cmd.AppendLine("\tdet_idterminal INT,");
                Cmd.AppendLine("\tdet_idarticulo INT,");
                Cmd.AppendLine("\tdet_idescalaprecio INT,");
                Cmd.AppendLine("\tdet_cantidad NVARCHAR(14),");
                Cmd.AppendLine("\tdet_cantidad2 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_unidaddemedida NVARCHAR(30),");
                Cmd.AppendLine("\tdet_unidaddemedida2 NVARCHAR(30),");
                Cmd.AppendLine("\tdet_claveunidaddemedida NVARCHAR(30),");
                // Lines that begin with a space instead of a tab differ only in whitespace; SQL
                // Server reads the column definition the same way.
                Cmd.AppendLine(" det_claveprodser NVARCHAR(30),");
                Cmd.AppendLine("\tdet_codigo NVARCHAR(30),");
                Cmd.AppendLine("\tdet_codigoalterno NVARCHAR(30),");
                Cmd.AppendLine("\tdet_descripcion NVARCHAR(300),");
                Cmd.AppendLine("\tdet_idmarca INT,");
                Cmd.AppendLine("\tdet_marca NVARCHAR(300),");
                Cmd.AppendLine("\tdet_costom1 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_margen NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuentoporciento NVARCHAR(14),");
                Cmd.AppendLine("\tdet_m2 TINYINT,");
                // DECIMAL(14,4) keeps four digits after the point and up to ten before it, so the
                // largest value it can hold is 9999999999.9999.
                Cmd.AppendLine("\tdet_tipocambio DECIMAL(14,4),");
                Cmd.AppendLine("\tdet_precioplano NVARCHAR(14),");
                Cmd.AppendLine("\tdet_importeplano NVARCHAR(14),");
                Cmd.AppendLine("\tdet_costo NVARCHAR(14),");
                Cmd.AppendLine("\tdet_precio NVARCHAR(14),");
                Cmd.AppendLine("\tdet_preciounitario NVARCHAR(14),");
                Cmd.AppendLine("\tdet_importe NVARCHAR(14),");
                Cmd.AppendLine("\tdet_importeunitario NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuento NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuentounitario NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuentoimporte NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuentoimporteunitario NVARCHAR(14),");
                Cmd.AppendLine("\tdet_ivas NVARCHAR(14),");
                Cmd.AppendLine(" det_ieps NVARCHAR(14),");
                Cmd.AppendLine(" det_retisr NVARCHAR(14),");
                Cmd.AppendLine(" det_retiva NVARCHAR(14),");
                Cmd.AppendLine(" det_retiep NVARCHAR(14),");
                // The columns ending in m1 and m2 repeat the price, amount, discount and tax set,
                // one group for each suffix, all as 14-character text.
                Cmd.AppendLine("\tdet_precioplanom1 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_importeplanom1 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_preciom1 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_preciounitariom1 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_importem1 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_importeunitariom1 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuentom1 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuentounitariom1 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuentoimportem1 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuentoimporteunitariom1 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_ivasm1 NVARCHAR(14),");
                Cmd.AppendLine(" det_iepsm1 NVARCHAR(14),");
                Cmd.AppendLine(" det_retisrm1 NVARCHAR(14),");
                Cmd.AppendLine(" det_retivam1 NVARCHAR(14),");
                Cmd.AppendLine(" det_retiepm1 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_precioplanom2 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_importeplanom2 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_costom2 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_preciom2 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_preciounitariom2 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_importem2 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_importeunitariom2 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuentom2 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuentounitariom2 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuentoimportem2 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_descuentoimporteunitariom2 NVARCHAR(14),");
                Cmd.AppendLine("\tdet_ivasm2 NVARCHAR(14),");
                Cmd.AppendLine(" det_iepsm2 NVARCHAR(14),");
                Cmd.AppendLine(" det_retisrm2 NVARCHAR(14),");
                Cmd.AppendLine(" det_retivam2 NVARCHAR(14),");
                Cmd.AppendLine(" det_retiepm2 NVARCHAR(14),");
                // det_idtemp is the column the tickets3devdetivasimpuestos and
                // tickets3devpedimentos tables below also carry, under ticdai_idtemp and
                // ped_idtemp.
                Cmd.AppendLine("\tdet_idtemp INT,");
                Cmd.AppendLine("\tdet_posicion INT,");
                Cmd.AppendLine("\tdet_concargo TINYINT,");
                Cmd.AppendLine("\tdet_idalmacenventa INT,");
                Cmd.AppendLine("\tdet_idalmacenespecial INT,");
                // DECIMAL(13,3) allows ten digits before the point and three after, for example
                // 1234567890.125; unlike det_cantidad these two quantities are numeric, not text.
                Cmd.AppendLine("\tdet_cantidadventa DECIMAL(13,3),");
                Cmd.AppendLine("\tdet_cantidadespecial DECIMAL(13,3)");
                Cmd.AppendLine(");");
                // Only the detail table's id, branch and terminal are indexed; the index is
                // non-unique, so several detail rows can share one ticket's key.
                Cmd.AppendLine("CREATE NONCLUSTERED INDEX det_id ON tickets3devdetalle(det_id,det_idsucursal,det_idterminal);");
                // Narrow link table holding only keys: the ticket id, branch, terminal, a
                // temporary detail id and a tax id.
                Cmd.AppendLine("DROP TABLE IF EXISTS tickets3devdetivasimpuestos;");
                Cmd.AppendLine("CREATE TABLE tickets3devdetivasimpuestos");
                Cmd.AppendLine("(");
                Cmd.AppendLine("\tticdai_id INT,");
                Cmd.AppendLine("\tticdai_idsucursal INT,");
                Cmd.AppendLine("\tticdai_idterminal INT,");
                Cmd.AppendLine("\tticdai_idtemp INT,");
                Cmd.AppendLine("\tticdai_idimpuesto INT");
                Cmd.AppendLine(");");
                Cmd.AppendLine("CREATE NONCLUSTERED INDEX ticdai_id ON tickets3devdetivasimpuestos(ticdai_id,ticdai_idsucursal,ticdai_idterminal);");
                Cmd.AppendLine("DROP TABLE IF EXISTS tickets3devivasimpuestos;");
                // Tax totals per ticket, stored as DECIMAL rather than text, with base, transfer
                // and total repeated for the m1 and m2 groups.
                Cmd.AppendLine("CREATE TABLE tickets3devivasimpuestos");
                Cmd.AppendLine("(");
                Cmd.AppendLine("\ttici_id INT,");
                Cmd.AppendLine("\ttici_idsucursal INT,");
                Cmd.AppendLine("\ttici_idterminal INT,");
                Cmd.AppendLine("\ttici_idimpuesto INT,");
                Cmd.AppendLine("\ttici_impuesto NVARCHAR(50),");
                Cmd.AppendLine("\ttici_m2 TINYINT,");
                Cmd.AppendLine("\ttici_tipocambio DECIMAL(14,4),");
                // DECIMAL(12,2) allows ten digits before the point and two after, so the largest
                // value is 9999999999.99; a longer value makes the insert fail.
                Cmd.AppendLine("\ttici_base DECIMAL(12,2),");
                Cmd.AppendLine("\ttici_traslado DECIMAL(12,2),");
                Cmd.AppendLine("\ttici_total DECIMAL(12,2),");
                Cmd.AppendLine("\ttici_basem1 DECIMAL(12,2),");
                Cmd.AppendLine("\ttici_trasladom1 DECIMAL(12,2),");
                Cmd.AppendLine("\ttici_totalm1 DECIMAL(12,2),");
                Cmd.AppendLine("\ttici_basem2 DECIMAL(12,2),");
                Cmd.AppendLine("\ttici_trasladom2 DECIMAL(12,2),");
                Cmd.AppendLine("\ttici_totalm2 DECIMAL(12,2),");
                Cmd.AppendLine("\ttici_idarticulo INT,");
                Cmd.AppendLine("\ttici_idmarca INT,");
                Cmd.AppendLine("\ttici_idcla1 INT,");
                Cmd.AppendLine("\ttici_idcla2 INT");
                Cmd.AppendLine(");");
                Cmd.AppendLine("CREATE NONCLUSTERED INDEX tici_id ON tickets3devivasimpuestos(tici_id,tici_idsucursal,tici_idterminal);");
                Cmd.AppendLine("DROP TABLE IF EXISTS tickets3devretenciones;");
                // Same layout as tickets3devivasimpuestos, with retention columns in place of the
                // transfer columns.
                Cmd.AppendLine("CREATE TABLE tickets3devretenciones");
                Cmd.AppendLine("(");
                Cmd.AppendLine("\tticr_id INT,");
                Cmd.AppendLine("\tticr_idsucursal INT,");
                Cmd.AppendLine("\tticr_idterminal INT,");
                Cmd.AppendLine("\tticr_idimpuesto INT,");
                Cmd.AppendLine("\tticr_impuesto NVARCHAR(50),");
                Cmd.AppendLine("\tticr_m2 TINYINT,");
                Cmd.AppendLine("\tticr_tipocambio DECIMAL(14,4),");
                Cmd.AppendLine("\tticr_base DECIMAL(12,2),");
                Cmd.AppendLine("\tticr_retencion DECIMAL(12,2),");
                Cmd.AppendLine("\tticr_total DECIMAL(12,2),");
                Cmd.AppendLine("\tticr_basem1 DECIMAL(12,2),");
                Cmd.AppendLine("\tticr_retencionm1 DECIMAL(12,2),");
                Cmd.AppendLine("\tticr_totalm1 DECIMAL(12,2),");
                Cmd.AppendLine("\tticr_basem2 DECIMAL(12,2),");
                Cmd.AppendLine("\tticr_retencionm2 DECIMAL(12,2),");
                Cmd.AppendLine("\tticr_totalm2 DECIMAL(12,2),");
                Cmd.AppendLine("\tticr_idarticulo INT,");
                Cmd.AppendLine("\tticr_idmarca INT,");
                Cmd.AppendLine("\tticr_idcla1 INT,");
                Cmd.AppendLine("\tticr_idcla2 INT");
                Cmd.AppendLine(");");
                Cmd.AppendLine("CREATE NONCLUSTERED INDEX ticr_id ON tickets3devretenciones(ticr_id,ticr_idsucursal,ticr_idterminal);");
                // Payment rows for each ticket, each with its own currency id and an exchange rate
                // kept to four decimal places.
                Cmd.AppendLine("DROP TABLE IF EXISTS tickets3devformasdepago;");
                Cmd.AppendLine("CREATE TABLE tickets3devformasdepago");
                Cmd.AppendLine("(");
                Cmd.AppendLine("\tticf_id INT,");
                Cmd.AppendLine("\tticf_idsucursal INT,");
                Cmd.AppendLine("\tticf_idterminal INT,");
                Cmd.AppendLine("\tticf_idformapago INT,");
                Cmd.AppendLine("\tticf_cantidad DECIMAL(12,2),");
                Cmd.AppendLine("\tticf_cantidadm1 DECIMAL(12,2),");
                Cmd.AppendLine("\tticf_idmoneda INT,");
                Cmd.AppendLine("\tticf_tipocambio DECIMAL(14,4)");
                Cmd.AppendLine(");");
                Cmd.AppendLine("CREATE NONCLUSTERED INDEX ticf_id ON tickets3devformasdepago(ticf_id,ticf_idsucursal,ticf_idterminal);");
                // Uses ped_idlocal rather than an _id column as the first key; the index below
                // adds ped_idtemp as a fourth column, so lookups can narrow down to a single
                // detail line.
                Cmd.AppendLine("DROP TABLE IF EXISTS tickets3devpedimentos;");
                Cmd.AppendLine("CREATE TABLE tickets3devpedimentos");
                Cmd.AppendLine("(");
                Cmd.AppendLine("\tped_idlocal INT,");
                Cmd.AppendLine("\tped_idsucursal INT,");
                Cmd.AppendLine("\tped_idterminal INT,");
                Cmd.AppendLine("\tped_idtemp INT,");
                Cmd.AppendLine("\tped_idartped INT,");
                Cmd.AppendLine("\tped_pedimento NVARCHAR(100),");
                // ped_cantidad is 15-character text, unlike the DECIMAL quantities in the detail
                // table.
                Cmd.AppendLine("\tped_cantidad NVARCHAR(15)");
                Cmd.AppendLine(");");
                Cmd.AppendLine("CREATE NONCLUSTERED INDEX ped_idlocal ON tickets3devpedimentos(ped_idlocal,ped_idsucursal,ped_idterminal,ped_idtemp);");

                // The trailer is appended only after all the drop and create statements above, so
                // they all sit inside the one procedure that is saved and called.
                Cmd.Append(ClassC.FinSql("7-19032025"));

                // This larger text goes through the same save then call chain; a false from either
                // step is returned with nothing further attempted.
                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            return Exito;
        }//fin

        /// <summary>
        /// Adds three columns to three different tables, each behind its own existence check, so
        /// any subset that is already present is skipped.
        /// </summary>
        public bool GuardarSql7_20032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // The check and the ALTER both name jalmenia; existing rows receive 0 through WITH
                // VALUES.
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_solom1' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                Cmd.AppendLine("    ALTER TABLE jalmenia ADD ori_solom1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Cmd.AppendLine("END ");
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // Another flag on zzambienterestaurant, defaulting to 0 for current and new rows.
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'zzambienterestaurant' AND [COLUMN_NAME] = 'amb_mostrarinfoprecuentaenrecibo' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                Cmd.AppendLine("    ALTER TABLE zzambienterestaurant ADD amb_mostrarinfoprecuentaenrecibo TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Cmd.AppendLine("END ");
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // First of the tic_cue columns added to tickets across this and the following
                // steps; this one is an INT with a default of 0.
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cuefolio' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                Cmd.AppendLine("    ALTER TABLE tickets ADD tic_cuefolio INT NULL DEFAULT 0 WITH VALUES; ");
                Cmd.AppendLine("END ");

                // The trailer label follows the method suffix, as in every other step.
                Cmd.Append(ClassC.FinSql("7-20032025"));

                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            return Exito;
        }//fin

        /// <summary>
        /// Single guarded column addition on tickets; after a successful run the check finds the
        /// column and the ALTER is skipped.
        /// </summary>
        public bool GuardarSql7_21032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cuepersonas' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                // INT with a default of 0, written into existing rows by WITH VALUES.
                Cmd.AppendLine("    ALTER TABLE tickets ADD tic_cuepersonas INT NULL DEFAULT 0 WITH VALUES; ");
                Cmd.AppendLine("END ");

                Cmd.Append(ClassC.FinSql("7-21032025"));

                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            return Exito;
        }//fin

        /// <summary>
        /// Adds one INT column to tickets; unlike the other tic_cue columns it defaults to 1, so
        /// existing rows read 1 rather than 0.
        /// </summary>
        public bool GuardarSql7_22032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cueidmesero' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                // The default of 1 applies both to rows already present and to new rows that leave
                // the column out.
                Cmd.AppendLine("    ALTER TABLE tickets ADD tic_cueidmesero INT NULL DEFAULT 1 WITH VALUES; ");
                Cmd.AppendLine("END ");

                Cmd.Append(ClassC.FinSql("7-22032025"));

                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            return Exito;
        }//fin

        /// <summary>
        /// Adds one NVARCHAR(300) column to tickets behind the usual existence check.
        /// </summary>
        public bool GuardarSql7_23032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cuereferencia' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                // The text default is written into existing rows by WITH VALUES, so they do not
                // read NULL.
                Cmd.AppendLine("    ALTER TABLE tickets ADD tic_cuereferencia NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ");
                Cmd.AppendLine("END ");

                Cmd.Append(ClassC.FinSql("7-23032025"));

                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            return Exito;
        }//fin

        /// <summary>
        /// Adds a DATETIME column to tickets; existing rows get the fixed literal default instead
        /// of NULL.
        /// </summary>
        public bool GuardarSql7_24032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cuefechainicio' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                // The default is a string literal that SQL Server converts to DATETIME when the
                // column is added.
                Cmd.AppendLine("    ALTER TABLE tickets ADD tic_cuefechainicio DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ");
                Cmd.AppendLine("END ");

                Cmd.Append(ClassC.FinSql("7-24032025"));

                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            return Exito;
        }//fin

        /// <summary>
        /// Adds an INT column to tickets with a default of 1 for existing and new rows.
        /// </summary>
        public bool GuardarSql7_25032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_idformapagoglobal' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                // Guarded like the others, so running this step again leaves the column and its
                // values untouched.
                Cmd.AppendLine("    ALTER TABLE tickets ADD tic_idformapagoglobal INT NULL DEFAULT 1 WITH VALUES; ");
                Cmd.AppendLine("END ");

                Cmd.Append(ClassC.FinSql("7-25032025"));

                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            return Exito;
        }//fin

        /// <summary>
        /// Last step: adds an NVARCHAR(300) column to tickets that sits next to the INT
        /// tic_idformapagoglobal added in the previous step.
        /// </summary>
        public bool GuardarSql7_26032025()
        {
            var Cmd = new StringBuilder();
            var Exito = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (Exito)
            {
                Cmd.Append(ClassC.InicioSql("upsql"));
                Cmd.AppendLine("IF NOT EXISTS ");
                Cmd.AppendLine("( ");
                Cmd.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Cmd.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_formapagoglobal' ");
                Cmd.AppendLine(") ");
                Cmd.AppendLine("BEGIN ");
                // Existing rows take the text default through WITH VALUES, as with
                // tic_cuereferencia.
                Cmd.AppendLine("    ALTER TABLE tickets ADD tic_formapagoglobal NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ");
                Cmd.AppendLine("END ");

                Cmd.Append(ClassC.FinSql("7-26032025"));

                Exito = ClassC.GuardarSpLocal(Cmd.ToString());

                if (Exito)
                { Exito = ClassC.LlamarSpLocal("upsql"); }
            }

            // As in every step, true only if the drop, the save and the call of upsql all
            // succeeded.
            return Exito;
        }//fin
    }
}
