/*
 * Builds schema-update scripts as text and hands them to ClassC, in pairs of methods that share a
 * suffix. The Sql methods emit T-SQL for SQL Server, and the My methods emit MySQL-style
 * statements. Each script is the text from an Inicio call with the procedure name (upsql or upmy),
 * then the update statements, then the text from a Fin call given a label that matches the method
 * suffix. The script is saved with GuardarSpNube or GuardarSpNubeMy, and the named procedure is
 * run only if the save reports true; the Sql methods first drop upsql through BorrarSpNube. A
 * method returns true only when every step it takes reports true.
 */
using MySql.Data.MySqlClient;
using System.Linq;
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Rebuilds the MySQL-side color, size, material and per-size article, price and stock
        /// tables, and seeds only the color catalog. It returns false if saving the script fails,
        /// and it skips the run in that case.
        /// </summary>
        public bool GuardarMy7_15072025()
        {
            StringBuilder Query = new StringBuilder();
            // The name given to InicioMy must match the one later passed to LlamarSpNubeMy, or the
            // saved body and the executed procedure would differ.
            Query.AppendLine(ClassC.InicioMy("upmy"));
            // The table is dropped and recreated, so each run of this script discards any rows
            // already in catvcolores, including user edits, and reloads only the 30 rows below.
            Query.AppendLine("DROP TABLE IF EXISTS catvcolores; ");
            Query.AppendLine("CREATE TABLE catvcolores ");
            Query.AppendLine("(");
            Query.AppendLine("    catc_id INT, ");
            Query.AppendLine("    catc_consecutivo BIGINT, ");
            Query.AppendLine("    catc_nombre VARCHAR(500), ");
            Query.AppendLine("    catc_clave VARCHAR(100), ");
            Query.AppendLine("    catc_a INT, ");
            Query.AppendLine("    catc_r INT, ");
            Query.AppendLine("    catc_g INT, ");
            Query.AppendLine("    catc_b INT, ");
            Query.AppendLine("    catc_comentarios TEXT, ");
            Query.AppendLine("    catc_status TINYINT, ");
            Query.AppendLine("    KEY catc_id(catc_id), ");
            Query.AppendLine("    KEY catc_consecutivo(catc_consecutivo) ");
            Query.AppendLine(") ENGINE = INNODB DEFAULT CHARSET = utf8; ");
            Query.AppendLine("DELETE FROM catvcolores; ");
            // Each row stores a color as separate alpha, red, green and blue integers in the 0–255
            // range; alpha is 255 in all 30 rows. For example, id 9 ROJO is r=255, g=0, b=0, and
            // id 24 GRIS is 128, 128, 128. Ids run from 1 to 30 without gaps, and every row has
            // consecutivo 0, an empty comment and status 1.
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(1, 0, N'ROJO NARANJA', N'RJNA', 255, 255, 128, 128, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(2, 0, N'AMARILLO', N'AM', 255, 255, 255, 128, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(3, 0, N'VERDE BRILLANTE', N'VRDB', 255, 128, 255, 128, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(4, 0, N'VERDE', N'VRDE', 255, 0, 255, 128, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(5, 0, N'TURQUESA', N'TRQS', 255, 128, 255, 255, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(6, 0, N'AZUL CLARO', N'AZLC', 255, 0, 128, 255, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(7, 0, N'ROSA CLARO', N'RSCL', 255, 255, 128, 192, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(8, 0, N'ROSA MEXICANO', N'RSMX', 255, 255, 128, 255, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(9, 0, N'ROJO', N'ROJO', 255, 255, 0, 0, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(10, 0, N'AMARILLO CANARIO', N'AMC', 255, 255, 255, 0, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(11, 0, N'VERDE AZUL', N'VRDA', 255, 0, 128, 192, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(12, 0, N'VIOLETA OSCURO', N'VILO', 255, 128, 128, 192, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(13, 0, N'ROSA BRILLANTE', N'RSBR', 255, 255, 0, 255, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(14, 0, N'MARRON', N'MRRN', 255, 128, 64, 64, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(15, 0, N'NARANJA', N'NRJA', 255, 255, 128, 64, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(16, 0, N'VERDE OSCURO', N'VRDN', 255, 0, 128, 128, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(17, 0, N'VERDE RADIANTE', N'VRDR', 255, 0, 255, 64, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(18, 0, N'AZUL VIOLETA', N'AZLV', 255, 128, 128, 255, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(19, 0, N'GUINDA', N'GIND', 255, 128, 0, 64, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(20, 0, N'ROJO ROSADO', N'RJRO', 255, 255, 0, 128, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(21, 0, N'MARRON OSCURO', N'MRRO', 255, 128, 0, 0, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(22, 0, N'AZUL', N'AZL', 255, 0, 0, 255, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(23, 0, N'VIOLETA', N'VILT', 255, 128, 0, 255, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(24, 0, N'GRIS', N'GRIS', 255, 128, 128, 128, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(25, 0, N'VERDE OLIVA', N'VRDO', 255, 128, 128, 0, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(26, 0, N'AZUL MARINO', N'AZLM', 255, 0, 0, 160, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(27, 0, N'VINO', N'VINO', 255, 64, 0, 64, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(28, 0, N'NEGRO', N'NGRO', 255, 0, 0, 0, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(29, 0, N'MORADO OSCURO', N'MORO', 255, 64, 0, 128, '', 1); ");
            Query.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(30, 0, N'MARRON MADERA', N'MRRM', 255, 128, 64, 0, '', 1); ");
            // Unlike catvcolores, this table and catvmateriales are recreated with no rows, so
            // after the run they are empty.
            Query.AppendLine("DROP TABLE IF EXISTS catvtallas; ");
            Query.AppendLine("CREATE TABLE catvtallas ");
            Query.AppendLine("(");
            Query.AppendLine("    catt_id INT, ");
            Query.AppendLine("    catt_consecutivo BIGINT, ");
            Query.AppendLine("    catt_nombre VARCHAR(500), ");
            Query.AppendLine("    catt_clave VARCHAR(100), ");
            Query.AppendLine("    catt_comentarios TEXT, ");
            Query.AppendLine("    catt_status TINYINT, ");
            Query.AppendLine("    KEY catt_id(catt_id), ");
            Query.AppendLine("    KEY catt_consecutivo(catt_consecutivo) ");
            Query.AppendLine(") ENGINE = INNODB DEFAULT CHARSET = utf8; ");
            Query.AppendLine("DROP TABLE IF EXISTS catvmateriales; ");
            Query.AppendLine("CREATE TABLE catvmateriales ");
            Query.AppendLine("(");
            Query.AppendLine("    catm_id INT, ");
            Query.AppendLine("    catm_consecutivo BIGINT, ");
            Query.AppendLine("    catm_nombre VARCHAR(500), ");
            Query.AppendLine("    catm_clave VARCHAR(100), ");
            Query.AppendLine("    catm_comentarios TEXT, ");
            Query.AppendLine("    catm_status TINYINT, ");
            Query.AppendLine("    KEY catm_id(catm_id), ");
            Query.AppendLine("    KEY catm_consecutivo(catm_consecutivo) ");
            Query.AppendLine(") ENGINE = INNODB DEFAULT CHARSET = utf8; ");
            // Each row links an article (at_idarticulo) to one size, color and material catalog
            // id. The size, color and material tables recreated above use the catc_id, catt_id and
            // catm_id columns. The table declares no foreign keys, so the database does not
            // enforce these links.
            Query.AppendLine("DROP TABLE IF EXISTS articulostallas; ");
            Query.AppendLine("CREATE TABLE articulostallas ");
            Query.AppendLine("(");
            Query.AppendLine("    at_idtalla INT, ");
            Query.AppendLine("    at_idarticulo INT, ");
            Query.AppendLine("    at_idtallacat INT, ");
            Query.AppendLine("    at_idcolorcat INT, ");
            Query.AppendLine("    at_idmaterialcat INT, ");
            Query.AppendLine("    at_codigoid VARCHAR(100), ");
            Query.AppendLine("    at_codigoclave VARCHAR(100), ");
            Query.AppendLine("    at_nombre VARCHAR(300), ");
            Query.AppendLine("    at_status TINYINT, ");
            Query.AppendLine("    KEY at_idtalla(at_idtalla), ");
            Query.AppendLine("    KEY at_idarticulo(at_idarticulo) ");
            Query.AppendLine(") ENGINE = INNODB DEFAULT CHARSET = utf8; ");
            // Cost, margin, price and discount columns here are VARCHAR(14) text rather than
            // numeric types. Any code that reads them must parse the strings before doing
            // arithmetic.
            Query.AppendLine("DROP TABLE IF EXISTS sucursalespreciostallas; ");
            Query.AppendLine("CREATE TABLE sucursalespreciostallas ");
            Query.AppendLine("(");
            Query.AppendLine("    atp_id INT, ");
            Query.AppendLine("    atp_idarticulo INT, ");
            Query.AppendLine("    atp_idsucursal INT, ");
            Query.AppendLine("    atp_idhorario INT, ");
            Query.AppendLine("    atp_activoventa TINYINT, ");
            Query.AppendLine("    atp_tipocambio VARCHAR(10), ");
            Query.AppendLine("    atp_costopresentacion VARCHAR(14), ");
            Query.AppendLine("    atp_costounidad VARCHAR(14), ");
            Query.AppendLine("    atp_costopresentacionm1 VARCHAR(14), ");
            Query.AppendLine("    atp_costounidadm1 VARCHAR(14), ");
            Query.AppendLine("    atp_margen VARCHAR(14), ");
            Query.AppendLine("    atp_precio VARCHAR(14), ");
            Query.AppendLine("    atp_preciom1 VARCHAR(14), ");
            Query.AppendLine("    atp_descuento VARCHAR(14), ");
            Query.AppendLine("    atp_precionuevo VARCHAR(14), ");
            Query.AppendLine("    atp_precionuevom1 VARCHAR(14), ");
            Query.AppendLine("    atp_ultimaventa DATETIME, ");
            Query.AppendLine("    atp_ultimacompra DATETIME, ");
            Query.AppendLine("    atp_idcliente INT, ");
            Query.AppendLine("    atp_idproveedor INT, ");
            // A single composite index serves lookups by article id, branch and schedule together.
            // Queries that filter only on branch or schedule cannot use its leading column.
            Query.AppendLine("    KEY atp_id(atp_id, atp_idsucursal, atp_idhorario) ");
            Query.AppendLine(") ENGINE = INNODB DEFAULT CHARSET = utf8; ");
            // Stock is kept per size and warehouse. DECIMAL(13, 3) allows up to 10 integer digits
            // and 3 fractional digits, so fractional quantities such as 2.125 are stored exactly.
            Query.AppendLine("DROP TABLE IF EXISTS almacenesexistenciastallas; ");
            Query.AppendLine("CREATE TABLE almacenesexistenciastallas ");
            Query.AppendLine("(");
            Query.AppendLine("    aet_idtalla INT, ");
            Query.AppendLine("    aet_idarticulo INT, ");
            Query.AppendLine("    aet_idalmacen INT, ");
            Query.AppendLine("    aet_idsucursal INT, ");
            Query.AppendLine("    aet_existencia DECIMAL(13, 3), ");
            Query.AppendLine("    KEY aet_idtalla(aet_idtalla, aet_idalmacen) ");
            Query.AppendLine(") ENGINE = INNODB DEFAULT CHARSET = utf8; ");
            // Append, not AppendLine, so the script ends with the FinMy text itself. The label
            // passed here matches this method's suffix.
            Query.Append(ClassC.FinMy("7-15072025"));
            // The whole script is stored first; the table changes only happen when the procedure
            // is called in the next step.
            bool Guardo = ClassC.GuardarSpNubeMy(Query.ToString());
            if(Guardo)
            {
                // This runs only after a successful save. If the call fails, the method returns
                // false even though the procedure body was already stored.
                Guardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Guardo;
        }

        /// <summary>
        /// Stores and runs an upsql procedure whose body is only the InicioSql and FinSql text,
        /// with no schema statements between them.
        /// </summary>
        public bool GuardarSql7_16072025()
        {
            // The existing upsql procedure is dropped before the new one is saved. If the drop
            // reports false, the save and the run are both skipped and the method returns false.
            bool Guardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardo)
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(ClassC.InicioSql("upsql"));
                Query.Append(ClassC.FinSql("7-16072025"));
                // This step is reached only after a successful drop. Its result overwrites Guardo,
                // so a failed save becomes the return value.
                Guardo = ClassC.GuardarSpNube(Query.ToString());
                if (Guardo)
                {
                    Guardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Guardo;
        }

        /// <summary>
        /// This is the MySQL counterpart of the method above: the upmy script holds only the
        /// InicioMy and FinMy text. Unlike the Sql path, it issues no separate DROP PROCEDURE
        /// before saving.
        /// </summary>
        public bool GuardarMy7_16072025()
        {
            StringBuilder Query = new StringBuilder();
            Query.AppendLine(ClassC.InicioMy("upmy"));
            Query.Append(ClassC.FinMy("7-16072025"));
            bool Guardo = ClassC.GuardarSpNubeMy(Query.ToString());
            if (Guardo)
            {
                Guardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Guardo;
        }
        
        /// <summary>
        /// This method follows the same drop, save and run sequence with an empty body. It differs
        /// from the 16072025 method only in the label passed to FinSql.
        /// </summary>
        public bool GuardarSql7_01092025()
        {
            bool Guardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardo)
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(ClassC.InicioSql("upsql"));
                Query.Append(ClassC.FinSql("7-01092025"));
                Guardo = ClassC.GuardarSpNube(Query.ToString());
                if (Guardo)
                {
                    Guardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Guardo;
        }

        /// <summary>
        /// This method saves and runs an upmy script with an empty body. It returns false if either
        /// the save or the run reports false.
        /// </summary>
        public bool GuardarMy7_01092025()
        {
            StringBuilder Query = new StringBuilder();
            Query.AppendLine(ClassC.InicioMy("upmy"));
            Query.Append(ClassC.FinMy("7-01092025"));
            bool Guardo = ClassC.GuardarSpNubeMy(Query.ToString());
            if (Guardo)
            {
                Guardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Guardo;
        }
        
        /// <summary>
        /// Applies the SQL Server schema changes for porcobrar, ambienteventas, areasdeproduccion
        /// and ambientearticulos, and recreates areasdetrabajo. It uses early returns instead of
        /// nesting, so the first step that reports false ends the method with false.
        /// </summary>
        public bool GuardarSql7_02092025()
        {
            bool Guardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Guardo) { return false; }
            StringBuilder Query = new StringBuilder();
            Query.AppendLine(ClassC.InicioSql("upsql"));
            // DROP COLUMN IF EXISTS makes these three drops no-ops when the column is already
            // gone, so the script can run again on an updated schema without failing.
            Query.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_imprimirm1m2; ");
            Query.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_imprimircambiom1m2; ");
            Query.AppendLine("ALTER TABLE areasdeproduccion DROP COLUMN IF EXISTS are_mostrarencitas; ");
            // Each IF NOT EXISTS block checks INFORMATION_SCHEMA.COLUMNS by table and column name,
            // and adds the column only when it is absent. Running the script again therefore
            // leaves existing columns and their data untouched.
            Query.AppendLine("IF NOT EXISTS ");
            Query.AppendLine("( ");
            Query.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Query.AppendLine("    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_idarticulocomun' ");
            Query.AppendLine(") ");
            Query.AppendLine("BEGIN ");
            // WITH VALUES fills the new nullable column with the default in rows that already
            // exist. Without it, those rows would hold NULL instead of 0.
            Query.AppendLine("    ALTER TABLE ambientearticulos ADD amb_idarticulocomun INT NULL DEFAULT 0 WITH VALUES; ");
            Query.AppendLine("END ");
            Query.AppendLine("IF NOT EXISTS ");
            Query.AppendLine("( ");
            Query.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Query.AppendLine("    WHERE [TABLE_NAME] = 'porcobrar' AND [COLUMN_NAME] = 'xco_terminal' ");
            Query.AppendLine(") ");
            Query.AppendLine("BEGIN ");
            Query.AppendLine("    ALTER TABLE porcobrar ADD xco_terminal NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ");
            Query.AppendLine("END ");
            Query.AppendLine("IF NOT EXISTS ");
            Query.AppendLine("( ");
            Query.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Query.AppendLine("    WHERE [TABLE_NAME] = 'porcobrar' AND [COLUMN_NAME] = 'xco_idfacturasuc' ");
            Query.AppendLine(") ");
            Query.AppendLine("BEGIN ");
            Query.AppendLine("    ALTER TABLE porcobrar ADD xco_idfacturasuc INT NULL DEFAULT 1 WITH VALUES; ");
            Query.AppendLine("END ");
            Query.AppendLine("IF NOT EXISTS ");
            Query.AppendLine("( ");
            Query.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Query.AppendLine("    WHERE [TABLE_NAME] = 'porcobrar' AND [COLUMN_NAME] = 'xco_idfacturater' ");
            Query.AppendLine(") ");
            Query.AppendLine("BEGIN ");
            Query.AppendLine("    ALTER TABLE porcobrar ADD xco_idfacturater INT NULL DEFAULT 1 WITH VALUES; ");
            Query.AppendLine("END ");
            Query.AppendLine("IF NOT EXISTS ");
            Query.AppendLine("( ");
            Query.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Query.AppendLine("    WHERE [TABLE_NAME] = 'porcobrar' AND [COLUMN_NAME] = 'xco_idotrosuc' ");
            Query.AppendLine(") ");
            Query.AppendLine("BEGIN ");
            Query.AppendLine("    ALTER TABLE porcobrar ADD xco_idotrosuc INT NULL DEFAULT 0 WITH VALUES; ");
            Query.AppendLine("END ");
            Query.AppendLine("IF NOT EXISTS ");
            Query.AppendLine("( ");
            Query.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Query.AppendLine("    WHERE [TABLE_NAME] = 'porcobrar' AND [COLUMN_NAME] = 'xco_idotroter' ");
            Query.AppendLine(") ");
            Query.AppendLine("BEGIN ");
            Query.AppendLine("    ALTER TABLE porcobrar ADD xco_idotroter INT NULL DEFAULT 0 WITH VALUES; ");
            Query.AppendLine("END ");
            Query.AppendLine("IF NOT EXISTS ");
            Query.AppendLine("( ");
            Query.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Query.AppendLine("    WHERE [TABLE_NAME] = 'porcobrar' AND [COLUMN_NAME] = 'xco_fechapagado' ");
            Query.AppendLine(") ");
            Query.AppendLine("BEGIN ");
            // Existing rows receive 1900-01-01 00:00:00 as the paid date. The MySQL method sets
            // the same value with an explicit UPDATE.
            Query.AppendLine("    ALTER TABLE porcobrar ADD xco_fechapagado DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ");
            Query.AppendLine("END ");
            Query.AppendLine("IF NOT EXISTS ");
            Query.AppendLine("( ");
            Query.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Query.AppendLine("    WHERE [TABLE_NAME] = 'porcobrar' AND [COLUMN_NAME] = 'xco_idcajero' ");
            Query.AppendLine(") ");
            Query.AppendLine("BEGIN ");
            Query.AppendLine("    ALTER TABLE porcobrar ADD xco_idcajero INT NULL DEFAULT 1 WITH VALUES; ");
            Query.AppendLine("END ");
            Query.AppendLine("IF NOT EXISTS ");
            Query.AppendLine("( ");
            Query.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Query.AppendLine("    WHERE [TABLE_NAME] = 'porcobrar' AND [COLUMN_NAME] = 'xco_cajero' ");
            Query.AppendLine(") ");
            Query.AppendLine("BEGIN ");
            Query.AppendLine("    ALTER TABLE porcobrar ADD xco_cajero NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ");
            Query.AppendLine("END ");
            // The rename happens only while the old name still exists, so once xco_idsucursal has
            // become xco_idticketsuc, later runs skip this block. The next block applies the same
            // rule to xco_idterminal.
            Query.AppendLine("IF EXISTS ");
            Query.AppendLine("( ");
            Query.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Query.AppendLine("    WHERE [TABLE_NAME] = 'porcobrar' AND [COLUMN_NAME] = 'xco_idsucursal' ");
            Query.AppendLine(") ");
            Query.AppendLine("BEGIN ");
            Query.AppendLine("    EXEC sp_RENAME 'porcobrar.xco_idsucursal' , 'xco_idticketsuc', 'COLUMN'; ");
            Query.AppendLine("END ");
            Query.AppendLine("IF EXISTS ");
            Query.AppendLine("( ");
            Query.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Query.AppendLine("    WHERE [TABLE_NAME] = 'porcobrar' AND [COLUMN_NAME] = 'xco_idterminal' ");
            Query.AppendLine(") ");
            Query.AppendLine("BEGIN ");
            Query.AppendLine("    EXEC sp_RENAME 'porcobrar.xco_idterminal' , 'xco_idticketter', 'COLUMN'; ");
            Query.AppendLine("END ");
            // areasdetrabajo is dropped and recreated on every run, so any work areas added after
            // a previous run are lost and only the default row below remains.
            Query.AppendLine("DROP TABLE IF EXISTS areasdetrabajo; ");
            Query.AppendLine("CREATE TABLE areasdetrabajo ");
            Query.AppendLine("(");
            Query.AppendLine("    aret_id INT, ");
            Query.AppendLine("    aret_consecutivo BIGINT, ");
            Query.AppendLine("    aret_nombre NVARCHAR(300), ");
            Query.AppendLine("    aret_agenda TINYINT, ");
            Query.AppendLine("    aret_status TINYINT ");
            Query.AppendLine("); ");
            // The two lookup indexes are created after the table, matching the KEY clauses in the
            // MySQL version of this table.
            Query.AppendLine("CREATE NONCLUSTERED INDEX aret_id ON areasdetrabajo(aret_id); ");
            Query.AppendLine("CREATE NONCLUSTERED INDEX aret_consecutivo ON areasdetrabajo(aret_consecutivo); ");
            // The single seeded row has id 1, consecutivo 0, agenda 1 and status 1.
            Query.AppendLine("INSERT INTO areasdetrabajo(aret_id,aret_consecutivo,aret_nombre,aret_agenda,aret_status) VALUES(1,0,'POR DEFECTO',1,1); ");
            Query.Append(ClassC.FinSql("7-02092025"));
            Guardo = ClassC.GuardarSpNube(Query.ToString());
            if (!Guardo) { return false; }
            // At this point the drop and the save have both succeeded. Running upsql is the step
            // that actually applies the statements above.
            Guardo = ClassC.LlamarSpNube("upsql");
            if (!Guardo) { return false; }
            // This line is reached only when all three steps reported true, so it returns true.
            return Guardo;
        }

        /// <summary>
        /// MySQL counterpart of GuardarSql7_02092025. It uses ADD COLUMN / CHANGE COLUMN with IF
        /// [NOT] EXISTS, a MariaDB extension, instead of information-schema checks, and places each
        /// new column with AFTER.
        /// </summary>
        public bool GuardarMy7_02092025()
        {
            StringBuilder Query = new StringBuilder();
            Query.AppendLine(ClassC.InicioMy("upmy"));
            Query.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_imprimirm1m2; ");
            Query.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_imprimircambiom1m2; ");
            Query.AppendLine("ALTER TABLE areasdeproduccion DROP COLUMN IF EXISTS are_mostrarencitas; ");
            // AFTER requires amb_tallasusarclavesencodigos to exist already in ambientearticulos,
            // or this statement fails.
            Query.AppendLine("ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_idarticulocomun INT AFTER amb_tallasusarclavesencodigos; ");
            // The new column is added without a default, so this UPDATE sets it to 0. It has no
            // WHERE clause, so every later run also resets all rows to 0, not only newly added
            // ones.
            Query.AppendLine("UPDATE ambientearticulos SET ");
            Query.AppendLine("amb_idarticulocomun = 0;");
            // The renames run before the ADD statements below. CHANGE COLUMN also redeclares each
            // column as INT.
            Query.AppendLine("ALTER TABLE porcobrar CHANGE COLUMN IF EXISTS xco_idsucursal xco_idticketsuc INT; ");
            Query.AppendLine("ALTER TABLE porcobrar CHANGE COLUMN IF EXISTS xco_idterminal xco_idticketter INT; ");
            Query.AppendLine("ALTER TABLE porcobrar ADD COLUMN IF NOT EXISTS xco_terminal VARCHAR(100) AFTER xco_sucursal; ");
            Query.AppendLine("ALTER TABLE porcobrar ADD COLUMN IF NOT EXISTS xco_idfacturasuc INT AFTER xco_idfactura; ");
            // This AFTER names the column added on the previous line, so the order of these ADD
            // statements matters. The same holds for xco_idotroter after xco_idotrosuc and for
            // xco_cajero after xco_idcajero.
            Query.AppendLine("ALTER TABLE porcobrar ADD COLUMN IF NOT EXISTS xco_idfacturater INT AFTER xco_idfacturasuc; ");
            Query.AppendLine("ALTER TABLE porcobrar ADD COLUMN IF NOT EXISTS xco_idotrosuc INT AFTER xco_idotro; ");
            Query.AppendLine("ALTER TABLE porcobrar ADD COLUMN IF NOT EXISTS xco_idotroter INT AFTER xco_idotrosuc; ");
            Query.AppendLine("ALTER TABLE porcobrar ADD COLUMN IF NOT EXISTS xco_fechapagado DATETIME AFTER xco_fecha; ");
            Query.AppendLine("ALTER TABLE porcobrar ADD COLUMN IF NOT EXISTS xco_idcajero INT AFTER xco_nombrevendedor; ");
            Query.AppendLine("ALTER TABLE porcobrar ADD COLUMN IF NOT EXISTS xco_cajero VARCHAR(300) AFTER xco_idcajero; ");
            // This gives the new porcobrar columns the same values the SQL Server method sets
            // through DEFAULT ... WITH VALUES. Like the UPDATE above, it has no WHERE clause, so
            // each run overwrites these columns in every row.
            Query.AppendLine("UPDATE porcobrar SET ");
            Query.AppendLine("xco_terminal = '', ");
            Query.AppendLine("xco_idfacturasuc = 1, ");
            Query.AppendLine("xco_idfacturater = 1, ");
            Query.AppendLine("xco_idotrosuc = 0, ");
            Query.AppendLine("xco_idotroter = 0, ");
            Query.AppendLine("xco_fechapagado = '1900-01-01 00:00:00', ");
            Query.AppendLine("xco_idcajero = 1, ");
            Query.AppendLine("xco_cajero = '';");
            // Unlike the SQL Server version, the name column is VARCHAR and the indexes are
            // declared inline as KEY clauses within the CREATE TABLE.
            Query.AppendLine("DROP TABLE IF EXISTS areasdetrabajo; ");
            Query.AppendLine("CREATE TABLE areasdetrabajo ");
            Query.AppendLine("(");
            Query.AppendLine("    aret_id INT, ");
            Query.AppendLine("    aret_consecutivo BIGINT, ");
            Query.AppendLine("    aret_nombre VARCHAR(300), ");
            Query.AppendLine("    aret_agenda TINYINT, ");
            Query.AppendLine("    aret_status TINYINT, ");
            Query.AppendLine("    KEY aret_id (aret_id), ");
            Query.AppendLine("    KEY aret_consecutivo (aret_consecutivo) ");
            Query.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");
            // The seeded default row has the same values as in the SQL Server method, so both
            // databases start with the same work area.
            Query.AppendLine("INSERT INTO areasdetrabajo(aret_id,aret_consecutivo,aret_nombre,aret_agenda,aret_status) VALUES(1,0,'POR DEFECTO',1,1); ");
            Query.Append(ClassC.FinMy("7-02092025"));
            bool Guardo = ClassC.GuardarSpNubeMy(Query.ToString());
            if (!Guardo) { return false; }
            Guardo = ClassC.LlamarSpNubeMy("upmy");
            if (!Guardo) { return false; }
            return Guardo;
        }

        /// <summary>
        /// Drops, saves and runs an upsql procedure with an empty body. Any step that reports false
        /// ends the method with false.
        /// </summary>
        public bool GuardarSql7_03092025()
        {
            bool Guardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Guardo) { return false; }
            StringBuilder Query = new StringBuilder();
            Query.AppendLine(ClassC.InicioSql("upsql"));
            Query.Append(ClassC.FinSql("7-03092025"));
            Guardo = ClassC.GuardarSpNube(Query.ToString());
            if (!Guardo) { return false; }
            Guardo = ClassC.LlamarSpNube("upsql");
            if (!Guardo) { return false; }
            return Guardo;
        }

        /// <summary>
        /// Saves and runs an upmy script with an empty body. The method returns true only if both
        /// steps succeed.
        /// </summary>
        public bool GuardarMy7_03092025()
        {
            StringBuilder Query = new StringBuilder();
            Query.AppendLine(ClassC.InicioMy("upmy"));
            Query.Append(ClassC.FinMy("7-03092025"));
            bool Guardo = ClassC.GuardarSpNubeMy(Query.ToString());
            if (!Guardo) { return false; }
            Guardo = ClassC.LlamarSpNubeMy("upmy");
            if (!Guardo) { return false; }
            return Guardo;
        }
        
        /// <summary>
        /// This method follows the same drop, save and run sequence with an empty body. Only the
        /// label passed to FinSql differs from the 03092025 method.
        /// </summary>
        public bool GuardarSql7_04092025()
        {
            bool Guardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Guardo) { return false; }
            StringBuilder Query = new StringBuilder();
            Query.AppendLine(ClassC.InicioSql("upsql"));
            Query.Append(ClassC.FinSql("7-04092025"));
            Guardo = ClassC.GuardarSpNube(Query.ToString());
            if (!Guardo) { return false; }
            Guardo = ClassC.LlamarSpNube("upsql");
            if (!Guardo) { return false; }
            return Guardo;
        }

        /// <summary>
        /// Saves and runs an upmy script with an empty body. The label passed to FinMy matches this
        /// method's suffix.
        /// </summary>
        public bool GuardarMy7_04092025()
        {
            StringBuilder Query = new StringBuilder();
            Query.AppendLine(ClassC.InicioMy("upmy"));
            Query.Append(ClassC.FinMy("7-04092025"));
            bool Guardo = ClassC.GuardarSpNubeMy(Query.ToString());
            if (!Guardo) { return false; }
            Guardo = ClassC.LlamarSpNubeMy("upmy");
            if (!Guardo) { return false; }
            return Guardo;
        }
    }
}
