/*
 * Each public method here applies one update to the local SQL Server database by packing it into a
 * stored procedure named upsql and running it. Every method follows the same steps: it drops any
 * upsql left by an earlier update, builds the script between the text returned by
 * ClassC.InicioSql("upsql") and ClassC.FinSql(tag), saves the script with GuardarSpLocal, and runs
 * it with LlamarSpLocal. A method returns false at the first step that fails and true when all of
 * them succeed. The methods share only the upsql name and the ClassC helpers, and each one builds
 * its own script from scratch. GuardarSql8_07012026 is the only one that reads data (the employee
 * list) before building its script.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{

    /*******************************************************************/
    /**************************** SQL SERVER ***************************/
    /*******************************************************************/

    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Creates the pending-ticket header table, its detail table and its tax link table. Each
        /// table is dropped and then recreated, so running this method again gives empty tables.
        /// Returns false as soon as dropping, saving or calling fails.
        /// </summary>
        public bool GuardarSql8_04012026()
        {
            //borra la que estuviera
            bool Resp = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            // Every method in this class reuses the name upsql. If the previous procedure cannot
            // be dropped, the method stops here before building anything.
            if (!Resp)
                return false;
            // The whole update is collected as one text and handed to GuardarSpLocal in a single
            // call. The InicioSql text goes first and the FinSql text goes last, so every
            // statement belongs between those two appends.
            StringBuilder SbSql = new StringBuilder();
            //obtenemos txt inicio
            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            // Dropping before creating makes the script rerunnable, but any rows already stored in
            // ticketspendientes are discarded each time it runs.
            SbSql.AppendLine("DROP TABLE IF EXISTS ticketspendientes;");
            SbSql.AppendLine("CREATE TABLE ticketspendientes ");
            SbSql.AppendLine("(");
            // The table has no primary key or unique constraint, so two rows with the same ticp_id
            // and ticp_idterminal are not rejected by the database.
            SbSql.AppendLine("  ticp_id INT, ");
            SbSql.AppendLine("  ticp_idterminal INT, ");
            SbSql.AppendLine("  ticp_nombreticket NVARCHAR(300), ");
            SbSql.AppendLine("  ticp_fecha DATETIME, ");
            SbSql.AppendLine("  ticp_idcliente INT, ");
            SbSql.AppendLine("  ticp_nombrecliente NVARCHAR(300), ");
            SbSql.AppendLine("  ticp_iddireccion INT, ");
            SbSql.AppendLine("  ticp_idusuario INT, ");
            SbSql.AppendLine("  ticp_nombreusuario NVARCHAR(300), ");
            SbSql.AppendLine("  ticp_idvendedor INT, ");
            SbSql.AppendLine("  ticp_nombrevendedor NVARCHAR(300), ");
            SbSql.AppendLine("  ticp_idmoneda INT, ");
            SbSql.AppendLine("  ticp_moneda NVARCHAR(300), ");
            // DECIMAL(12,2) holds up to 10 integer digits and 2 decimals, so the largest total is
            // 9999999999.99; a value such as 12.345 is rounded to 12.35.
            SbSql.AppendLine("  ticp_total DECIMAL(12,2), ");
            SbSql.AppendLine("  ticp_comentarios NVARCHAR(MAX), ");
            // The TINYINT flags accept 0 to 255; nothing in the table restricts them to 0 and 1.
            SbSql.AppendLine("  ticp_cobrado TINYINT, ");
            SbSql.AppendLine("  ticp_enviado TINYINT");
            SbSql.AppendLine(");");
            // This index and the other indexes reuse a column name as their index name. Because
            // ticp_id is the leading column, a search by ticp_id alone can use the index, but a
            // search by ticp_idterminal alone cannot seek on it.
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX ticp_id ON ticketspendientes(ticp_id, ticp_idterminal); ");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX ticp_fecha ON ticketspendientes(ticp_fecha); ");

            // Detail rows are located by the pair (detp_idpendiente, detp_idterminal), which is
            // indexed below in the same shape as the header's (ticp_id, ticp_idterminal) index.
            SbSql.AppendLine("DROP TABLE IF EXISTS ticketspendientesdetalle;");
            SbSql.AppendLine("CREATE TABLE ticketspendientesdetalle ");
            SbSql.AppendLine("(");
            SbSql.AppendLine("  detp_idpendiente INT, ");
            SbSql.AppendLine("  detp_idterminal INT, ");
            SbSql.AppendLine("  detp_idarticulo INT, ");
            SbSql.AppendLine("  detp_idescalaprecio INT, ");
            // Quantities and most money fields are stored as text limited to 14 characters, so
            // sorting or adding them in SQL needs a conversion first. A value such as
            // '12345678901.2345' (16 characters) does not fit.
            SbSql.AppendLine("  detp_cantidad NVARCHAR(14), ");
            SbSql.AppendLine("  detp_um NVARCHAR(30), ");
            SbSql.AppendLine("  detp_cantidad2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_um2 NVARCHAR(30), ");
            SbSql.AppendLine("  detp_claveum NVARCHAR(30), ");
            SbSql.AppendLine("  detp_claveprodser NVARCHAR(30), ");
            SbSql.AppendLine("  detp_codigo NVARCHAR(30), ");
            SbSql.AppendLine("  detp_codigoalterno NVARCHAR(30), ");
            SbSql.AppendLine("  detp_descripcion NVARCHAR(300), ");
            // From here on, many columns come in matching groups: an unsuffixed set, a set ending
            // in m1 and a set ending in m2. Here costom1 sits with the unsuffixed fields, and
            // costom2 appears later inside the m2 group.
            SbSql.AppendLine("  detp_costom1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_margen NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuentoporciento NVARCHAR(14), ");
            SbSql.AppendLine("  detp_m2 TINYINT, ");
            // detp_tipocambio is the only numeric money-like column in this table. DECIMAL(14,4)
            // allows 10 integer digits and 4 decimals, for example 18.1234.
            SbSql.AppendLine("  detp_tipocambio DECIMAL(14, 4), ");
            SbSql.AppendLine("  detp_precioplano NVARCHAR(14), ");
            SbSql.AppendLine("  detp_importeplano NVARCHAR(14), ");
            SbSql.AppendLine("  detp_costo NVARCHAR(14), ");
            SbSql.AppendLine("  detp_precio NVARCHAR(14), ");
            SbSql.AppendLine("  detp_preciounitario NVARCHAR(14), ");
            SbSql.AppendLine("  detp_importe NVARCHAR(14), ");
            SbSql.AppendLine("  detp_importeunitario NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuento NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuentounitario NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuentoimporte NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuentoimporteunitario NVARCHAR(14), ");
            SbSql.AppendLine("  detp_ivas NVARCHAR(14), ");
            SbSql.AppendLine("  detp_ieps NVARCHAR(14), ");
            SbSql.AppendLine("  detp_retisr NVARCHAR(14), ");
            SbSql.AppendLine("  detp_retiva NVARCHAR(14), ");
            SbSql.AppendLine("  detp_retiep NVARCHAR(14), ");
            // This m1 group repeats the unsuffixed columns from precioplano through retiep, in the
            // same order, with the m1 suffix added.
            SbSql.AppendLine("  detp_precioplanom1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_importeplanom1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_preciom1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_preciounitariom1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_importem1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_importeunitariom1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuentom1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuentounitariom1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuentoimportem1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuentoimporteunitariom1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_ivasm1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_iepsm1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_retisrm1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_retivam1 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_retiepm1 NVARCHAR(14), ");
            // The m2 group repeats the same sequence with the m2 suffix and also includes costom2.
            SbSql.AppendLine("  detp_precioplanom2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_importeplanom2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_costom2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_preciom2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_preciounitariom2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_importem2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_importeunitariom2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuentom2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuentounitariom2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuentoimportem2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_descuentoimporteunitariom2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_ivasm2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_iepsm2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_retisrm2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_retivam2 NVARCHAR(14), ");
            SbSql.AppendLine("  detp_retiepm2 NVARCHAR(14), ");
            // These integer columns hold ids and positions. Like the rest of the table, they have
            // no defaults, so a row inserted without them stores NULL.
            SbSql.AppendLine("  detp_idtemp INT, ");
            SbSql.AppendLine("  detp_posicion INT, ");
            SbSql.AppendLine("  detp_subposicion INT, ");
            SbSql.AppendLine("  detp_idvariante INT, ");
            SbSql.AppendLine("  detp_idvarianteconsin INT, ");
            SbSql.AppendLine("  detp_varidarticulopater INT, ");
            SbSql.AppendLine("  detp_varidarticuloinv INT, ");
            SbSql.AppendLine("  detp_varidarticuloimpuestos INT, ");
            SbSql.AppendLine("  detp_cobrar TINYINT, ");
            SbSql.AppendLine("  detp_idtalla INT");
            SbSql.AppendLine(");");
            // Only the (idpendiente, idterminal) pair is indexed, so reading every detail row of
            // one pending ticket is the lookup this table supports directly.
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX detp_idpendiente ON ticketspendientesdetalle(detp_idpendiente, detp_idterminal); ");

            // This table stores one row per (pending ticket, terminal, idtemp, idimpuesto)
            // combination. Duplicates are not blocked, and lookups use the index on the first two
            // columns.
            SbSql.AppendLine("DROP TABLE IF EXISTS ticketspendientesdetivasimp;");
            SbSql.AppendLine("CREATE TABLE ticketspendientesdetivasimp ");
            SbSql.AppendLine("(");
            SbSql.AppendLine("  tpdai_idpendiente INT, ");
            SbSql.AppendLine("  tpdai_idterminal INT, ");
            SbSql.AppendLine("  tpdai_idtemp INT, ");
            SbSql.AppendLine("  tpdai_idimpuesto INT");
            SbSql.AppendLine(");");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX tpdai_idpendiente ON ticketspendientesdetivasimp(tpdai_idpendiente, tpdai_idterminal); ");

            //obtenemos txt final
            SbSql.AppendLine(ClassC.FinSql("8-04012026"));
            //grabamos
            Resp = ClassC.GuardarSpLocal(SbSql.ToString());
            // If the script cannot be saved, the procedure is never called, and the earlier drop
            // leaves no upsql behind.
            if (!Resp)
                return false;
            //llamamos
            Resp = ClassC.LlamarSpLocal("upsql");
            // This check covers the run itself; a failure reported by LlamarSpLocal becomes false
            // here.
            if (!Resp)
                return false;

            // Every failing path has already returned false, so Resp is always true at this point.
            return Resp;
        }

        /// <summary>
        /// Adds two columns to ticketspendientes when they are missing. The ALTER statements need
        /// that table to exist, so GuardarSql8_04012026 must have run before this one.
        /// </summary>
        public bool GuardarSql8_05012026()
        {
            //borra la que estuviera
            bool Resp = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Resp)
                return false;
            StringBuilder SbSql = new StringBuilder();
            //obtenemos txt inicio
            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            // Each column is added only when INFORMATION_SCHEMA does not list it, so running this
            // script a second time changes nothing. The check filters by table name only, without
            // a schema.
            SbSql.AppendLine("IF NOT EXISTS ");
            SbSql.AppendLine("( ");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientes' AND [COLUMN_NAME] = 'ticp_terminal' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            // WITH VALUES writes the default into rows that already exist instead of leaving them
            // NULL. An existing pending ticket therefore gets ticp_terminal '1A', and so does a
            // later insert that omits the column.
            SbSql.AppendLine("    ALTER TABLE ticketspendientes ADD ticp_terminal NVARCHAR(30) NULL DEFAULT '1A' WITH VALUES; ");
            SbSql.AppendLine("END ");

            SbSql.AppendLine("IF NOT EXISTS ");
            SbSql.AppendLine("( ");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketspendientes' AND [COLUMN_NAME] = 'ticp_fechaorigo' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            // Through WITH VALUES, existing rows receive the literal default datetime instead of
            // NULL, the same way as the column above.
            SbSql.AppendLine("    ALTER TABLE ticketspendientes ADD ticp_fechaorigo DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ");
            SbSql.AppendLine("END ");
            //obtenemos txt final
            SbSql.AppendLine(ClassC.FinSql("8-05012026"));
            //grabamos
            Resp = ClassC.GuardarSpLocal(SbSql.ToString());
            if (!Resp)
                return false;
            //llamamos
            Resp = ClassC.LlamarSpLocal("upsql");
            if (!Resp)
                return false;

            return Resp;
        }

        /// <summary>
        /// Removes two settings columns from zzambienteventas; whatever values they held are lost.
        /// </summary>
        public bool GuardarSql8_06012026()
        {
            //borra la que estuviera
            bool Resp = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Resp)
                return false;
            StringBuilder SbSql = new StringBuilder();
            //obtenemos txt inicio
            SbSql.AppendLine(ClassC.InicioSql("upsql"));
            // DROP COLUMN IF EXISTS does not fail when the column is already gone, so this script
            // can run more than once.
            SbSql.AppendLine("ALTER TABLE zzambienteventas DROP COLUMN IF EXISTS amb_mandarventasaotraterminal; ");
            SbSql.AppendLine("ALTER TABLE zzambienteventas DROP COLUMN IF EXISTS amb_pedirmonedaaldarcambio; ");
            SbSql.AppendLine(ClassC.FinSql("8-06012026"));
            //grabamos
            Resp = ClassC.GuardarSpLocal(SbSql.ToString());
            if (!Resp)
                return false;
            //llamamos
            Resp = ClassC.LlamarSpLocal("upsql");
            if (!Resp)
                return false;

            return Resp;
        }

        /// <summary>
        /// Gives every employee in zzempleados the same five permissions. It first deletes those
        /// five permissions for everyone, so a repeated run rebuilds the rows instead of
        /// duplicating them.
        /// </summary>
        public bool GuardarSql8_07012026()
        {
            //borra la que estuviera
            bool Resp = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Resp)
                return false;
            StringBuilder SbSql = new StringBuilder();
            //obtenemos txt inicio
            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            // The employee list is read before the script is built, and the INSERT statements are
            // generated from its rows.
            string Sql="SELECT * FROM zzempleados ORDER BY empl_id ASC;";
            DataTable Dt = this.ClassC.LeerDataTable(Sql, this.ClassAb.Clocal);
            // If DatatableWhithRows reports no usable rows, the method returns false here. By then
            // upsql has already been dropped, and nothing new is saved or called.
            Resp = this.ClassAb.DatatableWhithRows(Dt);
            if (!Resp)
                return false;
            //permisos que se guardaran para cada usuario
            System.Collections.Generic.List<string> Lpermisos=new System.Collections.Generic.List<string>();
            Lpermisos.Add("cotizar");
            Lpermisos.Add("cotizacionesmodificar");
            Lpermisos.Add("cotizacionesborrar");
            Lpermisos.Add("cotizacionesimprimir");
            Lpermisos.Add("cotizacionesenviar");
            string Permisos = "'cotizar', 'cotizacionesmodificar', 'cotizacionesborrar', 'cotizacionesimprimir', 'cotizacionesenviar'";
            //borramoslos permisos del sistema
            SbSql.AppendFormat("DELETE FROM zzempleadospermisos WHERE per_permiso IN({0});", Permisos).AppendLine();
            //guardamos
            foreach (DataRow Row in Dt.Rows)
            {
                // Convert.ToInt32 throws InvalidCastException on a DBNull empl_id, so a row with a
                // null id ends the method with an exception rather than a false result.
                int IdEmpleado = Convert.ToInt32(Row["empl_id"]);
                //guardamos los permisos
                foreach (string Permiso in Lpermisos)
                {
                    // Each pass writes one complete statement on its own line, for example INSERT
                    // zzempleadospermisos (per_idempleado, per_permiso) VALUES (7, 'cotizar');
                    // where the INTO keyword is optional in T-SQL.
                    SbSql.Append("INSERT zzempleadospermisos (");
                    //campos
                    SbSql.Append("per_idempleado, ");
                    SbSql.Append("per_permiso");
                    SbSql.Append(") VALUES (");
                    //valores
                    SbSql.AppendFormat("{0}, ", IdEmpleado);
                    // The permission name is placed inside single quotes as literal text. The
                    // fixed names in Lpermisos contain no quote characters, so the statement stays
                    // well formed.
                    SbSql.AppendFormat("'{0}'", Permiso);
                    SbSql.AppendLine(");");
                }
            }

            //obtenemos txt final
            SbSql.AppendLine(ClassC.FinSql("8-07012026"));
            //grabamos
            Resp = ClassC.GuardarSpLocal(SbSql.ToString());
            if (!Resp)
                return false;
            //llamamos
            Resp = ClassC.LlamarSpLocal("upsql");
            if (!Resp)
                return false;

            return Resp;
        }

        /// <summary>
        /// Runs a group of independent changes in one script: it resets the repartidor column on
        /// tickets, empties two size tables, renames and adds settings columns, and recreates six
        /// tables, seeding two of them.
        /// </summary>
        public bool GuardarSql8_01022026()
        {
            //borra la que estuviera
            bool Resp = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Resp)
                return false;
            StringBuilder SbSql = new StringBuilder();
            //obtenemos txt inicio
            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            // When tickets has tic_idrepartidor, every ticket row gets the value 1, overwriting
            // whatever value each row held.
            SbSql.AppendLine("IF EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND[COLUMN_NAME] = 'tic_idrepartidor'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    UPDATE tickets SET tic_idrepartidor = 1;");
            SbSql.AppendLine("END");

            // These two DELETE statements have no WHERE clause, so all rows of both tables are
            // removed on every run.
            SbSql.AppendLine("DELETE FROM articulostallas;");
            SbSql.AppendLine("DELETE FROM sucursalespreciostallas;");

            // Each rename is guarded by the old column name. After the first run the old name no
            // longer exists, so a rerun skips the rename and does not fail.
            SbSql.AppendLine("IF EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND[COLUMN_NAME] = 'amb_imprimirfiltrosespeciales'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    EXEC sp_RENAME 'zzambientecortesz.amb_imprimirfiltrosespeciales' , 'amb_imprimirmatrizinventario', 'COLUMN';");
            SbSql.AppendLine("END");

            SbSql.AppendLine("IF EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND[COLUMN_NAME] = 'amb_enviarfiltrosespeciales'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    EXEC sp_RENAME 'zzambientecortesz.amb_enviarfiltrosespeciales' , 'amb_enviarmatrizinventario', 'COLUMN';");
            SbSql.AppendLine("END");

            // The new flags are added only when missing. WITH VALUES sets existing rows to 0.
            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'zzambientecortesz' AND[COLUMN_NAME] = 'amb_imprimirmatrizventas'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_imprimirmatrizventas TINYINT NULL DEFAULT 0 WITH VALUES;");
            SbSql.AppendLine("END");

            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND[COLUMN_NAME] = 'amb_enviarmatrizventas'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_enviarmatrizventas TINYINT NULL DEFAULT 0 WITH VALUES;");
            SbSql.AppendLine("END");

            // The same two renames and two added flags are repeated here for zzambientecortesx, in
            // the same order as for zzambientecortesz.
            SbSql.AppendLine("IF EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND[COLUMN_NAME] = 'amb_imprimirfiltrosespeciales'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    EXEC sp_RENAME 'zzambientecortesx.amb_imprimirfiltrosespeciales' , 'amb_imprimirmatrizinventario', 'COLUMN';");
            SbSql.AppendLine("END");

            SbSql.AppendLine("IF EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND[COLUMN_NAME] = 'amb_enviarfiltrosespeciales'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    EXEC sp_RENAME 'zzambientecortesx.amb_enviarfiltrosespeciales' , 'amb_enviarmatrizinventario', 'COLUMN';");
            SbSql.AppendLine("END");

            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'zzambientecortesx' AND[COLUMN_NAME] = 'amb_imprimirmatrizventas'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_imprimirmatrizventas TINYINT NULL DEFAULT 0 WITH VALUES;");
            SbSql.AppendLine("END");

            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND[COLUMN_NAME] = 'amb_enviarmatrizventas'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_enviarmatrizventas TINYINT NULL DEFAULT 0 WITH VALUES;");
            SbSql.AppendLine("END");

            // origotouch is dropped and recreated, so earlier rows are replaced by the single seed
            // row inserted below.
            SbSql.AppendLine("DROP TABLE IF EXISTS origotouch;");
            SbSql.AppendLine("CREATE TABLE origotouch ");
            SbSql.AppendLine("(");
            SbSql.AppendLine("  ot_id INT, ");
            SbSql.AppendLine("  ot_cla1base INT, ");
            SbSql.AppendLine("  ot_cla1altura INT, ");
            SbSql.AppendLine("  ot_cla1letratamano INT, ");
            SbSql.AppendLine("  ot_cla2base INT, ");
            SbSql.AppendLine("  ot_cla2altura INT, ");
            SbSql.AppendLine("  ot_cla2letratamano INT, ");
            SbSql.AppendLine("  ot_artbase INT, ");
            SbSql.AppendLine("  ot_artaltura INT, ");
            SbSql.AppendLine("  ot_artletratamano INT, ");
            SbSql.AppendLine("  ot_varbase INT, ");
            SbSql.AppendLine("  ot_varaltura INT, ");
            SbSql.AppendLine("  ot_varletratamano INT, ");
            SbSql.AppendLine("  ot_pantallaproduccion TINYINT, ");
            SbSql.AppendLine("  ot_pantallaareas NVARCHAR(100)");
            SbSql.AppendLine(");");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX ot_id ON origotouch(ot_id); ");
            // The values follow the column order above: id 1, then the same base, altura and
            // letratamano triple for each of the cla1, cla2, art and var groups, then 0 for
            // pantallaproduccion. ot_pantallaareas receives the text '1', not a number.
            SbSql.AppendLine("INSERT INTO origotouch(");
            SbSql.AppendLine("   ot_id, ");
            SbSql.AppendLine("   ot_cla1base, ");
            SbSql.AppendLine("   ot_cla1altura, ");
            SbSql.AppendLine("   ot_cla1letratamano, ");
            SbSql.AppendLine("   ot_cla2base, ");
            SbSql.AppendLine("   ot_cla2altura, ");
            SbSql.AppendLine("   ot_cla2letratamano, ");
            SbSql.AppendLine("   ot_artbase, ");
            SbSql.AppendLine("   ot_artaltura, ");
            SbSql.AppendLine("   ot_artletratamano, ");
            SbSql.AppendLine("   ot_varbase, ");
            SbSql.AppendLine("   ot_varaltura, ");
            SbSql.AppendLine("   ot_varletratamano, ");
            SbSql.AppendLine("   ot_pantallaproduccion, ");
            SbSql.AppendLine("   ot_pantallaareas");
            SbSql.AppendLine(") VALUES (");
            SbSql.AppendLine("1,");
            SbSql.AppendLine("95,");
            SbSql.AppendLine("70,");
            SbSql.AppendLine("8,");
            SbSql.AppendLine("95,");
            SbSql.AppendLine("70,");
            SbSql.AppendLine("8,");
            SbSql.AppendLine("95,");
            SbSql.AppendLine("70,");
            SbSql.AppendLine("8,");
            SbSql.AppendLine("95,");
            SbSql.AppendLine("70,");
            SbSql.AppendLine("8,");
            SbSql.AppendLine("0,");
            SbSql.AppendLine("'1'");
            SbSql.AppendLine(");");

            // This catalog is recreated with one row: id 1, consecutivo 0, name 'PREDETERMINADA'
            // and status 1.
            SbSql.AppendLine("DROP TABLE IF EXISTS articulosvariantesdinamicasclas;");
            SbSql.AppendLine("CREATE TABLE articulosvariantesdinamicasclas ");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    avdc_id INT, ");
            SbSql.AppendLine("    avdc_consecutivo BIGINT, ");
            SbSql.AppendLine("    avdc_nombre NVARCHAR(300), ");
            SbSql.AppendLine("    avdc_status TINYINT ");
            SbSql.AppendLine(");");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX avdc_id ON articulosvariantesdinamicasclas(avdc_id); ");
            SbSql.AppendLine("INSERT INTO articulosvariantesdinamicasclas(");
            SbSql.AppendLine("   avdc_id, ");
            SbSql.AppendLine("   avdc_consecutivo, ");
            SbSql.AppendLine("   avdc_nombre, ");
            SbSql.AppendLine("   avdc_status");
            SbSql.AppendLine(") VALUES (");
            SbSql.AppendLine("1,");
            SbSql.AppendLine("0,");
            SbSql.AppendLine("'PREDETERMINADA',");
            SbSql.AppendLine("1");
            SbSql.AppendLine(");");

            // The variants table is recreated empty; nothing in this script inserts rows into it.
            SbSql.AppendLine("DROP TABLE IF EXISTS articulosvariantesdinamicas;");
            SbSql.AppendLine("CREATE TABLE articulosvariantesdinamicas ");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    avd_id INT, ");
            SbSql.AppendLine("    avd_consecutivo BIGINT, ");
            SbSql.AppendLine("    avd_idcla INT, ");
            SbSql.AppendLine("    avd_activa TINYINT, ");
            SbSql.AppendLine("    avd_mismoprecio TINYINT, ");
            SbSql.AppendLine("    avd_nombre NVARCHAR(300), ");
            SbSql.AppendLine("    avd_nombrecorto NVARCHAR(300), ");
            SbSql.AppendLine("    avd_a INT, ");
            SbSql.AppendLine("    avd_r INT, ");
            SbSql.AppendLine("    avd_g INT, ");
            SbSql.AppendLine("    avd_b INT, ");
            SbSql.AppendLine("    avd_bold TINYINT, ");
            SbSql.AppendLine("    avd_white TINYINT, ");
            SbSql.AppendLine("    avd_vernombre TINYINT, ");
            SbSql.AppendLine("    avd_imagen VARBINARY(MAX), ");
            SbSql.AppendLine("    avd_imagenstretch TINYINT, ");
            SbSql.AppendLine("    avd_status TINYINT ");
            SbSql.AppendLine(");");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX avd_id ON articulosvariantesdinamicas(avd_id); ");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX avd_consecutivo ON articulosvariantesdinamicas(avd_consecutivo); ");

            // This table and the price table below are also recreated empty. avdi_cantidad allows
            // 3 decimals, while the price columns allow 2.
            SbSql.AppendLine("DROP TABLE IF EXISTS articulosvariantesdinamicasinv;");
            SbSql.AppendLine("CREATE TABLE articulosvariantesdinamicasinv ");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    avdi_idvariante INT, ");
            SbSql.AppendLine("    avdi_idarticuloinv INT, ");
            SbSql.AppendLine("    avdi_cantidad DECIMAL(10,3) ");
            SbSql.AppendLine(");");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX avdi_idvariante ON articulosvariantesdinamicasinv(avdi_idvariante); ");

            // The index covers variant, branch and schedule in that order, so a search must start
            // from avdp_idvariante to use it.
            SbSql.AppendLine("DROP TABLE IF EXISTS articulosvariantesdinamicasprecios;");
            SbSql.AppendLine("CREATE TABLE articulosvariantesdinamicasprecios ");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    avdp_idvariante INT, ");
            SbSql.AppendLine("    avdp_idsucursal INT, ");
            SbSql.AppendLine("    avdp_idhorario INT, ");
            SbSql.AppendLine("    avdp_precio DECIMAL(10,2), ");
            SbSql.AppendLine("    avdp_precionuevo DECIMAL(10,2) ");
            SbSql.AppendLine(");");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX avdp_idvariante ON articulosvariantesdinamicasprecios(avdp_idvariante,avdp_idsucursal,avdp_idhorario); ");

            // articuloscomentarios is recreated empty and indexed only by ac_idarticulo.
            SbSql.AppendLine("DROP TABLE IF EXISTS articuloscomentarios;");
            SbSql.AppendLine("CREATE TABLE articuloscomentarios ");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    ac_idcomentario INT, ");
            SbSql.AppendLine("    ac_idarticulo INT, ");
            SbSql.AppendLine("    ac_activo TINYINT, ");
            SbSql.AppendLine("    ac_nombrecorto NVARCHAR(300), ");
            SbSql.AppendLine("    ac_a INT, ");
            SbSql.AppendLine("    ac_r INT, ");
            SbSql.AppendLine("    ac_g INT, ");
            SbSql.AppendLine("    ac_b INT, ");
            SbSql.AppendLine("    ac_bold TINYINT, ");
            SbSql.AppendLine("    ac_white TINYINT, ");
            SbSql.AppendLine("    ac_vernombre TINYINT, ");
            SbSql.AppendLine("    ac_imagen VARBINARY(MAX), ");
            SbSql.AppendLine("    ac_imagenstretch TINYINT, ");
            SbSql.AppendLine("    ac_posicion INT, ");
            SbSql.AppendLine("    ac_status TINYINT ");
            SbSql.AppendLine(");");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX ac_idarticulo ON articuloscomentarios(ac_idarticulo); ");

            //obtenemos txt final
            SbSql.AppendLine(ClassC.FinSql("8-01022026"));
            //grabamos
            Resp = ClassC.GuardarSpLocal(SbSql.ToString());
            if (!Resp)
                return false;
            //llamamos
            Resp = ClassC.LlamarSpLocal("upsql");
            if (!Resp)
                return false;

            return Resp;
        }

        //*************************************************************************/
        //*************************************************SQL 01032026 03/03/2026*/
        //*************************************************************************/

        public bool GuardarSql8_01032026()
        {
            //borra la que estuviera
            bool Resp = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Resp)
                return false;
            StringBuilder SbSql = new StringBuilder();
            //obtenemos txt inicio
            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            // The catalog helpers return SQL text that is placed inside this procedure, first a
            // delete and then the base rows, so each run rebuilds the catalog. The export catalog
            // gets four rows with ids 1 to 4.
            SbSql.AppendLine(this.ClassCatExport.DeleteExportacion());
            SbSql.AppendLine(this.ClassCatExport.InsertExportacionBase("1", "01", "No aplica", 1));
            SbSql.AppendLine(this.ClassCatExport.InsertExportacionBase("2", "02", "Definitiva con clave A1", 1));
            SbSql.AppendLine(this.ClassCatExport.InsertExportacionBase("3", "03", "Temporal", 1));
            SbSql.AppendLine(this.ClassCatExport.InsertExportacionBase("4", "04", "Definitiva con clave distinta a A1 o cuando no existe enajenación en términos del CFF", 1));

            // The tax-object catalog is rebuilt the same way with eight rows, ids 1 to 8 and codes
            // 01 to 08.
            SbSql.AppendLine(this.ClassCatObjImp.DeleteObjetoImpuesto());
            SbSql.AppendLine(this.ClassCatObjImp.InsertObjetoImpuestoBase("1", "01", "No objeto de impuesto.", 1));
            SbSql.AppendLine(this.ClassCatObjImp.InsertObjetoImpuestoBase("2", "02", "Sí objeto de impuesto.", 1));
            SbSql.AppendLine(this.ClassCatObjImp.InsertObjetoImpuestoBase("3", "03", "Sí objeto del impuesto y no obligado al desglose.", 1));
            SbSql.AppendLine(this.ClassCatObjImp.InsertObjetoImpuestoBase("4", "04", "Sí objeto del impuesto y no causa impuesto.", 1));
            SbSql.AppendLine(this.ClassCatObjImp.InsertObjetoImpuestoBase("5", "05", "Sí objeto del impuesto, IVA crédito PODEBI.", 1));
            SbSql.AppendLine(this.ClassCatObjImp.InsertObjetoImpuestoBase("6", "06", "Sí objeto del IVA, No traslado IVA.", 1));
            SbSql.AppendLine(this.ClassCatObjImp.InsertObjetoImpuestoBase("7", "07", "No traslado del IVA, Sí desglose IEPS.", 1));
            SbSql.AppendLine(this.ClassCatObjImp.InsertObjetoImpuestoBase("8", "08", "No traslado del IVA, No desglose IEPS.", 1));

            // The three detail tables get det_idobjetoimpuesto with default 2. That default
            // matches id "2", inserted above with code "02". Through WITH VALUES, every existing
            // detail row takes that id.
            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'ticketsdetalle' AND[COLUMN_NAME] = 'det_idobjetoimpuesto'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_idobjetoimpuesto INT NULL DEFAULT 2 WITH VALUES;");
            SbSql.AppendLine("END");

            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'ticketscanceladosdetalle' AND[COLUMN_NAME] = 'det_idobjetoimpuesto'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_idobjetoimpuesto INT NULL DEFAULT 2 WITH VALUES;");
            SbSql.AppendLine("END");

            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'tickets3devdetalle' AND[COLUMN_NAME] = 'det_idobjetoimpuesto'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE tickets3devdetalle ADD det_idobjetoimpuesto INT NULL DEFAULT 2 WITH VALUES;");
            SbSql.AppendLine("END");

            //obtenemos txt final
            SbSql.AppendLine(ClassC.FinSql("8-01032026"));
            //grabamos
            Resp = ClassC.GuardarSpLocal(SbSql.ToString());
            if (!Resp)
                return false;
            //llamamos
            Resp = ClassC.LlamarSpLocal("upsql");
            if (!Resp)
                return false;

            // Every earlier failure has already returned false, so this line returns true.
            return Resp;
        }

    }
}
