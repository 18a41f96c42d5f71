using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// This step adds detl_idalmacen to ticketslotes and rebuilds two helper tables. Like every
        /// step in this class, it returns false as soon as the drop, save or call fails.
        /// </summary>
        public bool GuardarSql7_09092025()
        {
            // Each step drops upsql first so that InicioSql can create it again under the same
            // name. If the drop fails, the step stops before anything else runs.
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // The existence check on INFORMATION_SCHEMA lets this step run more than once without
            // failing on a column that is already there.
            Strb.AppendLine("IF NOT EXISTS ");
            Strb.AppendLine("( ");
            Strb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Strb.AppendLine("    WHERE [TABLE_NAME] = 'ticketslotes' AND [COLUMN_NAME] = 'detl_idalmacen' ");
            Strb.AppendLine(") ");
            Strb.AppendLine("BEGIN ");
            // WITH VALUES writes the 0 default into rows that already exist, so old ticketslotes
            // rows get 0 instead of NULL.
            Strb.AppendLine("    ALTER TABLE ticketslotes ADD detl_idalmacen INT NULL DEFAULT 0 WITH VALUES; ");
            Strb.AppendLine("END ");
            // ticketslotestemporal and artinvpenlotes are dropped and recreated. Running this step
            // again empties both tables.
            Strb.AppendLine("DROP TABLE IF EXISTS ticketslotestemporal;");
            Strb.AppendLine("CREATE TABLE ticketslotestemporal");
            Strb.AppendLine("(");
            Strb.AppendLine("    detl_idalmacen INT, ");
            Strb.AppendLine("    detl_idtemp INT, ");
            Strb.AppendLine("    detl_idlote INT, ");
            Strb.AppendLine("    detl_cantidad DECIMAL(10,3) ");
            Strb.AppendLine(");");
            Strb.AppendLine("DROP TABLE IF EXISTS artinvpenlotes;");
            Strb.AppendLine("CREATE TABLE artinvpenlotes");
            Strb.AppendLine("(");
            Strb.AppendLine("    ipl_idtemp INT, ");
            Strb.AppendLine("    ipl_idlote INT, ");
            Strb.AppendLine("    ipl_idalmacen INT, ");
            Strb.AppendLine("    ipl_cantidad DECIMAL(10,3), ");
            Strb.AppendLine("    ipl_restar TINYINT ");
            Strb.AppendLine(");");

            // The label given to FinSql matches the suffix of the method name. Each step passes
            // its own label, so a copied step must get a new one.
            Strb.AppendLine(ClassC.FinSql("7-09092025"));
            // If saving the procedure fails, it is never called and the method returns false.
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            // A false result from the call stops the step. Whatever upsql applied before the
            // failure is not undone here.
            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            // Ok can only be true at this point, since every failure has already returned false.
            return Ok;
        }


        public bool GuardarSql7_01112025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            Strb.AppendLine("IF NOT EXISTS ");
            Strb.AppendLine("( ");
            Strb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Strb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarinfolateral' ");
            Strb.AppendLine(") ");
            Strb.AppendLine("BEGIN ");
            // The flag starts at 0 for every existing row.
            Strb.AppendLine("    ALTER TABLE zzambientearticulos ADD amb_mostrarinfolateral TINYINT NULL DEFAULT 0 WITH VALUES; ");
            Strb.AppendLine("END ");

            Strb.AppendLine("IF NOT EXISTS ");
            Strb.AppendLine("( ");
            Strb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Strb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_infolateral' ");
            Strb.AppendLine(") ");
            Strb.AppendLine("BEGIN ");
            // Existing rows get 'EXISTENCIAS' through WITH VALUES. The text must fit in 30
            // characters.
            Strb.AppendLine("    ALTER TABLE zzambientearticulos ADD amb_infolateral NVARCHAR(30) NULL DEFAULT 'EXISTENCIAS' WITH VALUES; ");
            Strb.AppendLine("END ");

            Strb.AppendLine(ClassC.FinSql("7-01112025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_02112025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // articulosubicaciones is rebuilt empty on each run.
            Strb.AppendLine("DROP TABLE IF EXISTS articulosubicaciones; ");
            Strb.AppendLine("CREATE TABLE articulosubicaciones ");
            Strb.AppendLine("(");
            Strb.AppendLine("    au_idarticulo INT, ");
            Strb.AppendLine("    au_idalmacen INT, ");
            Strb.AppendLine("    au_idubicacion INT, ");
            Strb.AppendLine("    au_ubicacion NVARCHAR(100) ");
            Strb.AppendLine("); ");
            // The composite index serves lookups by article, or by article and warehouse together.
            // Lookups by warehouse alone do not use it.
            Strb.AppendLine("CREATE NONCLUSTERED INDEX au_idarticulo ON articulosubicaciones(au_idarticulo, au_idalmacen); ");
            Strb.AppendLine("CREATE NONCLUSTERED INDEX au_idubicacion ON articulosubicaciones(au_idubicacion); ");

            Strb.AppendLine(ClassC.FinSql("7-02112025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_03112025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // Only rows with 0 or NULL are moved to 1. Rows that already hold another id keep it,
            // so running the step again changes nothing new.
            Strb.AppendLine("UPDATE tickets SET tic_idformapagoweb = 1 WHERE tic_idformapagoweb = 0 OR tic_idformapagoweb IS NULL;");

            Strb.AppendLine(ClassC.FinSql("7-03112025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_04112025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // This is the same rule as the payment form step: 0 and NULL both become 1, and any
            // other value is left as is.
            Strb.AppendLine("UPDATE tickets SET tic_idmetodopagoweb = 1 WHERE tic_idmetodopagoweb = 0 OR tic_idmetodopagoweb IS NULL;");

            Strb.AppendLine(ClassC.FinSql("7-04112025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_05112025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // This is also idempotent, since only rows with 0 or NULL are touched.
            Strb.AppendLine("UPDATE ticketsformasdepagorecibida SET ticr_idtemp = 1 WHERE ticr_idtemp = 0 OR ticr_idtemp IS NULL;");

            Strb.AppendLine(ClassC.FinSql("7-05112025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_06112025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // Cuts with no seller, meaning 0 or NULL, are given id 1. Cuts with an assigned seller
            // are not changed.
            Strb.AppendLine("UPDATE cortes SET cor_idvendedor = 1 WHERE cor_idvendedor = 0 OR cor_idvendedor IS NULL;");

            Strb.AppendLine(ClassC.FinSql("7-06112025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_07112025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // Only empty brand ids are set to 1.
            Strb.AppendLine("UPDATE cortes SET cor_idmarca = 1 WHERE cor_idmarca = 0 OR cor_idmarca IS NULL;");

            Strb.AppendLine(ClassC.FinSql("7-07112025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_08112025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // Only empty ticket ids on cortes are set to 1.
            Strb.AppendLine("UPDATE cortes SET cor_idticket = 1 WHERE cor_idticket = 0 OR cor_idticket IS NULL;");

            Strb.AppendLine(ClassC.FinSql("7-08112025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_09112025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // The same 0-or-NULL rule as the cortes ticket id is applied to cortesformapago.
            Strb.AppendLine("UPDATE cortesformapago SET corf_idticket = 1 WHERE corf_idticket = 0 OR corf_idticket IS NULL;");

            Strb.AppendLine(ClassC.FinSql("7-09112025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_10112025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // The same 0-or-NULL rule is applied to cortesivasimpuestos.
            Strb.AppendLine("UPDATE cortesivasimpuestos SET cori_idticket = 1 WHERE cori_idticket = 0 OR cori_idticket IS NULL;");

            Strb.AppendLine(ClassC.FinSql("7-10112025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_11112025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // The step has no statements of its own. It still creates and calls the procedure, so
            // the version label passed to FinSql is processed like any other step.
            Strb.AppendLine(ClassC.FinSql("7-11112025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_01122025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // origofolios is recreated each run, so after the insert it always holds exactly one
            // row.
            Strb.AppendLine("DROP TABLE IF EXISTS origofolios;");
            Strb.AppendLine("CREATE TABLE origofolios ");
            Strb.AppendLine("(");
            Strb.AppendLine("  of_id INT, ");
            Strb.AppendLine("  of_recibo INT, ");
            Strb.AppendLine("  of_recibocancelado INT, ");
            Strb.AppendLine("  of_recibodevolucion INT, ");
            Strb.AppendLine("  of_cortez INT, ");
            Strb.AppendLine("  of_cortex INT, ");
            Strb.AppendLine("  of_cortesxabonosacredito INT, ");
            Strb.AppendLine("  of_cortesxabonosapartado INT, ");
            Strb.AppendLine("  of_cortesxabonosdomicilio INT, ");
            Strb.AppendLine("  of_cortesxentradasdedinero INT, ");
            Strb.AppendLine("  of_cortesxretirosdedinero INT, ");
            Strb.AppendLine("  of_cortesxretirosdedineroboveda INT, ");
            Strb.AppendLine("  of_cortesxpagosaproveedores INT, ");
            Strb.AppendLine("  of_cortesxvalesaempleados INT, ");
            Strb.AppendLine("  of_cortesxenvases INT");
            Strb.AppendLine(");");
            // The index on of_id covers a table that this step leaves with a single row.
            Strb.AppendLine("CREATE NONCLUSTERED INDEX of_id ON origofolios(of_id); ");

            // Every series starts at 1. The 7-04122025 step then overwrites them with the current
            // local next values.
            Strb.AppendLine("INSERT INTO origofolios(");
            Strb.AppendLine("of_id, ");
            Strb.AppendLine("of_recibo, ");
            Strb.AppendLine("of_recibocancelado, ");
            Strb.AppendLine("of_recibodevolucion, ");
            Strb.AppendLine("of_cortez, ");
            Strb.AppendLine("of_cortex, ");
            Strb.AppendLine("of_cortesxabonosacredito, ");
            Strb.AppendLine("of_cortesxabonosapartado, ");
            Strb.AppendLine("of_cortesxabonosdomicilio, ");
            Strb.AppendLine("of_cortesxentradasdedinero, ");
            Strb.AppendLine("of_cortesxretirosdedinero, ");
            Strb.AppendLine("of_cortesxretirosdedineroboveda, ");
            Strb.AppendLine("of_cortesxpagosaproveedores, ");
            Strb.AppendLine("of_cortesxvalesaempleados,");
            Strb.AppendLine("of_cortesxenvases");
            Strb.AppendLine(") VALUES(");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1,");
            Strb.AppendLine("1");
            Strb.AppendLine(");");

            Strb.AppendLine(ClassC.FinSql("7-01122025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_02122025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // This is an empty step, handled the same way as 7-11112025.
            Strb.AppendLine(ClassC.FinSql("7-02122025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        public bool GuardarSql7_03122025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // This is an empty step, handled the same way as 7-11112025.
            Strb.AppendLine(ClassC.FinSql("7-03122025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        /// <summary>
        /// This step trims origofolios down to the series still in use, then loads the current
        /// local next numbers into it.
        /// </summary>
        public bool GuardarSql7_04122025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // The three abonos columns are removed with IF EXISTS, so the step can run again after
            // they are gone.
            Strb.AppendLine("ALTER TABLE origofolios DROP COLUMN IF EXISTS of_cortesxabonosacredito; ");
            Strb.AppendLine("ALTER TABLE origofolios DROP COLUMN IF EXISTS of_cortesxabonosapartado; ");
            Strb.AppendLine("ALTER TABLE origofolios DROP COLUMN IF EXISTS of_cortesxabonosdomicilio; ");

            claseMireDorFolios ClassAmbO = new claseMireDorFolios();

            claseTicketsaLocal ClassTL = new claseTicketsaLocal();
            claseCortesXLocal ClassCXL = new claseCortesXLocal();
            claseCortesZLocal ClassCZ = new claseCortesZLocal();

            // The normal receipt value is always passed as 1. The cancelled-receipt,
            // return-receipt and cut counters come from the current next values in the local
            // tickets and cuts data.
            int RecibModifL = 1;
            // Each Siguiente call reads the next value the local data would hand out. origofolios
            // then starts from where each series already is instead of restarting at 1.
            int RecibSigL = ClassTL.SiguienteReciboLoc();
            int RecibCancelModifL = ClassTL.SiguienteReciboCancelLoc();
            int RecibDevModifL = ClassTL.SiguienteReciboDevLoc();

            int CelavCzL = ClassCZ.SiguienteCorteZLoc();

            int CelavCxL = ClassCXL.SiguienteCorteXLoc();
            int CelavEntradaL = ClassCXL.SiguienteEntradaLoc();
            int CelavRetiroL = ClassCXL.SiguienteRetiroLoc();
            int CelavRetiroBovL = ClassCXL.SiguienteRetiroBovedaLoc();
            int CelavPagoProvL = ClassCXL.SiguientePagoaProveedorLoc();
            int CelavValeEmpL = ClassCXL.SiguienteValeaEmpleadoLoc();
            int CelavEnvaseL = ClassCXL.SiguienteEnvaseLoc();

            // UpdateJalmeniaOld runs right away, while this method is still building the script. So
            // it runs before the procedure that drops the three origofolios columns above is saved
            // or called. At that moment those columns still exist in the table.
            ClassAmbO.UpdateJalmeniaOld(RecibModifL, RecibSigL, RecibCancelModifL, RecibDevModifL,
                                     CelavCzL,
                                     CelavCxL, CelavEntradaL, CelavRetiroL, CelavRetiroBovL, CelavPagoProvL,
                                         CelavValeEmpL, CelavEnvaseL);

            Strb.AppendLine(ClassC.FinSql("7-04122025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        /// <summary>
        /// This step removes the enviado columns and their indexes from the cut movement tables. It
        /// also rebuilds ticketsformasdepagocambio.
        /// </summary>
        public bool GuardarSql7_05122025()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // The enviadoanube indexes are removed, but their columns are kept. Every statement
            // uses IF EXISTS, so a second run changes nothing.
            Strb.AppendLine("DROP INDEX IF EXISTS fon_enviadoanube ON cortesxaperturadecaja; ");
            Strb.AppendLine("DROP INDEX IF EXISTS esd_enviadoanube ON cortesxentradasdedinero; ");
            Strb.AppendLine("DROP INDEX IF EXISTS esd_enviadoanube ON cortesxretirosdedinero; ");
            Strb.AppendLine("DROP INDEX IF EXISTS esd_enviadoanube ON cortesxretirosdedineroboveda; ");
            Strb.AppendLine("DROP INDEX IF EXISTS esd_enviadoanube ON cortesxpagosaproveedores; ");
            Strb.AppendLine("DROP INDEX IF EXISTS esd_enviadoanube ON cortesxvalesaempleados; ");
            Strb.AppendLine("DROP INDEX IF EXISTS esd_enviadoanube ON cortesxenvases; ");

            // The enviado indexes go first for the same reason: the enviado columns dropped below
            // are still referenced by them.
            Strb.AppendLine("DROP INDEX IF EXISTS ape_enviado ON cortesxaperturadecaja; ");
            Strb.AppendLine("DROP INDEX IF EXISTS esd_enviado ON cortesxentradasdedinero; ");
            Strb.AppendLine("DROP INDEX IF EXISTS esd_enviado ON cortesxretirosdedinero; ");
            Strb.AppendLine("DROP INDEX IF EXISTS esd_enviado ON cortesxretirosdedineroboveda; ");
            Strb.AppendLine("DROP INDEX IF EXISTS esd_enviado ON cortesxpagosaproveedores; ");
            Strb.AppendLine("DROP INDEX IF EXISTS esd_enviado ON cortesxvalesaempleados; ");
            Strb.AppendLine("DROP INDEX IF EXISTS esd_enviado ON cortesxenvases; ");

            Strb.AppendLine("ALTER TABLE cortesxaperturadecaja DROP COLUMN IF EXISTS ape_enviado; ");
            Strb.AppendLine("ALTER TABLE cortesxentradasdedinero DROP COLUMN IF EXISTS esd_enviado; ");
            Strb.AppendLine("ALTER TABLE cortesxretirosdedinero DROP COLUMN IF EXISTS esd_enviado; ");
            Strb.AppendLine("ALTER TABLE cortesxretirosdedineroboveda DROP COLUMN IF EXISTS esd_enviado; ");
            Strb.AppendLine("ALTER TABLE cortesxpagosaproveedores DROP COLUMN IF EXISTS esd_enviado; ");
            Strb.AppendLine("ALTER TABLE cortesxvalesaempleados DROP COLUMN IF EXISTS esd_enviado; ");
            Strb.AppendLine("ALTER TABLE cortesxenvases DROP COLUMN IF EXISTS esd_enviado; ");

            // The table is dropped and rebuilt on every run, so any rows it held are lost each
            // time this step runs.
            Strb.AppendLine("DROP TABLE IF EXISTS ticketsformasdepagocambio; ");
            Strb.AppendLine("CREATE TABLE ticketsformasdepagocambio ");
            Strb.AppendLine("(");
            Strb.AppendLine("    tfc_idticket INT, ");
            Strb.AppendLine("    tfc_idsucursal INT, ");
            Strb.AppendLine("    tfc_idterminal INT, ");
            Strb.AppendLine("    tfc_idformapago INT, ");
            Strb.AppendLine("    tfc_cantidad DECIMAL(12,2), ");
            Strb.AppendLine("    tfc_idmoneda INT, ");
            Strb.AppendLine("    tfc_tipocambio DECIMAL(10,4)");
            Strb.AppendLine("); ");
            // The index follows the ticket key of ticket, branch and terminal, in that order.
            // Lookups that give only the branch or terminal without the ticket do not get the
            // benefit of its leading column.
            Strb.AppendLine("CREATE NONCLUSTERED INDEX tfc_idticket ON ticketsformasdepagocambio(tfc_idticket,tfc_idsucursal,tfc_idterminal); ");

            Strb.AppendLine(ClassC.FinSql("7-05122025"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        /// <summary>
        /// This step adds bas_activa and removes inactive scales. It then drops the consecutive and
        /// status columns from zzbasculas.
        /// </summary>
        public bool GuardarSql8_01012026()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            Strb.AppendLine("IF NOT EXISTS ");
            Strb.AppendLine("( ");
            Strb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Strb.AppendLine("    WHERE [TABLE_NAME] = 'zzbasculas' AND [COLUMN_NAME] = 'bas_activa' ");
            Strb.AppendLine(") ");
            Strb.AppendLine("BEGIN ");
            Strb.AppendLine("    ALTER TABLE zzbasculas ADD bas_activa TINYINT NULL DEFAULT 0 WITH VALUES; ");
            Strb.AppendLine("END ");

            // The delete is guarded by the column check. A second run, after bas_status has been
            // dropped, skips it instead of failing on a missing column.
            Strb.AppendLine("IF EXISTS ");
            Strb.AppendLine("( ");
            Strb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Strb.AppendLine("    WHERE [TABLE_NAME] = 'zzbasculas' AND [COLUMN_NAME] = 'bas_status' ");
            Strb.AppendLine(") ");
            Strb.AppendLine("BEGIN ");
            // Rows with bas_status 0 are removed while the column still exists. Once it is dropped
            // below, those rows could no longer be told apart.
            Strb.AppendLine("    DELETE FROM zzbasculas WHERE bas_status = 0; ");
            Strb.AppendLine("END ");

            // The indexes are dropped before their columns. A column that an index still uses
            // cannot be dropped.
            Strb.AppendLine("DROP INDEX IF EXISTS bas_consecutivo ON zzbasculas; ");
            Strb.AppendLine("DROP INDEX IF EXISTS bas_status ON zzbasculas; ");

            Strb.AppendLine("ALTER TABLE zzbasculas DROP COLUMN IF EXISTS bas_consecutivo; ");
            Strb.AppendLine("ALTER TABLE zzbasculas DROP COLUMN IF EXISTS bas_status; ");

            Strb.AppendLine(ClassC.FinSql("8-01012026"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        /// <summary>
        /// This step moves the selected scale from zzempresabasculas into the bas_activa flag, then
        /// drops the old table.
        /// </summary>
        public bool GuardarSql8_02012026()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            // This read and the update below run directly on the local connection, not inside
            // upsql. They must run before upsql is called, because the procedure drops
            // zzempresabasculas and the read would then find no table.
            String SQL = "SELECT emp_idbascula FROM zzempresabasculas WHERE emp_id = 1;";
            int BasIdL = ClassC.LeerIntLocal(SQL);

            // The id is read from the database as an int and concatenated into the statement. Only
            // the scale whose id was stored for emp_id 1 is marked active; every other row keeps
            // the bas_activa value it had.
            String UpBas = "UPDATE zzbasculas SET bas_activa = 1 WHERE bas_id = " + BasIdL.ToString() + ";";
            // bas_activa must already exist here, so 8-01012026 has to run before this step.
            ClassC.EjecutarNonQuery(UpBas, ClassAb.Clocal);

            Strb.AppendLine("DROP TABLE IF EXISTS zzempresabasculas; ");

            Strb.AppendLine(ClassC.FinSql("8-02012026"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


        /// <summary>
        /// This step adds two flags with a default of 0. Each one is guarded by a column check so
        /// the step can be run again.
        /// </summary>
        public bool GuardarSql8_03012026()
        {
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!Ok) { return false; }

            // Se genera la variable de salida 

            StringBuilder Strb = new StringBuilder();

            // Se pasa el script mySql que creara el cuerpo de almacenado 
            // El nombre del procedimiento debe ser el de la variable 
            Strb.AppendLine(ClassC.InicioSql("upsql"));

            Strb.AppendLine("IF NOT EXISTS ");
            Strb.AppendLine("( ");
            Strb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Strb.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_bloquearalerta' ");
            Strb.AppendLine(") ");
            Strb.AppendLine("BEGIN ");
            Strb.AppendLine("    ALTER TABLE zzambienteventas ADD amb_bloquearalerta TINYINT NULL DEFAULT 0 WITH VALUES; ");
            Strb.AppendLine("END ");

            Strb.AppendLine("IF NOT EXISTS ");
            Strb.AppendLine("( ");
            Strb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Strb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_borrardblogs' ");
            Strb.AppendLine(") ");
            Strb.AppendLine("BEGIN ");
            Strb.AppendLine("    ALTER TABLE jalmenia ADD ori_borrardblogs TINYINT NULL DEFAULT 0 WITH VALUES; ");
            Strb.AppendLine("END ");

            Strb.AppendLine(ClassC.FinSql("8-03012026"));
            Ok = ClassC.GuardarSpLocal(Strb.ToString());
            if (!Ok) { return false; }

            Ok = ClassC.LlamarSpLocal("upsql");
            if (!Ok) { return false; }

            return Ok;
        }


    }
}
