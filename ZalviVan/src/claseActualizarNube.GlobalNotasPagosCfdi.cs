/*
 * Builds two one-off schema and data migration scripts for the cloud database and runs each
 * through ClassC, one through the My helpers and one through the Sql helpers. Each method appends
 * statements to one string that starts with ClassC's Inicio call and ends with its Fin call
 * carrying a tag. The string is stored with GuardarSpNube or GuardarSpNubeMy, and only if that
 * returns true is it called by the same name given to Inicio ("upmy" or "upsql"). The My method
 * first reads a branch code and the cloud invoice rows, and turns them into literal UPDATE
 * statements, so its script holds values from the moment it was built. The Sql method reads no
 * data: it drops any old upsql first and guards every ADD and DROP, so parts already applied are
 * skipped.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {




        /// <summary>
        /// Returns true only when GuardarSpNubeMy and then LlamarSpNubeMy both return true. The
        /// branch regime code and the invoice ids are read while the script is built and are
        /// written into it as literal numbers.
        /// </summary>
        public bool GuardarMy4_15022022()
        {

            // The same literal "upmy" is passed to LlamarSpNubeMy at the end, so renaming one
            // means renaming both.
            string Cadena = ClassC.InicioMy("upmy");

            // clv stays 1 when the code read is null, is not exactly three characters long or is
            // not in the switch, and also when the read throws; in each of these cases the branch
            // is written with regime id 1.
            int clv = 1;
            // The catch below is empty, so a failed lookup never stops the migration; the script
            // is still built with clv at whatever value it held, normally the default 1.
            try
            {
                // The query is built by concatenating ClassO.IdSucursal. The code is read through
                // LeerStringLocal from zzsucursales, while the UPDATE further down writes to
                // sucursales inside the generated script.
                string strQuery = "SELECT suc_claveregimen FROM zzsucursales WHERE suc_id = " + ClassO.IdSucursal;
                string Cve = ClassC.LeerStringLocal(strQuery, false);
                if (Cve != null)
                {
                    // Only values of exactly three characters reach the switch. For example " 601"
                    // with a leading space, or "6010", skips it and leaves clv at 1.
                    if (Cve.Length == 3)
                    {
                        // The mapping does not follow code order. "601" through "624" give 1 to 16
                        // in ascending order, skipping the codes that are not listed. Then "628"
                        // gives 17, "607" 18, "629" 19, "630" 20, "615" 21, "625" 22 and "626" 23,
                        // so "625" yields 22, not 17.
                        switch (Cve)
                        {
                            case "601": clv = 1; break;
                            case "603": clv = 2; break;
                            case "605": clv = 3; break;
                            case "606": clv = 4; break;
                            case "608": clv = 5; break;
                            case "609": clv = 6; break;
                            case "610": clv = 7; break;
                            case "611": clv = 8; break;
                            case "612": clv = 9; break;
                            case "614": clv = 10; break;
                            case "616": clv = 11; break;
                            case "620": clv = 12; break;
                            case "621": clv = 13; break;
                            case "622": clv = 14; break;
                            case "623": clv = 15; break;
                            case "624": clv = 16; break;
                            case "625": clv = 22; break;
                            case "626": clv = 23; break;
                            case "628": clv = 17; break;
                            case "607": clv = 18; break;
                            case "629": clv = 19; break;
                            case "630": clv = 20; break;
                            case "615": clv = 21; break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // This UPDATE is applied only to the current branch's row of sucursales. It has to
            // come before the two DROP COLUMN statements so that the statements stay in the same
            // order inside the procedure.
            Cadena = Cadena + "UPDATE sucursales SET suc_idregimenfiscal = " + clv + " WHERE suc_id = " + ClassO.IdSucursal + "; ";
            // With IF EXISTS, both column drops go through whether or not an earlier run has
            // already removed the columns.
            Cadena = Cadena + "ALTER TABLE sucursales DROP COLUMN IF EXISTS suc_claveregimen; ";
            Cadena = Cadena + "ALTER TABLE sucursales DROP COLUMN IF EXISTS suc_regimenfiscal; ";

            // Only the cfdispacs row with pac_id 1 is changed; any other rows keep their pac_pac
            // value.
            Cadena = Cadena + "UPDATE cfdispacs SET pac_pac = 'INVOICEONE' WHERE pac_id = 1; ";

            // These rows are read from the cloud through LeerTablaNubeMy before the script is
            // stored or run, so they reflect the data as it is now. Ordering by cfd_id makes the
            // generated UPDATEs appear in ascending id order.
            string query = "SELECT cfd_id, cfd_idsucursal, cfd_idterminal FROM cfdisfacturas ORDER BY cfd_id ASC;";
            DataTable dtLeer = ClassC.LeerTablaNubeMy(query);
            // A null table or zero rows adds no per-invoice statements, but the table drops and
            // the Fin, store and call steps still happen.
            if (dtLeer != null)
            {
                if (dtLeer.Rows.Count > 0)
                {

                    // In this first pass each invoice gets cfd_idlocal set to its own cfd_id. For
                    // example, row 7 yields "UPDATE cfdisfacturas SET cfd_idlocal = 7 WHERE cfd_id
                    // = 7;" followed by a line break. The script grows by one statement per
                    // invoice.
                    foreach (DataRow Df in dtLeer.Rows)
                    {
                        int cfd_id = System.Convert.ToInt32(Df["cfd_id"]);
                        Cadena = Cadena + "UPDATE cfdisfacturas SET cfd_idlocal = " + cfd_id + " WHERE cfd_id = " + cfd_id + "; " + Environment.NewLine;
                    }


                    // This second pass runs over the same rows and is emitted after all the header
                    // updates. Every detail row whose det_idcfdi equals an invoice's cfd_id
                    // receives that invoice's id, branch and terminal. For example, invoice 7 with
                    // branch 2 and terminal 3 gives "UPDATE cfdisfacturasdetalle SET det_idlocal =
                    // 7, det_idsucursal = 2, det_idterminal = 3 WHERE det_idcfdi = 7;". Detail
                    // rows whose det_idcfdi matches no invoice that was read are not touched.
                    foreach (DataRow Dd in dtLeer.Rows)
                    {

                        int cfd_id = System.Convert.ToInt32(Dd["cfd_id"]);
                        int cfd_idsucursal = System.Convert.ToInt32(Dd["cfd_idsucursal"]);
                        int cfd_idterminal = System.Convert.ToInt32(Dd["cfd_idterminal"]);
                        Cadena += "UPDATE cfdisfacturasdetalle SET det_idlocal = " + cfd_id + ", det_idsucursal = " + cfd_idsucursal + ", det_idterminal = " + cfd_idterminal + " WHERE det_idcfdi = " + cfd_id + "; " + Environment.NewLine;

                    }
                }
            }

            // Se borran tablas obsoletas:

            Cadena = Cadena + "DROP TABLE IF EXISTS cfdisfacturasinfo; ";
            // These drops come after the detail updates in the script and each uses IF EXISTS, so
            // a table that is already gone does not stop the run.
            Cadena = Cadena + "DROP TABLE IF EXISTS cfdisfacturastraslados; ";
            Cadena = Cadena + "DROP TABLE IF EXISTS cfdisfacturasretenciones; ";
            Cadena = Cadena + "DROP TABLE IF EXISTS cfdisfacturastrasladosretenciones; ";
            Cadena = Cadena + "DROP TABLE IF EXISTS cfdisfacturasdomicilios; ";
            Cadena = Cadena + "DROP TABLE IF EXISTS cfdisnotascreditoasociadas; ";
            Cadena = Cadena + "DROP TABLE IF EXISTS cfdisfacturasrelacionados; ";
            Cadena = Cadena + "DROP TABLE IF EXISTS cfdisfacturaspedimentos; ";

            // FinMy receives the tag "4-15022022" and closes the script. Nothing built above
            // reaches the database until GuardarSpNubeMy below.
            Cadena = Cadena + ClassC.FinMy("4-15022022");
            // Storing and calling are separate steps. If GuardarSpNubeMy returns false,
            // LlamarSpNubeMy is never reached and false is returned.
            bool exito = ClassC.GuardarSpNubeMy(Cadena);
            if (exito)
            {
                // The call's result replaces exito, so the method returns true only when both
                // storing and calling succeed.
                exito = ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }


        /// <summary>
        /// Builds and runs the "upsql" T-SQL script that reshapes cfdisglobal, cfdisnotasdecredito
        /// and cfdispagos, together with their detalle and child tables. Unlike the My method it
        /// reads no rows and emits only schema statements. Returns false as soon as dropping the
        /// old procedure, storing or calling returns false.
        /// </summary>
        public bool GuardarSql4_22022022()
        {
            // Any existing upsql is dropped first. If BorrarSpNube returns false, no script is
            // built and the method returns false.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                // The same name "upsql" appears in the DROP above and in LlamarSpNube below, so
                // all three must stay in step.
                string Cadena = ClassC.InicioSql("upsql");
                // FACTURA GLOBAL
                Cadena = Cadena + "IF NOT EXISTS ";
                Cadena = Cadena + "( ";
                Cadena = Cadena + "    SELECT TOP 1 1 ";
                Cadena = Cadena + "    FROM INFORMATION_SCHEMA.COLUMNS ";
                // Each added column is checked on its own against INFORMATION_SCHEMA.COLUMNS by
                // table and column name, so on a repeated run the ALTER is skipped instead of
                // failing on a duplicate column.
                Cadena = Cadena + "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_idlocal' ";
                Cadena = Cadena + ") ";
                Cadena = Cadena + "BEGIN ";
                // WITH VALUES makes SQL Server write the default into existing rows even though
                // the column allows NULL. Existing global rows therefore get cfd_idlocal 0, while
                // cfd_idterminal and cfd_idmoneda below get 1.
                Cadena = Cadena + "    ALTER TABLE cfdisglobal ADD cfd_idlocal INT NULL DEFAULT 0 WITH VALUES; ";
                Cadena = Cadena + "END ";
                Cadena = Cadena + "IF NOT EXISTS ";
                Cadena = Cadena + "( ";
                Cadena = Cadena + "    SELECT TOP 1 1 ";
                Cadena = Cadena + "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Cadena = Cadena + "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_idterminal' ";
                Cadena = Cadena + ") ";
                Cadena = Cadena + "BEGIN ";
                Cadena = Cadena + "    ALTER TABLE cfdisglobal ADD cfd_idterminal INT NULL DEFAULT 1 WITH VALUES; ";
                Cadena = Cadena + "END ";
                Cadena = Cadena + "IF NOT EXISTS ";
                Cadena = Cadena + "( ";
                Cadena = Cadena + "    SELECT TOP 1 1 ";
                Cadena = Cadena + "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Cadena = Cadena + "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_idmoneda' ";
                Cadena = Cadena + ") ";
                Cadena = Cadena + "BEGIN ";
                Cadena = Cadena + "    ALTER TABLE cfdisglobal ADD cfd_idmoneda INT NULL DEFAULT 1 WITH VALUES; ";
                Cadena = Cadena + "END ";
                // The 33 DROP COLUMN statements for cfdisglobal come after its ADD blocks and use
                // IF EXISTS, so columns already removed are skipped.
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_sucursal; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_fechainicio; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_fechafin; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_resumen; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_version; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_tipo; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_nombreempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_razonsocialempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_rfcempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_telefonoempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_emailempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_regimenfiscalempresaclave; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_regimenfiscalempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_formadepago; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_formadepagoclave; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_metododepago; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_metododepagoclave; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_usocfdi; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_usocfdiclave; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_moneda; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_monedaclave; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_tipocambio; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_selloacuse; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_xmlacuse; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_xmlacusebytes; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_fechatimbrado; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_certificadosat; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_certificadoemisor; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_sellocfdi; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_sellosat; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_cadenaoriginal; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_xmlcfdi; ";
                Cadena = Cadena + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_xmlcfdibytes; ";
                Cadena = Cadena + "IF NOT EXISTS ";
                Cadena = Cadena + "( ";
                Cadena = Cadena + "    SELECT TOP 1 1 ";
                Cadena = Cadena + "    FROM INFORMATION_SCHEMA.COLUMNS ";
                // The same guard pattern is used for cfdisglobaldetalle, which gets det_idlocal
                // with default 1, unlike the header's cfd_idlocal default of 0.
                Cadena = Cadena + "    WHERE [TABLE_NAME] = 'cfdisglobaldetalle' AND [COLUMN_NAME] = 'det_idlocal' ";
                Cadena = Cadena + ") ";
                Cadena = Cadena + "BEGIN ";
                Cadena = Cadena + "    ALTER TABLE cfdisglobaldetalle ADD det_idlocal INT NULL DEFAULT 1 WITH VALUES; ";
                Cadena = Cadena + "END ";
                // Three global child tables are removed, each only if present.
                Cadena = Cadena + "DROP TABLE IF EXISTS cfdisglobaltraslados; ";
                Cadena = Cadena + "DROP TABLE IF EXISTS cfdisglobaltrasladosretenciones; ";
                Cadena = Cadena + "DROP TABLE IF EXISTS cfdisglobaldomicilios; ";
                // NOTAS
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_sucursal; ";
                // Credit notes lose the same header columns as cfdisglobal, except
                // cfd_fechainicio, cfd_fechafin and cfd_resumen, plus cfd_referenciacuenta,
                // cfd_condiciones and cfd_leyendalibre. No column is added to cfdisnotasdecredito
                // itself.
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_version; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_tipo; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_nombreempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_razonsocialempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_rfcempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_telefonoempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_emailempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_regimenfiscalempresaclave; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_regimenfiscalempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_formadepago; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_formadepagoclave; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_metododepago; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_metododepagoclave; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_usocfdi; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_usocfdiclave; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_moneda; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_monedaclave; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_tipocambio; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_referenciacuenta; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_condiciones; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_selloacuse; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_xmlacuse; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_xmlacusebytes; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_leyendalibre; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_fechatimbrado; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_certificadosat; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_certificadoemisor; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_sellocfdi; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_sellosat; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_cadenaoriginal; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_xmlcfdi; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_xmlcfdibytes; ";
                Cadena = Cadena + "IF NOT EXISTS ";
                Cadena = Cadena + "( ";
                Cadena = Cadena + "    SELECT TOP 1 1 ";
                Cadena = Cadena + "    FROM INFORMATION_SCHEMA.COLUMNS ";
                // Only det_idlocal is tested, yet the block adds three columns. The presence of
                // det_idlocal alone decides whether det_idlocal, det_idsucursal and det_idterminal
                // are added together, each with default 1 on existing rows.
                Cadena = Cadena + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_idlocal' ";
                Cadena = Cadena + ") ";
                Cadena = Cadena + "BEGIN ";
                Cadena = Cadena + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_idlocal INT NULL DEFAULT 1 WITH VALUES; ";
                Cadena = Cadena + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_idsucursal INT NULL DEFAULT 1 WITH VALUES; ";
                Cadena = Cadena + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_idterminal INT NULL DEFAULT 1 WITH VALUES; ";
                Cadena = Cadena + "END ";
                // Two detail columns are dropped after the guarded ADD block, each only if
                // present.
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecreditodetalle DROP COLUMN IF EXISTS det_claveprodser; ";
                Cadena = Cadena + "ALTER TABLE cfdisnotasdecreditodetalle DROP COLUMN IF EXISTS det_claveum; ";
                // Seven credit-note child tables are dropped, each only if it exists.
                Cadena = Cadena + "DROP TABLE IF EXISTS cfdisnotasdecreditodomicilios; ";
                Cadena = Cadena + "DROP TABLE IF EXISTS cfdisnotasdecreditofacturasasociadas; ";
                Cadena = Cadena + "DROP TABLE IF EXISTS cfdisnotasdecreditopedimentos; ";
                Cadena = Cadena + "DROP TABLE IF EXISTS cfdisnotasdecreditorelacionados; ";
                Cadena = Cadena + "DROP TABLE IF EXISTS cfdisnotasdecreditoretenciones; ";
                Cadena = Cadena + "DROP TABLE IF EXISTS cfdisnotasdecreditotraslados; ";
                Cadena = Cadena + "DROP TABLE IF EXISTS cfdisnotasdecreditotrasladosretenciones; ";

                // PAGOS
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_sucursal; ";
                // Payments drop the same header columns as credit notes, except the metododepago,
                // metododepagoclave, usocfdi, usocfdiclave, referenciacuenta, condiciones and
                // leyendalibre columns, which are not touched here.
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_version; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_tipo; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_nombreempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_razonsocialempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_rfcempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_telefonoempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_emailempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_regimenfiscalempresaclave; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_regimenfiscalempresa; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_formadepago; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_formadepagoclave; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_moneda; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_monedaclave; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_tipocambio; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_selloacuse; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_xmlacuse; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_xmlacusebytes; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_fechatimbrado; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_certificadosat; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_certificadoemisor; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_sellocfdi; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_sellosat; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_cadenaoriginal; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_xmlcfdi; ";
                Cadena = Cadena + "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_xmlcfdibytes; ";
                Cadena = Cadena + "IF NOT EXISTS ";
                Cadena = Cadena + "( ";
                Cadena = Cadena + "    SELECT TOP 1 1 ";
                Cadena = Cadena + "    FROM INFORMATION_SCHEMA.COLUMNS ";
                // This uses the same single-column guard as the credit-note detail: det_idlocal
                // alone decides whether det_idlocal, det_idsucursal and det_idterminal are added,
                // all defaulting to 1 on existing rows.
                Cadena = Cadena + "    WHERE [TABLE_NAME] = 'cfdispagosdetalle' AND [COLUMN_NAME] = 'det_idlocal' ";
                Cadena = Cadena + ") ";
                Cadena = Cadena + "BEGIN ";
                Cadena = Cadena + "    ALTER TABLE cfdispagosdetalle ADD det_idlocal INT NULL DEFAULT 1 WITH VALUES; ";
                Cadena = Cadena + "    ALTER TABLE cfdispagosdetalle ADD det_idsucursal INT NULL DEFAULT 1 WITH VALUES; ";
                Cadena = Cadena + "    ALTER TABLE cfdispagosdetalle ADD det_idterminal INT NULL DEFAULT 1 WITH VALUES; ";
                Cadena = Cadena + "END ";
                // Eleven payment-detail columns are dropped, each only if present, followed by two
                // payment child tables.
                Cadena = Cadena + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_numerooperacion; ";
                Cadena = Cadena + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_rfcemisorctaord; ";
                Cadena = Cadena + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_nombancoordext; ";
                Cadena = Cadena + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_ctaordenante; ";
                Cadena = Cadena + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_rfcemisorctaben; ";
                Cadena = Cadena + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_ctabeneficiario; ";
                Cadena = Cadena + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_tipocadenapago; ";
                Cadena = Cadena + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_tipocadenapagoclave; ";
                Cadena = Cadena + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_certpago; ";
                Cadena = Cadena + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_cadenapago; ";
                Cadena = Cadena + "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_sellopago; ";
                Cadena = Cadena + "DROP TABLE IF EXISTS cfdispagosdomicilios; ";
                Cadena = Cadena + "DROP TABLE IF EXISTS cfdispagosrelacionados; ";

                // FinSql receives the tag "4-22022022" and closes the script before it is stored.
                Cadena = Cadena + ClassC.FinSql("4-22022022");
                // Storing overwrites exito. LlamarSpNube runs only if GuardarSpNube returned true,
                // and the call's result becomes the return value.
                exito = ClassC.GuardarSpNube(Cadena);
                if (exito)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }

            // Every path ends here: a false result from the initial drop returns without building
            // or storing any script.
            return exito;
        }




    }
}
