/*
 * Each public method applies one batch of changes to the local database schema. It first runs
 * "DROP PROCEDURE IF EXISTS upsql;" through ClassC.BorrarSpLocal. It then builds T-SQL text in a
 * StringBuilder, between the text from ClassC.InicioSql("upsql") and ClassC.FinSql(tag), passes
 * that text to ClassC.GuardarSpLocal, and calls ClassC.LlamarSpLocal("upsql"). The three ClassC
 * calls run in that order and stop at the first one that returns false, and that false becomes the
 * method's result. Every method reuses the procedure name upsql, so each run removes whatever
 * upsql the previous method left. Column additions are guarded by INFORMATION_SCHEMA.COLUMNS
 * checks and drops use IF EXISTS, so those parts can run again, but any table built by DROP TABLE
 * followed by CREATE TABLE loses all its rows on each run.
 */
using System.Text;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Adds four label-related columns to zzsucursalesimpresoras, rebuilds a seeded colour
        /// catalogue, and recreates empty tables for sizes, materials, per-article variants,
        /// variant prices and pending variant inventory. The result is carried in bRespuesta: a
        /// false from any ClassC call leaves it false and skips the remaining calls.
        /// </summary>
        public bool GuardarSql7_15072025()
        {
            StringBuilder SbSql = new StringBuilder();

            // If the drop of upsql fails, nothing is built or saved and the method returns false
            // straight away.
            bool bRespuesta = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bRespuesta)
            {
                // The text from InicioSql must come before every statement appended below and
                // FinSql must close it, because the whole StringBuilder content is saved as a
                // single piece of text under the name upsql.
                SbSql.AppendLine(ClassC.InicioSql("upsql"));

                // The column is added only when INFORMATION_SCHEMA.COLUMNS has no row for this
                // table and column name, so a second run skips the ALTER instead of failing on a
                // duplicate column. WITH VALUES makes SQL Server write the default '' into
                // existing rows rather than leaving them NULL.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzsucursalesimpresoras' AND [COLUMN_NAME] = 'emp_impresoraetiquetas' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                SbSql.AppendLine("    ALTER TABLE zzsucursalesimpresoras ADD emp_impresoraetiquetas NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ");
                SbSql.AppendLine("END ");

                // Unlike the text columns around it, emp_driveretiquetas is an INT whose default
                // is 1, so every existing printer row reads 1 after the column is added.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzsucursalesimpresoras' AND [COLUMN_NAME] = 'emp_driveretiquetas' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                SbSql.AppendLine("    ALTER TABLE zzsucursalesimpresoras ADD emp_driveretiquetas INT NULL DEFAULT 1 WITH VALUES; ");
                SbSql.AppendLine("END ");

                // Both template columns use the same guard and an NVARCHAR(500) default of '', so
                // existing rows start with an empty template rather than NULL.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzsucursalesimpresoras' AND [COLUMN_NAME] = 'emp_templatenumerico' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                SbSql.AppendLine("    ALTER TABLE zzsucursalesimpresoras ADD emp_templatenumerico NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ");
                SbSql.AppendLine("END ");

                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzsucursalesimpresoras' AND [COLUMN_NAME] = 'emp_templatenumericoalfa' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                SbSql.AppendLine("    ALTER TABLE zzsucursalesimpresoras ADD emp_templatenumericoalfa NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ");
                SbSql.AppendLine("END ");

                // Dropping and recreating catvcolores wipes any colours added since the last run.
                // After this script, the table holds only the 30 rows inserted below.
                SbSql.AppendLine("DROP TABLE IF EXISTS catvcolores; ");
                SbSql.AppendLine("CREATE TABLE catvcolores ");
                SbSql.AppendLine("(");
                SbSql.AppendLine("    catc_id INT, ");
                SbSql.AppendLine("    catc_consecutivo BIGINT, ");
                SbSql.AppendLine("    catc_nombre NVARCHAR(500), ");
                SbSql.AppendLine("    catc_clave NVARCHAR(100), ");
                SbSql.AppendLine("    catc_a INT, ");
                SbSql.AppendLine("    catc_r INT, ");
                SbSql.AppendLine("    catc_g INT, ");
                SbSql.AppendLine("    catc_b INT, ");
                SbSql.AppendLine("    catc_comentarios NVARCHAR(MAX), ");
                SbSql.AppendLine("    catc_status TINYINT ");
                SbSql.AppendLine("); ");

                // Both indexes are non-unique and the table declares no primary key, so nothing at
                // the database level stops two rows from sharing a catc_id. The index names repeat
                // the column names, which is allowed because index names only need to be unique
                // within their table.
                SbSql.AppendLine("CREATE NONCLUSTERED INDEX catc_id ON catvcolores(catc_id); ");
                SbSql.AppendLine("CREATE NONCLUSTERED INDEX catc_consecutivo ON catvcolores(catc_consecutivo); ");

                SbSql.AppendLine("DELETE FROM catvcolores; ");

                // Thirty seed rows follow, with catc_id running 1 to 30 without gaps. In every
                // row, catc_consecutivo is 0, catc_a is 255, catc_comentarios is N'' and
                // catc_status is 1. The catc_r, catc_g and catc_b values all fall between 0 and
                // 255. For example, the row with id 9 (N'ROJO') stores 255, 0, 0 and the row with
                // id 28 (N'NEGRO') stores 0, 0, 0.
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(1, 0, N'ROJO NARANJA', N'RJNA', 255, 255, 128, 128, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(2, 0, N'AMARILLO', N'AM', 255, 255, 255, 128, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(3, 0, N'VERDE BRILLANTE', N'VRDB', 255, 128, 255, 128, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(4, 0, N'VERDE', N'VRDE', 255, 0, 255, 128, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(5, 0, N'TURQUESA', N'TRQS', 255, 128, 255, 255, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(6, 0, N'AZUL CLARO', N'AZLC', 255, 0, 128, 255, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(7, 0, N'ROSA CLARO', N'RSCL', 255, 255, 128, 192, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(8, 0, N'ROSA MEXICANO', N'RSMX', 255, 255, 128, 255, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(9, 0, N'ROJO', N'ROJO', 255, 255, 0, 0, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(10, 0, N'AMARILLO CANARIO', N'AMC', 255, 255, 255, 0, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(11, 0, N'VERDE AZUL', N'VRDA', 255, 0, 128, 192, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(12, 0, N'VIOLETA OSCURO', N'VILO', 255, 128, 128, 192, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(13, 0, N'ROSA BRILLANTE', N'RSBR', 255, 255, 0, 255, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(14, 0, N'MARRON', N'MRRN', 255, 128, 64, 64, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(15, 0, N'NARANJA', N'NRJA', 255, 255, 128, 64, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(16, 0, N'VERDE OSCURO', N'VRDN', 255, 0, 128, 128, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(17, 0, N'VERDE RADIANTE', N'VRDR', 255, 0, 255, 64, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(18, 0, N'AZUL VIOLETA', N'AZLV', 255, 128, 128, 255, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(19, 0, N'GUINDA', N'GIND', 255, 128, 0, 64, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(20, 0, N'ROJO ROSADO', N'RJRO', 255, 255, 0, 128, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(21, 0, N'MARRON OSCURO', N'MRRO', 255, 128, 0, 0, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(22, 0, N'AZUL', N'AZL', 255, 0, 0, 255, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(23, 0, N'VIOLETA', N'VILT', 255, 128, 0, 255, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(24, 0, N'GRIS', N'GRIS', 255, 128, 128, 128, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(25, 0, N'VERDE OLIVA', N'VRDO', 255, 128, 128, 0, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(26, 0, N'AZUL MARINO', N'AZLM', 255, 0, 0, 160, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(27, 0, N'VINO', N'VINO', 255, 64, 0, 64, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(28, 0, N'NEGRO', N'NGRO', 255, 0, 0, 0, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(29, 0, N'MORADO OSCURO', N'MORO', 255, 64, 0, 128, N'', 1); ");
                SbSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(30, 0, N'MARRON MADERA', N'MRRM', 255, 128, 64, 0, N'', 1); ");

                // catvtallas is recreated with no seed rows, so after this script the size
                // catalogue is empty until other code fills it.
                SbSql.AppendLine("DROP TABLE IF EXISTS catvtallas; ");
                SbSql.AppendLine("CREATE TABLE catvtallas ");
                SbSql.AppendLine("(");
                SbSql.AppendLine("    catt_id INT, ");
                SbSql.AppendLine("    catt_consecutivo BIGINT, ");
                SbSql.AppendLine("    catt_nombre NVARCHAR(500), ");
                SbSql.AppendLine("    catt_clave NVARCHAR(100), ");
                SbSql.AppendLine("    catt_comentarios NVARCHAR(MAX), ");
                SbSql.AppendLine("    catt_status TINYINT ");
                SbSql.AppendLine("); ");

                SbSql.AppendLine("CREATE NONCLUSTERED INDEX catt_id ON catvtallas(catt_id); ");
                SbSql.AppendLine("CREATE NONCLUSTERED INDEX catt_consecutivo ON catvtallas(catt_consecutivo); ");

                // catvmateriales follows the same pattern as catvtallas: dropped, recreated with
                // the same column layout under a catm_ prefix, indexed, and left empty.
                SbSql.AppendLine("DROP TABLE IF EXISTS catvmateriales; ");
                SbSql.AppendLine("CREATE TABLE catvmateriales ");
                SbSql.AppendLine("(");
                SbSql.AppendLine("    catm_id INT, ");
                SbSql.AppendLine("    catm_consecutivo BIGINT, ");
                SbSql.AppendLine("    catm_nombre NVARCHAR(500), ");
                SbSql.AppendLine("    catm_clave NVARCHAR(100), ");
                SbSql.AppendLine("    catm_comentarios NVARCHAR(MAX), ");
                SbSql.AppendLine("    catm_status TINYINT ");
                SbSql.AppendLine("); ");

                SbSql.AppendLine("CREATE NONCLUSTERED INDEX catm_id ON catvmateriales(catm_id); ");
                SbSql.AppendLine("CREATE NONCLUSTERED INDEX catm_consecutivo ON catvmateriales(catm_consecutivo); ");

                // The at_idtallacat, at_idcolorcat and at_idmaterialcat columns are plain INTs
                // with no foreign key constraints. The database does not check them against the
                // catalogue tables above, so any id, including 0 or one that does not exist, is
                // accepted.
                SbSql.AppendLine("DROP TABLE IF EXISTS articulostallas; ");
                SbSql.AppendLine("CREATE TABLE articulostallas ");
                SbSql.AppendLine("(");
                SbSql.AppendLine("    at_idtalla INT, ");
                SbSql.AppendLine("    at_idarticulo INT, ");
                SbSql.AppendLine("    at_idtallacat INT, ");
                SbSql.AppendLine("    at_idcolorcat INT, ");
                SbSql.AppendLine("    at_idmaterialcat INT, ");
                SbSql.AppendLine("    at_codigoid NVARCHAR(100), ");
                SbSql.AppendLine("    at_codigoclave NVARCHAR(100), ");
                SbSql.AppendLine("    at_nombre NVARCHAR(300), ");
                SbSql.AppendLine("    at_status TINYINT ");
                SbSql.AppendLine("); ");

                // Only at_idtalla and at_idarticulo are indexed, so queries that filter on the
                // catalogue id columns or the code columns get no index help.
                SbSql.AppendLine("CREATE NONCLUSTERED INDEX at_idtalla ON articulostallas(at_idtalla); ");
                SbSql.AppendLine("CREATE NONCLUSTERED INDEX at_idarticulo ON articulostallas(at_idarticulo); ");

                // All cost, margin, price and discount columns are NVARCHAR(14), not numeric, so
                // they hold text. Comparing or sorting them without converting is done character
                // by character: '10.00' sorts before '9.00' because '1' comes before '9'. Any
                // arithmetic needs a conversion that fails on text that is not a number.
                SbSql.AppendLine("DROP TABLE IF EXISTS sucursalespreciostallas; ");
                SbSql.AppendLine("CREATE TABLE sucursalespreciostallas ");
                SbSql.AppendLine("(");
                SbSql.AppendLine("    atp_id INT, ");
                SbSql.AppendLine("    atp_idarticulo INT, ");
                SbSql.AppendLine("    atp_idsucursal INT, ");
                SbSql.AppendLine("    atp_idhorario INT, ");
                SbSql.AppendLine("    atp_activoventa TINYINT, ");
                SbSql.AppendLine("    atp_tipocambio NVARCHAR(10), ");
                SbSql.AppendLine("    atp_costopresentacion NVARCHAR(14), ");
                SbSql.AppendLine("    atp_costounidad NVARCHAR(14), ");
                SbSql.AppendLine("    atp_costopresentacionm1 NVARCHAR(14), ");
                SbSql.AppendLine("    atp_costounidadm1 NVARCHAR(14), ");
                SbSql.AppendLine("    atp_margen NVARCHAR(14), ");
                SbSql.AppendLine("    atp_precio NVARCHAR(14), ");
                SbSql.AppendLine("    atp_preciom1 NVARCHAR(14), ");
                SbSql.AppendLine("    atp_descuento NVARCHAR(14), ");
                SbSql.AppendLine("    atp_precionuevo NVARCHAR(14), ");
                SbSql.AppendLine("    atp_precionuevom1 NVARCHAR(14), ");
                SbSql.AppendLine("    atp_ultimaventa DATETIME, ");
                SbSql.AppendLine("    atp_ultimacompra DATETIME, ");
                SbSql.AppendLine("    atp_idcliente INT, ");
                SbSql.AppendLine("    atp_idproveedor INT ");
                SbSql.AppendLine("); ");

                // This is a single composite index with atp_id first, then atp_idsucursal, then
                // atp_idhorario. It helps lookups that filter on atp_id, alone or with the later
                // columns. It does not help queries that filter only on atp_idsucursal or
                // atp_idhorario.
                SbSql.AppendLine("CREATE NONCLUSTERED INDEX atp_id ON sucursalespreciostallas(atp_id, atp_idsucursal, atp_idhorario); ");

                // artinvpentallas is recreated empty on every run, so any pending rows in it are
                // discarded. As with the price table, ipt_cantidad is stored as NVARCHAR(14) text.
                SbSql.AppendLine("DROP TABLE IF EXISTS artinvpentallas; ");
                SbSql.AppendLine("CREATE TABLE artinvpentallas ");
                SbSql.AppendLine("(");
                SbSql.AppendLine("    ipt_idtemp INT, ");
                SbSql.AppendLine("    ipt_idsucursal INT, ");
                SbSql.AppendLine("    ipt_idterminal INT, ");
                SbSql.AppendLine("    ipt_idtalla INT, ");
                SbSql.AppendLine("    ipt_idalmacen INT, ");
                SbSql.AppendLine("    ipt_cantidad NVARCHAR(14), ");
                SbSql.AppendLine("    ipt_restar TINYINT");
                SbSql.AppendLine("); ");

                // Only ipt_idtemp is indexed, so lookups by ipt_idsucursal, ipt_idterminal or
                // ipt_idtalla scan the table.
                SbSql.AppendLine("CREATE NONCLUSTERED INDEX ipt_idtemp ON artinvpentallas(ipt_idtemp); ");

                // The tag passed to FinSql is the method-name suffix with the leading 7 separated
                // by a hyphen. It is the only text that tells the finished scripts apart.
                SbSql.AppendLine(ClassC.FinSql("7-15072025"));
                // If saving fails, LlamarSpLocal is never reached and the method returns false. At
                // that point upsql has already been dropped, so no procedure by that name remains.
                bRespuesta = ClassC.GuardarSpLocal(SbSql.ToString());
                if (bRespuesta)
                {
                    bRespuesta = ClassC.LlamarSpLocal("upsql");
                }
            }

            // bRespuesta is true only when the drop, the save and the call all returned true.
            return bRespuesta;
        }

        /// <summary>
        /// Runs the same drop, save and call sequence, but the text holds only what InicioSql and
        /// FinSql return, with the tag "7-16072025" in between. No table or column is touched by
        /// statements built here.
        /// </summary>
        public bool GuardarSql7_16072025()
        {
            StringBuilder SbSql = new StringBuilder();

            bool bRespuesta = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bRespuesta)
            {
                SbSql.AppendLine(ClassC.InicioSql("upsql"));

                SbSql.AppendLine(ClassC.FinSql("7-16072025"));
                bRespuesta = ClassC.GuardarSpLocal(SbSql.ToString());
                if (bRespuesta)
                {
                    bRespuesta = ClassC.LlamarSpLocal("upsql");
                }
            }

            return bRespuesta;
        }

        /// <summary>
        /// Same shape as the method above: only the InicioSql and FinSql text, with the tag
        /// "7-01092025".
        /// </summary>
        public bool GuardarSql7_01092025()
        {
            StringBuilder SbSql = new StringBuilder();

            bool bRespuesta = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bRespuesta)
            {
                SbSql.AppendLine(ClassC.InicioSql("upsql"));

                SbSql.AppendLine(ClassC.FinSql("7-01092025"));
                bRespuesta = ClassC.GuardarSpLocal(SbSql.ToString());
                if (bRespuesta)
                {
                    bRespuesta = ClassC.LlamarSpLocal("upsql");
                }
            }

            return bRespuesta;
        }

        /// <summary>
        /// This method and the ones after it use early returns instead of a bRespuesta chain. The
        /// result is the same: false from the first ClassC call that fails, with later calls
        /// skipped. This one drops three columns, adds amb_idarticulocomun, rebuilds areasdetrabajo
        /// with one default row, and renames four ori_ventanaventa values in jalmenia.
        /// </summary>
        public bool GuardarSql7_02092025()
        {

            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var SbSql = new System.Text.StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            // DROP COLUMN IF EXISTS lets each of these three statements succeed whether or not the
            // column is present, so running the script again does not fail here. Any data held in
            // those columns is lost.
            SbSql.AppendLine("ALTER TABLE zzambienteventas DROP COLUMN IF EXISTS amb_imprimirm1m2; ");
            SbSql.AppendLine("ALTER TABLE zzambienteventas DROP COLUMN IF EXISTS amb_imprimircambiom1m2; ");
            SbSql.AppendLine("ALTER TABLE zzareasdeproduccion DROP COLUMN IF EXISTS are_mostrarencitas; ");

            // Adds amb_idarticulocomun only when it is missing. The default 0 is written into
            // existing rows because of WITH VALUES.
            SbSql.AppendLine("IF NOT EXISTS ");
            SbSql.AppendLine("( ");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_idarticulocomun' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            SbSql.AppendLine("    ALTER TABLE zzambientearticulos ADD amb_idarticulocomun INT NULL DEFAULT 0 WITH VALUES; ");
            SbSql.AppendLine("END ");


            // areasdetrabajo is dropped and recreated on every run, so work areas created after a
            // previous run are lost. Only the single row inserted below remains.
            SbSql.AppendLine("DROP TABLE IF EXISTS areasdetrabajo; ");
            SbSql.AppendLine("CREATE TABLE areasdetrabajo ");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    aret_id INT, ");
            SbSql.AppendLine("    aret_consecutivo BIGINT, ");
            SbSql.AppendLine("    aret_nombre NVARCHAR(300), ");
            SbSql.AppendLine("    aret_agenda TINYINT, ");
            SbSql.AppendLine("    aret_status TINYINT ");
            SbSql.AppendLine("); ");

            SbSql.AppendLine("CREATE NONCLUSTERED INDEX aret_id ON areasdetrabajo(aret_id); ");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX aret_consecutivo ON areasdetrabajo(aret_consecutivo); ");

            // Seeds one row with aret_id 1, aret_consecutivo 0, aret_agenda 1 and aret_status 1.
            // Since the table was just recreated, this row is never duplicated by a rerun.
            SbSql.AppendLine("INSERT INTO areasdetrabajo(aret_id,aret_consecutivo,aret_nombre,aret_agenda,aret_status) VALUES(1,0,'POR DEFECTO',1,1); ");

            // Each UPDATE matches a different old value, so the four renames do not affect one
            // another and their order does not matter. A row already renamed no longer matches its
            // WHERE clause, so a rerun changes nothing. For example, 'RESTAURANT-1 MONITOR'
            // becomes 'RESTAURANTE PANTALLA'.
            SbSql.AppendLine("UPDATE jalmenia SET ori_ventanaventa = 'RESTAURANTE' WHERE ori_ventanaventa = 'RESTAURANT-1'; ");
            SbSql.AppendLine("UPDATE jalmenia SET ori_ventanaventa = 'RESTAURANTE COMANDERO' WHERE ori_ventanaventa = 'RESTAURANT-1 COMANDERO'; ");
            SbSql.AppendLine("UPDATE jalmenia SET ori_ventanaventa = 'RESTAURANTE PANTALLA' WHERE ori_ventanaventa = 'RESTAURANT-1 MONITOR'; ");
            SbSql.AppendLine("UPDATE jalmenia SET ori_ventanaventa = 'RESTAURANTE RECEPCION' WHERE ori_ventanaventa = 'RESTAURANT-1 RECEPCION'; ");

            SbSql.AppendLine(ClassC.FinSql("7-02092025"));
            // A failed save returns false before the call, leaving no upsql in place. A failed
            // call also returns false.
            if (!ClassC.GuardarSpLocal(SbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }

        /// <summary>
        /// The text holds only what InicioSql and FinSql return, with the tag "7-03092025". The
        /// drop, save and call still run, and each can fail the method.
        /// </summary>
        public bool GuardarSql7_03092025()
        {
            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var SbSql = new System.Text.StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            SbSql.AppendLine(ClassC.FinSql("7-03092025"));
            if (!ClassC.GuardarSpLocal(SbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }

        /// <summary>
        /// Adds bas_lecturarapida to zzbasculas when it is missing. WITH VALUES fills existing rows
        /// with 0.
        /// </summary>
        public bool GuardarSql7_04092025()
        {
            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var SbSql = new System.Text.StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            SbSql.AppendLine("IF NOT EXISTS ");
            SbSql.AppendLine("( ");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzbasculas' AND [COLUMN_NAME] = 'bas_lecturarapida' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            SbSql.AppendLine("    ALTER TABLE zzbasculas ADD bas_lecturarapida TINYINT NULL DEFAULT 0 WITH VALUES; ");
            SbSql.AppendLine("END ");

            SbSql.AppendLine(ClassC.FinSql("7-04092025"));
            if (!ClassC.GuardarSpLocal(SbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }

        /// <summary>
        /// Rebuilds a temporary payment table, adds ticr_idtemp to the main received-payment table,
        /// and drops two cut tables. It also removes tic_cambio from four ticket tables.
        /// </summary>
        public bool GuardarSql7_05092025()
        {
            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var SbSql = new System.Text.StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            // 1) Tabla temporal
            SbSql.AppendLine("DROP TABLE IF EXISTS ticketsformasdepagorecibidatemp; ");
            // Amounts here use DECIMAL(12,2) and the exchange rate uses DECIMAL(14,4). The drop
            // just before this statement means any rows left in the temporary table are discarded
            // on each run.
            SbSql.AppendLine("CREATE TABLE ticketsformasdepagorecibidatemp ");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    ticr_idtemp INT, ");
            SbSql.AppendLine("    ticr_idformapago INT, ");
            SbSql.AppendLine("    ticr_cantidad DECIMAL(12,2), ");
            SbSql.AppendLine("    ticr_cantidadm1 DECIMAL(12,2), ");
            SbSql.AppendLine("    ticr_idmoneda INT, ");
            SbSql.AppendLine("    ticr_tipocambio DECIMAL(14,4), ");
            SbSql.AppendLine("    ticr_referencia NVARCHAR(MAX) ");
            SbSql.AppendLine(");");

            // 2) ticr_idtemp en principal
            SbSql.AppendLine("IF NOT EXISTS ");
            // Existing rows in ticketsformasdepagorecibida receive ticr_idtemp = 1 through WITH
            // VALUES. New inserts that omit the column also get 1 from the default constraint.
            SbSql.AppendLine("( ");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsformasdepagorecibida' AND [COLUMN_NAME] = 'ticr_idtemp' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            SbSql.AppendLine("    ALTER TABLE ticketsformasdepagorecibida ADD ticr_idtemp INT NULL DEFAULT 1 WITH VALUES; ");
            SbSql.AppendLine("END ");

            // 3) Drop tablas de cortes
            SbSql.AppendLine("DROP TABLE IF EXISTS cortesformapagorecibido; ");
            // Both cut tables are dropped together with all their rows, and neither is recreated
            // in this script.
            SbSql.AppendLine("DROP TABLE IF EXISTS cortesformapagoentregado; ");

            // 4) Drop columna tic_cambio
            SbSql.AppendLine("ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_cambio; ");
            // With IF EXISTS, each of these four drops succeeds whether the column was already
            // removed or never existed in that table.
            SbSql.AppendLine("ALTER TABLE ta1tickets DROP COLUMN IF EXISTS tic_cambio; ");
            SbSql.AppendLine("ALTER TABLE ta2tcancel DROP COLUMN IF EXISTS tic_cambio; ");
            SbSql.AppendLine("ALTER TABLE tickets3dev DROP COLUMN IF EXISTS tic_cambio; ");

            // The tag "7-05092025" ends the text. Saving and calling follow in the same fail-fast
            // order as the other methods.
            SbSql.AppendLine(ClassC.FinSql("7-05092025"));

            if (!ClassC.GuardarSpLocal(SbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }

        /// <summary>
        /// Removes tic_cambio from the tickets table, which was not among the four tables handled
        /// by GuardarSql7_05092025.
        /// </summary>
        public bool GuardarSql7_06092025()
        {
            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var SbSql = new System.Text.StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            // IF EXISTS makes this a no-op when tickets has no tic_cambio column, so repeated runs
            // succeed.
            SbSql.AppendLine("ALTER TABLE tickets DROP COLUMN IF EXISTS tic_cambio; ");

            SbSql.AppendLine(ClassC.FinSql("7-06092025"));

            if (!ClassC.GuardarSpLocal(SbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }

        /// <summary>
        /// Adds two flag columns to zzambienteventas, each guarded separately, so one can be added
        /// even when the other already exists.
        /// </summary>
        public bool GuardarSql7_07092025()
        {
            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var SbSql = new System.Text.StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            // Agregar columna amb_imprimirdescuentoimporte
            SbSql.AppendLine("IF NOT EXISTS ");
            // Both new columns are TINYINT with default 0, and WITH VALUES writes 0 into every
            // existing row.
            SbSql.AppendLine("( ");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimirdescuentoimporte' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            SbSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_imprimirdescuentoimporte TINYINT NULL DEFAULT 0 WITH VALUES; ");
            SbSql.AppendLine("END ");

            // Agregar columna amb_imprimirvendedor
            SbSql.AppendLine("IF NOT EXISTS ");
            SbSql.AppendLine("( ");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimirvendedor' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            SbSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_imprimirvendedor TINYINT NULL DEFAULT 0 WITH VALUES; ");
            SbSql.AppendLine("END ");

            SbSql.AppendLine(ClassC.FinSql("7-07092025"));

            if (!ClassC.GuardarSpLocal(SbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }

        /// <summary>
        /// Adds amb_eliminarceroinicialencodigo to zzambienteventas when it is missing, with
        /// existing rows set to 0.
        /// </summary>
        public bool GuardarSql7_08092025()
        {
            if (!ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;")) return false;

            var SbSql = new System.Text.StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));

            SbSql.AppendLine("IF NOT EXISTS ");
            SbSql.AppendLine("( ");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_eliminarceroinicialencodigo' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            SbSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_eliminarceroinicialencodigo TINYINT NULL DEFAULT 0 WITH VALUES; ");
            SbSql.AppendLine("END ");

            SbSql.AppendLine(ClassC.FinSql("7-08092025"));

            // As in every method here, a false from the save or the call becomes the return value,
            // and the call runs only after a successful save.
            if (!ClassC.GuardarSpLocal(SbSql.ToString())) return false;
            if (!ClassC.LlamarSpLocal("upsql")) return false;
            return true;
        }

    }
}
