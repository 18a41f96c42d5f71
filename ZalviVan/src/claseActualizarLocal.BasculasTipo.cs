/*
 * Applies numbered schema and data updates to the local database. Each public method works the
 * same way: it drops any existing procedure named upsql, writes a new body between the InicioSql
 * and FinSql helpers, saves it, then calls it, returning false at the first step that fails.
 * Column additions and renames check INFORMATION_SCHEMA first, so running them again leaves the
 * schema unchanged. Order matters across methods: GuardarSql8_05082026 updates bas_modolectura,
 * and GuardarSql8_01092026 later drops that column, so the update must run first.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Net.Sockets;


using Gma.QrCodeNet.Encoding;

using System.Management;

using Telerik.Reporting;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        public bool GuardarSql8_03082026()
        {
            // Every method reuses the name upsql, so the old procedure must be removed before the
            // new body can be saved under that name.
            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var sbSql = new StringBuilder();
            sbSql.AppendLine(ClassC.InicioSql("upsql"));
             // Branch ids are read in ascending order, which fixes the order of the INSERT
             // statements written below.
             string sbSql2 = "SELECT suc_id FROM zzsucursales ORDER BY suc_id ASC;";

            DataTable dt = ClassC.LeerTablaLocal(sbSql2);
            // If this check on the branch table fails, neither the DELETE nor any INSERT is
            // written, so ambientealmacenes keeps whatever rows it already has.
            if (ClassAb.DatatableWhithRows(dt))
            {
                // Clearing the table first means each branch ends up with exactly one row, and
                // running the update again produces the same rows instead of duplicates.
                sbSql.AppendLine("DELETE FROM ambientealmacenes;");

                foreach (DataRow dr in dt.Rows)
                {
                    // Only the branch id changes from row to row; every other value is a constant.
                    // For example, branches 1 and 3 produce rows (0,1,1,0,0) and (0,3,1,0,0).
                    int consecutivo = 0;
                    int idsucursal = Convert.ToInt32(dr["suc_id"]);
                    int pivalidarexistenciaendestino = 1;
                    int tepreguntarinventariar = 0;
                    int tspreguntarinventariar = 0;

                    sbSql.AppendLine("INSERT ambientealmacenes (");
                    sbSql.AppendLine("amb_consecutivo, ");
                    sbSql.AppendLine("amb_idsucursal, ");
                    sbSql.AppendLine("amb_pivalidarexistenciaendestino, ");
                    sbSql.AppendLine("amb_tepreguntarinventariar, ");
                    sbSql.AppendLine("amb_tspreguntarinventariar");
                    sbSql.AppendLine(") VALUES (");
                    sbSql.AppendFormat("{0},", consecutivo).AppendLine();
                    sbSql.AppendFormat("{0},", idsucursal).AppendLine();
                    sbSql.AppendFormat("{0},", pivalidarexistenciaendestino).AppendLine();
                    sbSql.AppendFormat("{0},", tepreguntarinventariar).AppendLine();
                    // The last value has no trailing comma, so the VALUES list closes cleanly at
                    // the next line.
                    sbSql.AppendFormat("{0}", tspreguntarinventariar).AppendLine();
                    sbSql.AppendLine(");");
                }
            }

            // The label passed to FinSql is the only thing that identifies this step inside the
            // generated procedure.
            sbSql.AppendLine(ClassC.FinSql("8-03082026"));

            // The procedure is only called after it has been saved, because calling it by name
            // needs the stored version.
            if (!ClassC.GuardarSpLocal(sbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }

        /// <summary>
        /// The body holds only the InicioSql and FinSql parts, yet it still goes through drop, save
        /// and call so that the closing FinSql part runs.
        /// </summary>
        public bool GuardarSql8_04082026()
        {
            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var sbSql = new StringBuilder();
            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            sbSql.AppendLine(ClassC.FinSql("8-04082026"));

            if (!ClassC.GuardarSpLocal(sbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }

        public bool GuardarSql8_05082026()
        {
            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var sbSql = new StringBuilder();
            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            // The column is added only when it is missing, so a second run skips the ALTER.
            sbSql.AppendLine("IF NOT EXISTS");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sbSql.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_tipobascula'");
            sbSql.AppendLine(")");
            sbSql.AppendLine("BEGIN");
            // WITH VALUES fills existing rows with 'NORMAL' instead of leaving them NULL.
            sbSql.AppendLine("    ALTER TABLE zzbasculas ADD bas_tipobascula NVARCHAR(30) NULL DEFAULT 'NORMAL' WITH VALUES;");
            sbSql.AppendLine("END");
            // This update has no guard and runs on every call, setting every scale row to the same
            // reading mode.
            sbSql.AppendLine("UPDATE zzbasculas SET bas_modolectura = 'LEER TODO';");
            sbSql.AppendLine(ClassC.FinSql("8-05082026"));

            if (!ClassC.GuardarSpLocal(sbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }

        public bool GuardarSql8_06082026()
        {
            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var sbSql = new StringBuilder();
            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            sbSql.AppendLine("IF NOT EXISTS");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sbSql.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_esperarmilisegundosapertura'");
            sbSql.AppendLine(")");
            sbSql.AppendLine("BEGIN");
            // Existing rows receive 50 because of WITH VALUES; new rows get it as the default.
            sbSql.AppendLine("    ALTER TABLE zzbasculas ADD bas_esperarmilisegundosapertura INT NULL DEFAULT 50 WITH VALUES;");
            sbSql.AppendLine("END");
            // The rename runs only while the old column name still exists, so after one successful
            // run the block is skipped.
            sbSql.AppendLine("IF EXISTS");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sbSql.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_esperarmilisegundos'");
            sbSql.AppendLine(")");
            sbSql.AppendLine("BEGIN");
            // The third argument of sp_RENAME, 'COLUMN', makes it rename a column rather than a
            // table.
            sbSql.AppendLine("    EXEC sp_RENAME 'zzbasculas.bas_esperarmilisegundos' , 'bas_esperarmilisegundoslectura', 'COLUMN';");
            sbSql.AppendLine("END");
            sbSql.AppendLine(ClassC.FinSql("8-06082026"));

            if (!ClassC.GuardarSpLocal(sbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }

        public bool GuardarSql8_01092026()
        {
            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var sbSql = new StringBuilder();
            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            // This removes the column that GuardarSql8_05082026 writes to, so that method fails if
            // it runs after this one.
            sbSql.AppendLine("ALTER TABLE zzbasculas DROP COLUMN IF EXISTS bas_modolectura;");
            sbSql.AppendLine("IF NOT EXISTS");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sbSql.AppendLine("    WHERE[TABLE_NAME] = 'zzbasculas' AND[COLUMN_NAME] = 'bas_capacidad'");
            sbSql.AppendLine(")");
            sbSql.AppendLine("BEGIN");
            // Existing scale rows get a capacity of 13 through WITH VALUES.
            sbSql.AppendLine("    ALTER TABLE zzbasculas ADD bas_capacidad DECIMAL(10,3) NULL DEFAULT 13 WITH VALUES;");
            sbSql.AppendLine("END");
            sbSql.AppendLine(ClassC.FinSql("8-01092026"));

            if (!ClassC.GuardarSpLocal(sbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }

        public bool GuardarSql8_02092026()
        {
            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var sbSql = new StringBuilder();
            sbSql.AppendLine(ClassC.InicioSql("upsql"));
            sbSql.AppendLine("IF NOT EXISTS");
            sbSql.AppendLine("(");
            sbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sbSql.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteclientes' AND[COLUMN_NAME] = 'amb_numeroclientemanual'");
            sbSql.AppendLine(")");
            sbSql.AppendLine("BEGIN");
            sbSql.AppendLine("    ALTER TABLE zzambienteclientes ADD amb_numeroclientemanual TINYINT NULL DEFAULT 0 WITH VALUES;");
            sbSql.AppendLine("END");
            // Unlike the ADD above, this drop is guarded by IF EXISTS inside the statement itself.
            sbSql.AppendLine("ALTER TABLE zzambienteclientes DROP COLUMN IF EXISTS amb_status; ");
            sbSql.AppendLine(ClassC.FinSql("8-02092026"));

            if (!ClassC.GuardarSpLocal(sbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }
    }
}
