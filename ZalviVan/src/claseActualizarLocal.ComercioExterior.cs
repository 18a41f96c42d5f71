/*
 * Applies numbered upgrade steps to the local SQL Server database, each as a method that returns
 * true only when every step succeeded. Every method follows the same sequence: drop the procedure
 * upsql through ClassC.BorrarSpLocal, build a body between ClassC.InicioSql("upsql") and
 * ClassC.FinSql(tag), store it with ClassC.GuardarSpLocal, then run it with ClassC.LlamarSpLocal,
 * returning false at the first failure. Added columns are guarded by an INFORMATION_SCHEMA.COLUMNS
 * check, while new and catalog tables are dropped and recreated, so rerunning a step loses any
 * rows those tables held. Two methods read current data first: one turns each row into an UPDATE
 * inside the procedure, the other writes rows directly with ClassC.EjecutarNonQuery. All methods
 * share the one procedure name upsql, so a step has to finish before the next one drops and
 * replaces it.
 */
using System;
using System.Data;
using System.Net.Mail;
using System.Security.Cryptography;

using System.Data.SqlClient;

using System.Management;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Adds a customs unit column to items and a tax-object column to the invoice and
        /// credit-note detail tables, removes amb_status, adds two display flags to
        /// zzambientefacturas, and rebuilds the catunidadaduana and catincoterm catalogs with fixed
        /// rows.
        /// </summary>
        public bool GuardarSql8_02032026()
        {
            // Dropping first lets GuardarSpLocal create upsql again without clashing with the body
            // left by an earlier step; if the drop fails, nothing else is built or run.
            bool res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!res) { return false; }

            System.Text.StringBuilder SpSql = new System.Text.StringBuilder();
            // Everything appended from here until FinSql becomes the procedure body, so none of
            // this SQL runs until LlamarSpLocal is called.
            SpSql.AppendLine(ClassC.InicioSql("upsql"));

            // The IF NOT EXISTS guard makes the step repeatable: on a second run the column is
            // found and the ALTER is skipped instead of failing on a duplicate column.
            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'zzarticulos' AND[COLUMN_NAME] = 'art_idumaduana'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            // WITH VALUES fills existing rows with the default rather than leaving the nullable
            // column NULL; 6 is the cat_id of the row with clave '06' inserted into
            // catunidadaduana further down.
            SpSql.AppendLine("    ALTER TABLE zzarticulos ADD art_idumaduana INT NULL DEFAULT 6 WITH VALUES;");
            SpSql.AppendLine("END");

            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'cfdisfacturasdetalle' AND[COLUMN_NAME] = 'det_idobjetoimpuesto'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            // Existing invoice detail rows receive 1 here, and the credit-note detail table below
            // gets the same column and default.
            SpSql.AppendLine("    ALTER TABLE cfdisfacturasdetalle ADD det_idobjetoimpuesto INT NULL DEFAULT 1 WITH VALUES;");
            SpSql.AppendLine("END");

            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND[COLUMN_NAME] = 'det_idobjetoimpuesto'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            SpSql.AppendLine("    ALTER TABLE cfdisnotasdecreditodetalle ADD det_idobjetoimpuesto INT NULL DEFAULT 1 WITH VALUES;");
            SpSql.AppendLine("END");

            // DROP COLUMN IF EXISTS needs no INFORMATION_SCHEMA guard, because it does nothing
            // when the column is already gone.
            SpSql.AppendLine("ALTER TABLE zzambientefacturas DROP COLUMN IF EXISTS amb_status;");

            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'zzambientefacturas' AND[COLUMN_NAME] = 'amb_mostrarcartaporte'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            // Both amb_mostrar flags start at 0 for existing rows; on a repeated run the guards
            // skip them and their current values are kept.
            SpSql.AppendLine("    ALTER TABLE zzambientefacturas ADD amb_mostrarcartaporte TINYINT NULL DEFAULT 0 WITH VALUES;");
            SpSql.AppendLine("END");
            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'zzambientefacturas' AND[COLUMN_NAME] = 'amb_mostrarcomercioexterior'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            SpSql.AppendLine("    ALTER TABLE zzambientefacturas ADD amb_mostrarcomercioexterior TINYINT NULL DEFAULT 0 WITH VALUES;");
            SpSql.AppendLine("END");

            // The catalog is dropped and recreated on every run, so it always ends up holding
            // exactly the rows inserted below and any edits made to it are lost.
            SpSql.AppendLine("DROP TABLE IF EXISTS catunidadaduana; ");
            SpSql.AppendLine("CREATE TABLE catunidadaduana ");
            SpSql.AppendLine("( ");
            SpSql.AppendLine("    cat_id INT, ");
            SpSql.AppendLine("    cat_clave NVARCHAR(10), ");
            SpSql.AppendLine("    cat_descripcion NVARCHAR(300), ");
            SpSql.AppendLine("    cat_status TINYINT ");
            SpSql.AppendLine(");");
            // The nonclustered index on cat_id does not enforce uniqueness, and the table has no
            // primary key, so duplicates would only be prevented by the drop before the inserts.
            SpSql.AppendLine("CREATE NONCLUSTERED INDEX cat_id ON catunidadaduana(cat_id);");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(1, '01', 'KILO', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(2, '02', 'GRAMO', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(3, '03', 'METRO LINEAL', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(4, '04', 'METRO CUADRADO', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(5, '05', 'METRO CUBICO', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(6, '06', 'PIEZA', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(7, '07', 'CABEZA', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(8, '08', 'LITRO', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(9, '09', 'PAR', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(10, '10', 'KILOWATT', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(11, '11', 'MILLAR', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(12, '12', 'JUEGO', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(13, '13', 'KILOWATT/HORA', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(14, '14', 'TONELADA', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(15, '15', 'BARRIL', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(16, '16', 'GRAMO NETO', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(17, '17', 'DECENAS', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(18, '18', 'CIENTOS', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(19, '19', 'DOCENAS', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(20, '20', 'CAJA', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(21, '21', 'BOTELLA', 1)");
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(22, '22', 'CARAT', 1)");
            // This last row breaks the pattern of clave equal to zero-padded cat_id: cat_id 23 has
            // clave '99', so a lookup by id 23 and one by clave '23' do not agree.
            SpSql.AppendLine("INSERT catunidadaduana(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(23, '99', 'SERVICIO', 1)");

            // Same rebuild pattern as catunidadaduana; reusing the index name cat_id is allowed
            // because SQL Server index names only have to be unique within their table.
            SpSql.AppendLine("DROP TABLE IF EXISTS catincoterm; ");
            SpSql.AppendLine("CREATE TABLE catincoterm ");
            SpSql.AppendLine("( ");
            SpSql.AppendLine("    cat_id INT, ");
            SpSql.AppendLine("    cat_clave NVARCHAR(10), ");
            SpSql.AppendLine("    cat_descripcion NVARCHAR(300), ");
            SpSql.AppendLine("    cat_status TINYINT ");
            SpSql.AppendLine(");");
            SpSql.AppendLine("CREATE NONCLUSTERED INDEX cat_id ON catincoterm(cat_id);");
            SpSql.AppendLine("INSERT catincoterm(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(1, 'CFR', 'COSTE Y FLETE (PUERTO DE DESTINO CONVENIDO).', 1)");
            SpSql.AppendLine("INSERT catincoterm(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(2, 'CIF', 'COSTE, SEGURO Y FLETE (PUERTO DE DESTINO CONVENIDO).', 1)");
            SpSql.AppendLine("INSERT catincoterm(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(3, 'CPT', 'TRANSPORTE PAGADO HASTA (EL LUGAR DE DESTINO CONVENIDO).', 1)");
            SpSql.AppendLine("INSERT catincoterm(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(4, 'CIP', 'TRANSPORTE Y SEGURO PAGADOS HASTA (LUGAR DE DESTINO CONVENIDO).', 1)");
            SpSql.AppendLine("INSERT catincoterm(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(5, 'DAP', 'ENTREGADA EN LUGAR.', 1)");
            SpSql.AppendLine("INSERT catincoterm(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(6, 'DDP', 'ENTREGADA DERECHOS PAGADOS (LUGAR DE DESTINO CONVENIDO).', 1)");
            SpSql.AppendLine("INSERT catincoterm(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(7, 'DPU', 'ENTREGADA Y DESCARGADA EN LUGAR ACORDADO.', 1)");
            SpSql.AppendLine("INSERT catincoterm(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(8, 'EXW', 'EN FABRICA (LUGAR CONVENIDO).', 1)");
            SpSql.AppendLine("INSERT catincoterm(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(9, 'FCA', 'FRANCO TRANSPORTISTA (LUGAR DESIGNADO).', 1)");
            SpSql.AppendLine("INSERT catincoterm(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(10, 'FAS', 'FRANCO AL COSTADO DEL BUQUE (PUERTO DE CARGA CONVENIDO).', 1)");
            SpSql.AppendLine("INSERT catincoterm(cat_id, cat_clave, cat_descripcion, cat_status) VALUES(11, 'FOB', 'FRANCO A BORDO (PUERTO DE CARGA CONVENIDO).', 1)");

            // FinSql closes the body with this step's tag; GuardarSpLocal then creates the
            // procedure and LlamarSpLocal executes it, in that order, since calling before saving
            // would run the previous body or none.
            SpSql.AppendLine(ClassC.FinSql("8-02032026"));
            res = ClassC.GuardarSpLocal(SpSql.ToString());
            if (!res) { return false; }

            res = ClassC.LlamarSpLocal("upsql");
            if (!res) { return false; }

            // Both failure paths have already returned, so res is always true at this point.
            return res;
        }

        /// <summary>
        /// Adds a customs quantity column to items, with existing rows set to 0.
        /// </summary>
        public bool GuardarSql8_03032026()
        {
            bool res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!res) { return false; }

            System.Text.StringBuilder SpSql = new System.Text.StringBuilder();
            SpSql.AppendLine(ClassC.InicioSql("upsql"));

            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'zzarticulos' AND[COLUMN_NAME] = 'art_cantidadaduana'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            // DECIMAL(13,3) holds up to 10 integer digits and 3 decimals, for example
            // 1234567890.123; a value with more integer digits would not fit.
            SpSql.AppendLine("    ALTER TABLE zzarticulos ADD art_cantidadaduana DECIMAL(13,3) NULL DEFAULT 0 WITH VALUES;");
            SpSql.AppendLine("END");

            SpSql.AppendLine(ClassC.FinSql("8-03032026"));
            res = ClassC.GuardarSpLocal(SpSql.ToString());
            if (!res) { return false; }

            res = ClassC.LlamarSpLocal("upsql");
            if (!res) { return false; }

            return res;
        }

        /// <summary>
        /// Sets status 0 on every ticket whose total is zero once reduced to two decimals.
        /// </summary>
        public bool GuardarSql8_04032026()
        {
            bool res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!res) { return false; }

            System.Text.StringBuilder SpSql = new System.Text.StringBuilder();
            SpSql.AppendLine(ClassC.InicioSql("upsql"));

            // There is no guard, so each run reapplies the UPDATE to every matching ticket; the
            // CAST to two decimals means a total of 0.004 becomes 0.00 and matches, while 0.005
            // becomes 0.01 and does not.
            SpSql.AppendLine("UPDATE tickets SET tic_status = 0 WHERE CAST(tic_total AS DECIMAL(12,2)) = 0;");

            SpSql.AppendLine(ClassC.FinSql("8-04032026"));
            res = ClassC.GuardarSpLocal(SpSql.ToString());
            if (!res) { return false; }

            res = ClassC.LlamarSpLocal("upsql");
            if (!res) { return false; }

            return res;
        }

        /// <summary>
        /// Cascades the inactive state of first-level classifications to their items, second-level
        /// classifications and second-level price scales, by reading the data now and writing one
        /// UPDATE per affected id into the procedure.
        /// </summary>
        public bool GuardarSql8_05032026()
        {
            bool res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!res) { return false; }

            System.Text.StringBuilder SpSql = new System.Text.StringBuilder();
            SpSql.AppendLine(ClassC.InicioSql("upsql"));

            string Consulta;

            // The ids are read at build time, so the procedure only covers classifications that
            // were inactive when this method ran, not when upsql executes.
            Consulta = "SELECT fil_id FROM zzarticulosclasificacion1 WHERE fil_status = 0;";
            DataTable Datoscla1 = ClassC.LeerDataTable(Consulta, ClassAb.Clocal);

            // When no inactive classification is found, the body stays empty between InicioSql and
            // FinSql and the empty procedure is still saved and called.
            if (ClassAb.DatatableWhithRows(Datoscla1))
            {
                foreach (DataRow dr in Datoscla1.Rows)
                {
                    Int32 id = Convert.ToInt32(dr["fil_id"]);

                    // Ids come from Convert.ToInt32, so they are written as plain integers and
                    // need no quoting inside the SQL text.
                    SpSql.AppendFormat("UPDATE zzarticulos SET art_status = 0 WHERE art_idfiltro1 = {0};", id).AppendLine();

                    // Child classifications are switched off in both fil_activoenventa and
                    // fil_status, while the parent row below only gets fil_activoenventa, since
                    // its fil_status is already 0.
                    SpSql.AppendFormat("UPDATE zzarticulosclasificacion2 SET fil_activoenventa = 0, fil_status = 0 WHERE fil_idfiltros1 = {0};", id).AppendLine();

                    SpSql.AppendFormat("UPDATE zzarticulosclasificacion1 SET fil_activoenventa = 0 WHERE fil_id = {0};", id).AppendLine();

                    // This query has no status filter, so every child of the parent is visited,
                    // including children that are already inactive.
                    Consulta = "SELECT fil_id FROM zzarticulosclasificacion2 WHERE fil_idfiltros1 = " + id.ToString();

                    DataTable Datoscla2 = ClassC.LeerDataTable(Consulta, ClassAb.Clocal);

                    // The statement count grows per row read: 2 inactive parents with 3 children
                    // each and 4 scale rows per child give 2 × (3 + 3 × 4) = 30 UPDATE lines.
                    if (ClassAb.DatatableWhithRows(Datoscla2))
                    {
                        foreach (DataRow dr2 in Datoscla2.Rows)
                        {
                            Int32 id2 = Convert.ToInt32(dr2["fil_id"]);

                            Consulta = "SELECT * FROM zzescalasdepreciocla2 WHERE escd_idfiltro = " + id2.ToString();
                            DataTable DatosEscd = ClassC.LeerDataTable(Consulta, ClassAb.Clocal);
                            if (ClassAb.DatatableWhithRows(DatosEscd))
                            {
                                foreach (DataRow dr3 in DatosEscd.Rows)
                                {
                                    Int32 idescala = Convert.ToInt32(dr3["escd_idescala"]);
                                    // One UPDATE is emitted per scale row found, each matched on
                                    // both the scale id and the child classification id.
                                    SpSql.AppendFormat("UPDATE zzescalasdepreciocla2 SET escd_status = 0 WHERE escd_idescala = {0} AND escd_idfiltro = {1};", idescala, id2).AppendLine();
                                }
                            }
                        }
                    }
                }
            }

            SpSql.AppendLine(ClassC.FinSql("8-05032026"));
            res = ClassC.GuardarSpLocal(SpSql.ToString());
            if (!res) { return false; }

            res = ClassC.LlamarSpLocal("upsql");
            if (!res) { return false; }

            return res;
        }

        /// <summary>
        /// Adds a flag to zzambienteventas, set to 1 for existing rows, and recreates
        /// cortesservicios with no rows.
        /// </summary>
        public bool GuardarSql8_06032026()
        {
            bool res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!res) { return false; }

            System.Text.StringBuilder SpSql = new System.Text.StringBuilder();
            SpSql.AppendLine(ClassC.InicioSql("upsql"));

            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_sumarservicioaventa'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            SpSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_sumarservicioaventa TINYINT NULL DEFAULT 1 WITH VALUES;");
            SpSql.AppendLine("END");

            // Dropping the table removes any rows it held, so running this step again empties
            // cortesservicios.
            SpSql.AppendLine("DROP TABLE IF EXISTS cortesservicios;");
            SpSql.AppendLine("CREATE TABLE cortesservicios ");
            SpSql.AppendLine("( ");
            SpSql.AppendLine("    cors_idsucursal INT, ");
            SpSql.AppendLine("    cors_idterminal INT,");
            SpSql.AppendLine("    cors_idcortex INT, ");
            SpSql.AppendLine("    cors_idcortez INT, ");
            SpSql.AppendLine("    cors_idticket INT, ");
            SpSql.AppendLine("    cors_idusuario INT, ");
            SpSql.AppendLine("    cors_idformapago INT, ");
            SpSql.AppendLine("    cors_fecha DATETIME, ");
            SpSql.AppendLine("    cors_idmoneda INT, ");
            SpSql.AppendLine("    cors_tipocambio DECIMAL(10,4), ");
            SpSql.AppendLine("    cors_importem1 DECIMAL(12,2), ");
            SpSql.AppendLine("    cors_enviado TINYINT ");
            SpSql.AppendLine(");");
            // Both indexes lead with branch and terminal and end with either the cortex or the
            // cortez id, so each serves lookups by one of the two ids within a branch and
            // terminal.
            SpSql.AppendLine("CREATE NONCLUSTERED INDEX cors_idcortex ON cortesservicios(cors_idsucursal,cors_idterminal,cors_idcortex);");
            SpSql.AppendLine("CREATE NONCLUSTERED INDEX cors_idcortez ON cortesservicios(cors_idsucursal,cors_idterminal,cors_idcortez);");

            SpSql.AppendLine(ClassC.FinSql("8-06032026"));
            res = ClassC.GuardarSpLocal(SpSql.ToString());
            if (!res) { return false; }

            res = ClassC.LlamarSpLocal("upsql");
            if (!res) { return false; }

            return res;
        }

        /// <summary>
        /// Adds a tax-object column to ticketspendientesdetalle; existing rows get 2, unlike the
        /// invoice and credit-note detail columns that start at 1.
        /// </summary>
        public bool GuardarSql8_01042026()
        {
            bool res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!res) { return false; }

            System.Text.StringBuilder SpSql = new System.Text.StringBuilder();
            SpSql.AppendLine(ClassC.InicioSql("upsql"));

            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'ticketspendientesdetalle' AND[COLUMN_NAME] = 'detp_idobjetoimpuesto'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            SpSql.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_idobjetoimpuesto INT NULL DEFAULT 2 WITH VALUES;");
            SpSql.AppendLine("END");

            SpSql.AppendLine(ClassC.FinSql("8-01042026"));
            res = ClassC.GuardarSpLocal(SpSql.ToString());
            if (!res) { return false; }

            res = ClassC.LlamarSpLocal("upsql");
            if (!res) { return false; }

            return res;
        }

        /// <summary>
        /// Adds a counter column to origofolios, starting at 1 for existing rows, and recreates
        /// cortesxservicioslibres with no rows.
        /// </summary>
        public bool GuardarSql8_02042026()
        {
            bool res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!res) { return false; }

            System.Text.StringBuilder SpSql = new System.Text.StringBuilder();
            SpSql.AppendLine(ClassC.InicioSql("upsql"));

            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'origofolios' AND[COLUMN_NAME] = 'of_cortesxserviciolibre'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            SpSql.AppendLine("    ALTER TABLE origofolios ADD of_cortesxserviciolibre INT NULL DEFAULT 1 WITH VALUES;");
            SpSql.AppendLine("END");

            SpSql.AppendLine("DROP TABLE IF EXISTS cortesxservicioslibres;");
            SpSql.AppendLine("CREATE TABLE cortesxservicioslibres ");
            SpSql.AppendLine("( ");
            // Unlike cortesservicios, this table carries its own sl_id, a folio and a status, and
            // has no ticket column.
            SpSql.AppendLine("    sl_id INT, ");
            SpSql.AppendLine("    sl_idsucursal INT, ");
            SpSql.AppendLine("    sl_idterminal INT,");
            SpSql.AppendLine("    sl_idcortex INT, ");
            SpSql.AppendLine("    sl_idcortez INT, ");
            SpSql.AppendLine("    sl_idusuario INT, ");
            SpSql.AppendLine("    sl_idformapago INT, ");
            SpSql.AppendLine("    sl_fecha DATETIME, ");
            SpSql.AppendLine("    sl_folio INT, ");
            SpSql.AppendLine("    sl_idmoneda INT, ");
            SpSql.AppendLine("    sl_tipocambio DECIMAL(10,4), ");
            SpSql.AppendLine("    sl_importem1 DECIMAL(12,2), ");
            SpSql.AppendLine("    sl_enviado TINYINT, ");
            SpSql.AppendLine("    sl_status TINYINT ");
            SpSql.AppendLine(");");
            // Same index layout as cortesservicios: branch and terminal followed by the cortex or
            // cortez id.
            SpSql.AppendLine("CREATE NONCLUSTERED INDEX sl_idcortex ON cortesxservicioslibres(sl_idsucursal,sl_idterminal,sl_idcortex);");
            SpSql.AppendLine("CREATE NONCLUSTERED INDEX sl_idcortez ON cortesxservicioslibres(sl_idsucursal,sl_idterminal,sl_idcortez);");

            SpSql.AppendLine(ClassC.FinSql("8-02042026"));
            res = ClassC.GuardarSpLocal(SpSql.ToString());
            if (!res) { return false; }

            res = ClassC.LlamarSpLocal("upsql");
            if (!res) { return false; }

            return res;
        }

        /// <summary>
        /// Creates articulosareasproduccion, pairing an item id with an area id; any existing pairs
        /// are lost when the table is dropped.
        /// </summary>
        public bool GuardarSql8_01052026()
        {
            bool res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!res) { return false; }

            System.Text.StringBuilder SpSql = new System.Text.StringBuilder();
            SpSql.AppendLine(ClassC.InicioSql("upsql"));


            SpSql.AppendLine("DROP TABLE IF EXISTS articulosareasproduccion;");
            SpSql.AppendLine("CREATE TABLE articulosareasproduccion ");
            SpSql.AppendLine("( ");
            SpSql.AppendLine("    aap_idarticulo INT, ");
            SpSql.AppendLine("    aap_idarea TINYINT ");
            SpSql.AppendLine(");");
            // The index on aap_idarticulo is not unique, so the table can hold more than one area
            // for the same item.
            SpSql.AppendLine("CREATE NONCLUSTERED INDEX aap_idarticulo ON articulosareasproduccion(aap_idarticulo);");

            SpSql.AppendLine(ClassC.FinSql("8-01052026"));
            res = ClassC.GuardarSpLocal(SpSql.ToString());
            if (!res) { return false; }

            res = ClassC.LlamarSpLocal("upsql");
            if (!res) { return false; }

            return res;
        }

        /// <summary>
        /// Copies each item's art_idareaproduccion into articulosareasproduccion by writing rows
        /// directly through EjecutarNonQuery, outside the procedure, which here has an empty body.
        /// </summary>
        public bool GuardarSql8_02052026()
        {
            bool res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!res) { return false; }

            System.Text.StringBuilder SpSql = new System.Text.StringBuilder();
            SpSql.AppendLine(ClassC.InicioSql("upsql"));


            // This needs articulosareasproduccion to exist already; if it doesn't, the DELETE
            // below fails and the method returns false.
            string sql = "SELECT art_id, art_idareaproduccion FROM zzarticulos ORDER BY art_id ASC;";
            DataTable dt = ClassC.LeerDataTable(sql, ClassAb.Clocal);
            bool verif = ClassAb.DatatableWhithRows(dt);
            // When zzarticulos gives back no rows, the link table is not touched and only the
            // empty procedure is saved and called.
            if (verif)
            {
                // Emptying the table first keeps a second run from adding the same pairs again,
                // since nothing else prevents duplicates.
                string cad = "DELETE FROM articulosareasproduccion;";
                verif = ClassC.EjecutarNonQuery(cad, ClassAb.Clocal);
                if (!verif) { return false; }

                foreach (DataRow dr in dt.Rows)
                {
                    // An item with no production area has nothing to copy, so it is skipped.
                    if (dr["art_idareaproduccion"] == DBNull.Value)
                        continue;
                    Int32 idarticulo = Convert.ToInt32(dr["art_id"]);
                    // aap_idarea is TINYINT, so only area ids from 0 to 255 fit in the column.
                    Int32 idarea = Convert.ToInt32(dr["art_idareaproduccion"]);

                    cad = string.Format("INSERT articulosareasproduccion(aap_idarticulo, aap_idarea) VALUES({0}, {1});",
                                        idarticulo, idarea);
                    // The result of each insert is not checked, so the value this method returns
                    // depends only on the DELETE and the procedure steps.
                    ClassC.EjecutarNonQuery(cad, ClassAb.Clocal);
                }
            }


            // The procedure has no statements here, but it is still created and called, keeping
            // the same sequence as every other step.
            SpSql.AppendLine(ClassC.FinSql("8-02052026"));
            res = ClassC.GuardarSpLocal(SpSql.ToString());
            if (!res) { return false; }

            res = ClassC.LlamarSpLocal("upsql");
            if (!res) { return false; }

            return res;
        }

        /// <summary>
        /// Creates articulospreciosmayoreo with no rows and adds a cor_tipopreciomayoreo or
        /// det_tipopreciomayoreo column to cortes1, cortes2, ticketscanceladosdetalle and
        /// tickets3devdetalle, plus a switch in zzambienteventas, each starting at 0 for existing
        /// rows.
        /// </summary>
        public bool GuardarSql8_03052026()
        {
            bool res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!res) { return false; }

            System.Text.StringBuilder SpSql = new System.Text.StringBuilder();
            SpSql.AppendLine(ClassC.InicioSql("upsql"));


            SpSql.AppendLine("DROP TABLE IF EXISTS articulospreciosmayoreo;");
            SpSql.AppendLine("CREATE TABLE articulospreciosmayoreo");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    apm_idarticulo INT, ");
            SpSql.AppendLine("    apm_idsucursal INT, ");
            SpSql.AppendLine("    apm_activoventa TINYINT, ");
            // The four quantity limits use three decimals, for example 12.500 units, while the
            // four matching prices below use two.
            SpSql.AppendLine("    apm_limite1 DECIMAL(10,3), ");
            SpSql.AppendLine("    apm_limite2 DECIMAL(10,3), ");
            SpSql.AppendLine("    apm_limite3 DECIMAL(10,3), ");
            SpSql.AppendLine("    apm_limite4 DECIMAL(10,3), ");
            SpSql.AppendLine("    apm_precio1 DECIMAL(10,2), ");
            SpSql.AppendLine("    apm_precio2 DECIMAL(10,2), ");
            SpSql.AppendLine("    apm_precio3 DECIMAL(10,2), ");
            SpSql.AppendLine("    apm_precio4 DECIMAL(10,2)");
            SpSql.AppendLine("); ");
            // The composite index on (article, branch) serves lookups by article alone as well as
            // by article and branch together.
            SpSql.AppendLine("CREATE NONCLUSTERED INDEX apm_idarticulo ON articulospreciosmayoreo(apm_idarticulo, apm_idsucursal); ");



            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'cortes1' AND[COLUMN_NAME] = 'cor_tipopreciomayoreo'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            SpSql.AppendLine("    ALTER TABLE cortes1 ADD cor_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            SpSql.AppendLine("END");


            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'cortes2' AND[COLUMN_NAME] = 'cor_tipopreciomayoreo'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            SpSql.AppendLine("    ALTER TABLE cortes2 ADD cor_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            SpSql.AppendLine("END");


            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_activarpreciosmayoreo'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            // The switch starts at 0, so the new price scheme stays off for existing configuration
            // rows until this value is changed.
            SpSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_activarpreciosmayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            SpSql.AppendLine("END");



            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'ticketscanceladosdetalle' AND[COLUMN_NAME] = 'det_tipopreciomayoreo'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            SpSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            SpSql.AppendLine("END");




            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'tickets3devdetalle' AND[COLUMN_NAME] = 'det_tipopreciomayoreo'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            SpSql.AppendLine("    ALTER TABLE tickets3devdetalle ADD det_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            SpSql.AppendLine("END");

            SpSql.AppendLine(ClassC.FinSql("8-03052026"));
            res = ClassC.GuardarSpLocal(SpSql.ToString());
            if (!res) { return false; }

            res = ClassC.LlamarSpLocal("upsql");
            if (!res) { return false; }

            return res;
        }


        /// <summary>
        /// Adds the same cor_tipopreciomayoreo column, starting at 0, to the cortes table,
        /// alongside cortes1 and cortes2 handled in the step before.
        /// </summary>
        public bool GuardarSql8_04052026()
        {
            bool res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!res) { return false; }

            System.Text.StringBuilder SpSql = new System.Text.StringBuilder();
            SpSql.AppendLine(ClassC.InicioSql("upsql"));


            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'cortes' AND[COLUMN_NAME] = 'cor_tipopreciomayoreo'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            SpSql.AppendLine("    ALTER TABLE cortes ADD cor_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            SpSql.AppendLine("END");

            SpSql.AppendLine(ClassC.FinSql("8-04052026"));
            res = ClassC.GuardarSpLocal(SpSql.ToString());
            if (!res) { return false; }

            res = ClassC.LlamarSpLocal("upsql");
            if (!res) { return false; }

            return res;
        }

        /// <summary>
        /// Adds det_tipopreciomayoreo to ticketsdetalle with 0 for existing rows, the same column
        /// already given to the cancelled and returned ticket detail tables.
        /// </summary>
        public bool GuardarSql8_05052026()
        {
            bool res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!res) { return false; }

            System.Text.StringBuilder SpSql = new System.Text.StringBuilder();
            SpSql.AppendLine(ClassC.InicioSql("upsql"));

            SpSql.AppendLine("IF NOT EXISTS");
            SpSql.AppendLine("(");
            SpSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SpSql.AppendLine("    WHERE[TABLE_NAME] = 'ticketsdetalle' AND[COLUMN_NAME] = 'det_tipopreciomayoreo'");
            SpSql.AppendLine(")");
            SpSql.AppendLine("BEGIN");
            SpSql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            SpSql.AppendLine("END");

            SpSql.AppendLine(ClassC.FinSql("8-05052026"));
            res = ClassC.GuardarSpLocal(SpSql.ToString());
            if (!res) { return false; }

            res = ClassC.LlamarSpLocal("upsql");
            if (!res) { return false; }

            return res;
        }
    }
}
