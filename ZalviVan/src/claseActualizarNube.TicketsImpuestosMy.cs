/*
 * Applies a series of numbered schema steps, each a public method that builds one SQL script as a
 * string and hands it on. Every method starts the text with ClassC.InicioMy("upmy"), appends its
 * own DROP, CREATE, ALTER or UPDATE statements, closes it with ClassC.FinMy and a tag matching the
 * method's name suffix, and passes the result to ClassC.GuardarSpNubeMy. Only when that returns
 * true does it call ClassC.LlamarSpNubeMy("upmy"), and the method returns whichever of the two
 * results came last. The steps build on each other: AFTER clauses place new columns behind columns
 * that earlier steps added, and later steps rename or fill columns that earlier steps created, so
 * callers need to run them in ascending order.
 */
using System;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Recreates the cortescomisiones table from scratch. The script drops the table first, so
        /// any rows it held are gone after each run, and the CREATE then builds the full column
        /// list below.
        /// </summary>
        public bool GuardarMy6_09012024v55()
        {
            // The script starts with the InicioMy text, and every later piece is appended to this
            // one string.
            string @Sql = ClassC.InicioMy("upmy");

            // Each statement ends with a semicolon and Environment.NewLine, so the next statement
            // starts on its own line in the combined script.
            @Sql = @Sql + "DROP TABLE IF EXISTS cortescomisiones; " + Environment.NewLine;
            // IF NOT EXISTS cannot skip anything here because the DROP has just run, so the whole
            // definition is built every time.
            @Sql = @Sql + "CREATE TABLE IF NOT EXISTS cortescomisiones ";
            @Sql = @Sql + "( ";
            @Sql = @Sql + "    corc_idsucursal INT, ";
            @Sql = @Sql + "    corc_idterminal INT, ";
            @Sql = @Sql + "    corc_idticket INT, ";
            @Sql = @Sql + "    corc_idtemp INT, ";
            @Sql = @Sql + "    corc_fecha DATETIME, ";
            @Sql = @Sql + "    corc_idarticulo INT, ";
            // VARCHAR(300) counts characters, not bytes, so a name of up to 300 characters fits.
            @Sql = @Sql + "    corc_articulo VARCHAR(300), ";
            @Sql = @Sql + "    corc_idmoneda INT, ";
            // The tab at the end of this piece is only whitespace to the SQL parser. DECIMAL(14,
            // 4) holds ten integer digits and four decimals, so a value such as 17.12345 is stored
            // rounded to 17.1235.
            @Sql = @Sql + "    corc_tipocambio DECIMAL(14, 4),\t";
            // DECIMAL(12,2) keeps two decimals and at most ten integer digits, so the largest
            // amount it can hold is 9999999999.99.
            @Sql = @Sql + "    corc_importe DECIMAL(12,2), ";
            @Sql = @Sql + "    corc_importem1 DECIMAL(12,2), ";
            @Sql = @Sql + "    corc_idtipo INT, ";
            @Sql = @Sql + "    corc_tipo VARCHAR(300), ";
            // corc_comision is text of up to 14 characters rather than a number, so sorting or
            // comparing it works character by character: '9' sorts after '10'.
            @Sql = @Sql + "    corc_comision VARCHAR(14), ";
            @Sql = @Sql + "    corc_idcliente INT, ";
            @Sql = @Sql + "    corc_nombrecliente VARCHAR(300), ";
            @Sql = @Sql + "    corc_idcajero INT, ";
            @Sql = @Sql + "    corc_nombrecajero VARCHAR(300), ";
            @Sql = @Sql + "    corc_idvendedor INT, ";
            @Sql = @Sql + "    corc_nombrevendedor VARCHAR(300), ";
            // corc_idcortex and corc_idcortez are separate columns, and each gets its own index
            // below together with sucursal and terminal.
            @Sql = @Sql + "    corc_idcortex INT, ";
            @Sql = @Sql + "    corc_idcortez INT, ";
            @Sql = @Sql + "    corc_enviado TINYINT, ";
            // Both indexes are non-unique and share the leading pair corc_idsucursal,
            // corc_idterminal, differing only in the third column. A lookup by sucursal and
            // terminal can use either one, but filtering on the third column alone cannot use
            // them.
            @Sql = @Sql + "    KEY corc_idsucursalx (corc_idsucursal,corc_idterminal,corc_idcortex), ";
            // This is the last entry in the list, so it has no trailing comma; anything added
            // after it needs a comma on this line first.
            @Sql = @Sql + "    KEY corc_idsucursalz (corc_idsucursal,corc_idterminal,corc_idcortez) ";
            // In MySQL, utf8 is the three-byte form, so characters outside the Basic Multilingual
            // Plane, such as most emoji, cannot be stored here. No primary key is declared, so
            // duplicate rows are accepted.
            @Sql = @Sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            // Closes the script with this step's own tag; each method passes a different tag that
            // matches the suffix of its name.
            @Sql = @Sql + ClassC.FinMy("6-09012024v55");

            // Hands the finished script to GuardarSpNubeMy; a false result skips the follow-up
            // call and is returned unchanged.
            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                // Runs only after a successful save, and its result replaces Guardar, so the
                // method returns true only when both calls returned true.
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            // A false result does not tell the caller whether the save failed or the follow-up
            // call failed.
            return Guardar;
        }
        /// <summary>
        /// Adds tici_m2 to ticketsivasimpuestos directly after tici_descripcion. That column has to
        /// exist when this step runs, and step v70 renames it to tici_impuesto, so this step must
        /// come before v70.
        /// </summary>
        public bool GuardarMy6_09012024v56()
        {
            string @Sql = ClassC.InicioMy("upmy");

            // IF NOT EXISTS makes a repeat run leave an existing tici_m2 in place instead of
            // failing with a duplicate-column error.
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_m2 TINYINT AFTER tici_descripcion; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v56");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Places tici_tipocambio after tici_m2, so it depends on v56 having run; the DECIMAL(14,4)
        /// type matches the four-decimal columns used elsewhere in this document.
        /// </summary>
        public bool GuardarMy6_09012024v57()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_tipocambio DECIMAL(14,4) AFTER tici_m2; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v57");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Continues the chain by putting tici_base after the tici_tipocambio column that v57 adds.
        /// </summary>
        public bool GuardarMy6_09012024v58()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_base DECIMAL(12,2) AFTER tici_tipocambio; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v58");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// tici_traslado goes after tici_base from v58, so after v58 to v60 the three columns stand
        /// in the order base, traslado, total.
        /// </summary>
        public bool GuardarMy6_09012024v59()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_traslado DECIMAL(12,2) AFTER tici_base; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v59");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// tici_total closes the first set of three after tici_traslado.
        /// </summary>
        public bool GuardarMy6_09012024v60()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_total DECIMAL(12,2) AFTER tici_traslado; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v60");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Starts the m1 set with tici_basem1 after tici_total. No tici_trasladom1 is added as a
        /// new column; v70 creates it by renaming tici_importe, so that column keeps its old
        /// values.
        /// </summary>
        public bool GuardarMy6_09012024v61()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_basem1 DECIMAL(12,2) AFTER tici_total; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v61");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// tici_totalm1 goes right after tici_basem1.
        /// </summary>
        public bool GuardarMy6_09012024v62()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_totalm1 DECIMAL(12,2) AFTER tici_basem1; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v62");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Starts the m2 set after tici_totalm1. Unlike the m1 set, this set adds base, traslado
        /// and total all as new columns across v63 to v65.
        /// </summary>
        public bool GuardarMy6_09012024v63()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_basem2 DECIMAL(12,2) AFTER tici_totalm1; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v63");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// tici_trasladom2 follows tici_basem2 from v63.
        /// </summary>
        public bool GuardarMy6_09012024v64()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_trasladom2 DECIMAL(12,2) AFTER tici_basem2; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v64");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// tici_totalm2 closes the m2 set, and the identifier columns added from v66 on go after
        /// it.
        /// </summary>
        public bool GuardarMy6_09012024v65()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_totalm2 DECIMAL(12,2) AFTER tici_trasladom2; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v65");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// The INT identifier columns start here; v67 to v69 add tici_idmarca, tici_idcla1 and
        /// tici_idcla2 after it, one at a time.
        /// </summary>
        public bool GuardarMy6_09012024v66()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_idarticulo INT AFTER tici_totalm2; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v66");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// tici_idmarca goes after tici_idarticulo from v66.
        /// </summary>
        public bool GuardarMy6_09012024v67()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_idmarca INT AFTER tici_idarticulo; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v67");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// tici_idcla1 goes after tici_idmarca from v67.
        /// </summary>
        public bool GuardarMy6_09012024v68()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_idcla1 INT AFTER tici_idmarca; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v68");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// tici_idcla2 is the last column of the chain and goes after tici_idcla1.
        /// </summary>
        public bool GuardarMy6_09012024v69()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos ADD COLUMN IF NOT EXISTS tici_idcla2 INT AFTER tici_idcla1; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v69");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Fills the fourteen columns added by v56 to v69 and then renames two older columns. The
        /// UPDATE names every one of those new columns, so it only succeeds on a table where all of
        /// those steps have already run.
        /// </summary>
        public bool GuardarMy6_09012024v70()
        {
            string @Sql = ClassC.InicioMy("upmy");

            // There is no WHERE clause, so the UPDATE writes to every row of ticketsivasimpuestos.
            @Sql = @Sql + "UPDATE ticketsivasimpuestos SET ";
            // Each row ends with tici_m2 = 0 and 1 in each of the other thirteen columns, whatever
            // it held before; a row whose tici_base was NULL or 250.00 ends with tici_base = 1.00.
            @Sql = @Sql + "tici_m2 = 0, ";
            @Sql = @Sql + "tici_tipocambio = 1, ";
            @Sql = @Sql + "tici_base = 1, ";
            @Sql = @Sql + "tici_traslado = 1, ";
            @Sql = @Sql + "tici_total = 1, ";
            @Sql = @Sql + "tici_basem1 = 1, ";
            @Sql = @Sql + "tici_totalm1 = 1, ";
            @Sql = @Sql + "tici_basem2 = 1, ";
            @Sql = @Sql + "tici_trasladom2 = 1, ";
            @Sql = @Sql + "tici_totalm2 = 1, ";
            @Sql = @Sql + "tici_idarticulo = 1, ";
            @Sql = @Sql + "tici_idmarca = 1, ";
            @Sql = @Sql + "tici_idcla1 = 1, ";
            @Sql = @Sql + "tici_idcla2 = 1; " + Environment.NewLine;

            // Renames tici_importe to tici_trasladom1 and keeps its stored values, converted to
            // DECIMAL(12,2). Because this runs after the UPDATE, those values are not overwritten
            // with 1. IF EXISTS lets a repeat run go through once the old name is gone.
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos CHANGE COLUMN IF EXISTS tici_importe tici_trasladom1 DECIMAL(12,2); " + Environment.NewLine;
            // Renames tici_descripcion to tici_impuesto as VARCHAR(50). The column keeps its
            // position, so tici_m2, which v56 placed after tici_descripcion, now follows
            // tici_impuesto.
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestos CHANGE COLUMN IF EXISTS tici_descripcion tici_impuesto VARCHAR(50); " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v70");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Recreates ticketsretenciones as an empty table. Its columns mirror the reworked
        /// ticketsivasimpuestos, with ticr_retencion in the place that tici_traslado holds in each
        /// of the plain, m1 and m2 sets.
        /// </summary>
        public bool GuardarMy6_09012024v71()
        {
            string @Sql = ClassC.InicioMy("upmy");

            // Dropping first discards any existing rows of this table on every run.
            @Sql = @Sql + "DROP TABLE IF EXISTS ticketsretenciones; " + Environment.NewLine;
            @Sql = @Sql + "CREATE TABLE IF NOT EXISTS ticketsretenciones ";
            @Sql = @Sql + "( ";
            @Sql = @Sql + "    ticr_idticket INT, ";
            @Sql = @Sql + "    ticr_idsucursal INT, ";
            @Sql = @Sql + "    ticr_idterminal INT, ";
            @Sql = @Sql + "    ticr_idimpuesto INT, ";
            @Sql = @Sql + "    ticr_impuesto VARCHAR(50), ";
            @Sql = @Sql + "    ticr_base DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_retencion DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_total DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_basem1 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_retencionm1 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_totalm1 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_basem2 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_retencionm2 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_totalm2 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_idarticulo INT, ";
            @Sql = @Sql + "    ticr_idmarca INT, ";
            @Sql = @Sql + "    ticr_idcla1 INT, ";
            @Sql = @Sql + "    ticr_idcla2 INT, ";
            // The index is non-unique and starts with ticr_idticket, so several rows per ticket
            // are allowed. A query that filters only on ticr_idsucursal or ticr_idterminal cannot
            // use it, because the index serves lookups on its leading columns.
            @Sql = @Sql + "    KEY ticr_idticket (ticr_idticket,ticr_idsucursal,ticr_idterminal) ";
            @Sql = @Sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v71");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Does to ticketscanceladosivasimpuestos, in one script, what v56 to v70 do to
        /// ticketsivasimpuestos step by step.
        /// </summary>
        public bool GuardarMy6_09012024v72()
        {
            string @Sql = ClassC.InicioMy("upmy");

            // Each AFTER names the column added one line earlier, and the UPDATE below names every
            // new column, so these ADD statements must stay in this order and ahead of it.
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_m2 TINYINT AFTER tici_descripcion; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_tipocambio DECIMAL(14,4) AFTER tici_m2; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_base DECIMAL(12,2) AFTER tici_tipocambio; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_traslado DECIMAL(12,2) AFTER tici_base; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_total DECIMAL(12,2) AFTER tici_traslado; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_basem1 DECIMAL(12,2) AFTER tici_total; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_totalm1 DECIMAL(12,2) AFTER tici_basem1; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_basem2 DECIMAL(12,2) AFTER tici_totalm1; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_trasladom2 DECIMAL(12,2) AFTER tici_basem2; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_totalm2 DECIMAL(12,2) AFTER tici_trasladom2; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_idarticulo INT AFTER tici_totalm2; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_idmarca INT AFTER tici_idarticulo; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_idcla1 INT AFTER tici_idmarca; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos ADD COLUMN IF NOT EXISTS tici_idcla2 INT AFTER tici_idcla1; " + Environment.NewLine;

            // The same blanket fill as v70 with no WHERE clause: every row of this table gets
            // tici_m2 = 0 and 1 in the other thirteen columns.
            @Sql = @Sql + "UPDATE ticketscanceladosivasimpuestos SET ";
            @Sql = @Sql + "tici_m2 = 0, ";
            @Sql = @Sql + "tici_tipocambio = 1, ";
            @Sql = @Sql + "tici_base = 1, ";
            @Sql = @Sql + "tici_traslado = 1, ";
            @Sql = @Sql + "tici_total = 1, ";
            @Sql = @Sql + "tici_basem1 = 1, ";
            @Sql = @Sql + "tici_totalm1 = 1, ";
            @Sql = @Sql + "tici_basem2 = 1, ";
            @Sql = @Sql + "tici_trasladom2 = 1, ";
            @Sql = @Sql + "tici_totalm2 = 1, ";
            @Sql = @Sql + "tici_idarticulo = 1, ";
            @Sql = @Sql + "tici_idmarca = 1, ";
            @Sql = @Sql + "tici_idcla1 = 1, ";
            @Sql = @Sql + "tici_idcla2 = 1; " + Environment.NewLine;

            // The renames come after the UPDATE, so the values moved from tici_importe into
            // tici_trasladom1 are not overwritten.
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos CHANGE COLUMN IF EXISTS tici_importe tici_trasladom1 DECIMAL(12,2); " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosivasimpuestos CHANGE COLUMN IF EXISTS tici_descripcion tici_impuesto VARCHAR(50); " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v72");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Recreates ticketscanceladosretenciones as an empty table. It matches ticketsretenciones
        /// from v71, except that its first column and its index start with ticr_idcancelado instead
        /// of ticr_idticket.
        /// </summary>
        public bool GuardarMy6_09012024v73()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "DROP TABLE IF EXISTS ticketscanceladosretenciones; " + Environment.NewLine;
            @Sql = @Sql + "CREATE TABLE IF NOT EXISTS ticketscanceladosretenciones ";
            @Sql = @Sql + "( ";
            @Sql = @Sql + "    ticr_idcancelado INT, ";
            @Sql = @Sql + "    ticr_idsucursal INT, ";
            @Sql = @Sql + "    ticr_idterminal INT, ";
            @Sql = @Sql + "    ticr_idimpuesto INT, ";
            @Sql = @Sql + "    ticr_impuesto VARCHAR(50), ";
            @Sql = @Sql + "    ticr_base DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_retencion DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_total DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_basem1 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_retencionm1 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_totalm1 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_basem2 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_retencionm2 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_totalm2 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_idarticulo INT, ";
            @Sql = @Sql + "    ticr_idmarca INT, ";
            @Sql = @Sql + "    ticr_idcla1 INT, ";
            @Sql = @Sql + "    ticr_idcla2 INT, ";
            // Index names only need to be unique within one table, so this name can match its
            // column without clashing with the other tables.
            @Sql = @Sql + "    KEY ticr_idcancelado (ticr_idcancelado, ticr_idsucursal, ticr_idterminal) ";
            @Sql = @Sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v73");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Runs the same add, fill and rename sequence as v72, this time on ticketsivasimpuestoscp.
        /// </summary>
        public bool GuardarMy6_09012024v74()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_m2 TINYINT AFTER tici_descripcion; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_tipocambio DECIMAL(14,4) AFTER tici_m2; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_base DECIMAL(12,2) AFTER tici_tipocambio; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_traslado DECIMAL(12,2) AFTER tici_base; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_total DECIMAL(12,2) AFTER tici_traslado; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_basem1 DECIMAL(12,2) AFTER tici_total; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_totalm1 DECIMAL(12,2) AFTER tici_basem1; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_basem2 DECIMAL(12,2) AFTER tici_totalm1; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_trasladom2 DECIMAL(12,2) AFTER tici_basem2; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_totalm2 DECIMAL(12,2) AFTER tici_trasladom2; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_idarticulo INT AFTER tici_totalm2; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_idmarca INT AFTER tici_idarticulo; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_idcla1 INT AFTER tici_idmarca; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp ADD COLUMN IF NOT EXISTS tici_idcla2 INT AFTER tici_idcla1; " + Environment.NewLine;

            // Like the UPDATE in v70 and v72, this overwrites every row, since there is no WHERE
            // clause.
            @Sql = @Sql + "UPDATE ticketsivasimpuestoscp SET ";
            @Sql = @Sql + "tici_m2 = 0, ";
            @Sql = @Sql + "tici_tipocambio = 1, ";
            @Sql = @Sql + "tici_base = 1, ";
            @Sql = @Sql + "tici_traslado = 1, ";
            @Sql = @Sql + "tici_total = 1, ";
            @Sql = @Sql + "tici_basem1 = 1, ";
            @Sql = @Sql + "tici_totalm1 = 1, ";
            @Sql = @Sql + "tici_basem2 = 1, ";
            @Sql = @Sql + "tici_trasladom2 = 1, ";
            @Sql = @Sql + "tici_totalm2 = 1, ";
            @Sql = @Sql + "tici_idarticulo = 1, ";
            @Sql = @Sql + "tici_idmarca = 1, ";
            @Sql = @Sql + "tici_idcla1 = 1, ";
            @Sql = @Sql + "tici_idcla2 = 1; " + Environment.NewLine;

            // This has to stay after the UPDATE for the same reason as in v70: the renamed
            // tici_importe values must survive it.
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp CHANGE COLUMN IF EXISTS tici_importe tici_trasladom1 DECIMAL(12,2); " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketsivasimpuestoscp CHANGE COLUMN IF EXISTS tici_descripcion tici_impuesto VARCHAR(50); " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v74");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Recreates ticketsretencionescp as an empty table with the same columns and index as
        /// ticketsretenciones from v71.
        /// </summary>
        public bool GuardarMy6_09012024v75()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "DROP TABLE IF EXISTS ticketsretencionescp; " + Environment.NewLine;
            @Sql = @Sql + "CREATE TABLE IF NOT EXISTS ticketsretencionescp ";
            @Sql = @Sql + "( ";
            @Sql = @Sql + "    ticr_idticket INT, ";
            @Sql = @Sql + "    ticr_idsucursal INT, ";
            @Sql = @Sql + "    ticr_idterminal INT, ";
            @Sql = @Sql + "    ticr_idimpuesto INT, ";
            @Sql = @Sql + "    ticr_impuesto VARCHAR(50), ";
            @Sql = @Sql + "    ticr_base DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_retencion DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_total DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_basem1 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_retencionm1 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_totalm1 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_basem2 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_retencionm2 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_totalm2 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_idarticulo INT, ";
            @Sql = @Sql + "    ticr_idmarca INT, ";
            @Sql = @Sql + "    ticr_idcla1 INT, ";
            @Sql = @Sql + "    ticr_idcla2 INT, ";
            @Sql = @Sql + "    KEY ticr_idticket (ticr_idticket,ticr_idsucursal,ticr_idterminal) ";
            @Sql = @Sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v75");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Removes ticf_cantidadentregada from ticketsformasdepago, and its data is lost with it.
        /// IF EXISTS lets a repeat run succeed once the column is gone.
        /// </summary>
        public bool GuardarMy6_09012024v76()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_cantidadentregada; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v76");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Drops ticf_cargo; v82 later removes the same column from ticketscanceladosformasdepago.
        /// </summary>
        public bool GuardarMy6_09012024v77()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_cargo; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v77");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Drops ticf_cargom1 in the same way, with IF EXISTS allowing repeat runs.
        /// </summary>
        public bool GuardarMy6_09012024v78()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_cargom1; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v78");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Drops ticf_referencia; from v81 on, a TEXT column named ticr_referencia exists in
        /// ticketsformasdepagorecibida.
        /// </summary>
        public bool GuardarMy6_09012024v79()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsformasdepago DROP COLUMN IF EXISTS ticf_referencia; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v79");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// A CHANGE COLUMN that keeps the same name only redefines the type. ticf_tipocambio
        /// becomes DECIMAL(14,4) and keeps its values, so 18.5 reads back as 18.5000.
        /// </summary>
        public bool GuardarMy6_09012024v80()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketsformasdepago CHANGE COLUMN IF EXISTS ticf_tipocambio ticf_tipocambio DECIMAL(14,4); " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v80");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Recreates ticketsformasdepagorecibida as an empty table, one row per payment entry keyed
        /// by ticket, sucursal and terminal.
        /// </summary>
        public bool GuardarMy6_09012024v81()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "DROP TABLE IF EXISTS ticketsformasdepagorecibida; " + Environment.NewLine;
            @Sql = @Sql + "CREATE TABLE IF NOT EXISTS ticketsformasdepagorecibida ";
            @Sql = @Sql + "( ";
            @Sql = @Sql + "    ticr_idticket INT, ";
            @Sql = @Sql + "    ticr_idsucursal INT, ";
            @Sql = @Sql + "    ticr_idterminal INT, ";
            @Sql = @Sql + "    ticr_idformapago INT, ";
            @Sql = @Sql + "    ticr_cantidad DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_cantidadm1 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_idmoneda INT, ";
            @Sql = @Sql + "    ticr_tipocambio DECIMAL(14,4), ";
            // TEXT has no declared length and holds up to 65,535 bytes.
            @Sql = @Sql + "    ticr_referencia TEXT, ";
            // The index is non-unique, so a ticket can have several rows, for example two rows for
            // one ticket with different ticr_idformapago values.
            @Sql = @Sql + "    KEY ticr_idticket (ticr_idticket,ticr_idsucursal,ticr_idterminal) ";
            @Sql = @Sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v81");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Does to ticketscanceladosformasdepago, in one script, what v76 to v80 do to
        /// ticketsformasdepago. None of these drops depends on another, and each is guarded by IF
        /// EXISTS.
        /// </summary>
        public bool GuardarMy6_09012024v82()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cantidadentregada; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cargo; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cargom1; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_referencia; " + Environment.NewLine;
            @Sql = @Sql + "ALTER TABLE ticketscanceladosformasdepago CHANGE COLUMN IF EXISTS ticf_tipocambio ticf_tipocambio DECIMAL(14,4); " + Environment.NewLine;

            @Sql = @Sql + ClassC.FinMy("6-09012024v82");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Recreates ticketscanceladosformasdepagorecibida as an empty table. It has the same shape
        /// as the table from v81 but is keyed by ticr_idcancelado.
        /// </summary>
        public bool GuardarMy6_09012024v83()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + "DROP TABLE IF EXISTS ticketscanceladosformasdepagorecibida; " + Environment.NewLine;
            @Sql = @Sql + "CREATE TABLE IF NOT EXISTS ticketscanceladosformasdepagorecibida ";
            @Sql = @Sql + "( ";
            @Sql = @Sql + "    ticr_idcancelado INT, ";
            @Sql = @Sql + "    ticr_idsucursal INT, ";
            @Sql = @Sql + "    ticr_idterminal INT, ";
            @Sql = @Sql + "    ticr_idformapago INT, ";
            @Sql = @Sql + "    ticr_cantidad DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_cantidadm1 DECIMAL(12,2), ";
            @Sql = @Sql + "    ticr_idmoneda INT, ";
            @Sql = @Sql + "    ticr_tipocambio DECIMAL(14,4), ";
            @Sql = @Sql + "    ticr_referencia TEXT, ";
            @Sql = @Sql + "    KEY ticr_idcancelado (ticr_idcancelado,ticr_idsucursal,ticr_idterminal) ";
            @Sql = @Sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            
            @Sql = @Sql + ClassC.FinMy("6-09012024v83");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// The script holds only the InicioMy and FinMy text, with no statements of its own between
        /// them. It still goes through the same save-then-call sequence and returns that result.
        /// </summary>
        public bool GuardarMy6_09012024v84()
        {
            string @Sql = ClassC.InicioMy("upmy");
            
            @Sql = @Sql + ClassC.FinMy("6-09012024v84");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Same empty body as v84; only the tag passed to FinMy differs.
        /// </summary>
        public bool GuardarMy6_09012024v85()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + ClassC.FinMy("6-09012024v85");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Same empty body as v84 with its own tag, so running it only sends the InicioMy and FinMy
        /// text.
        /// </summary>
        public bool GuardarMy6_09012024v86()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + ClassC.FinMy("6-09012024v86");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
        /// <summary>
        /// Same empty body as v84; its tag is the last one in this sequence.
        /// </summary>
        public bool GuardarMy6_09012024v87()
        {
            string @Sql = ClassC.InicioMy("upmy");

            @Sql = @Sql + ClassC.FinMy("6-09012024v87");

            Boolean Guardar = ClassC.GuardarSpNubeMy(@Sql);

            if (Guardar == true)
            {
                Guardar = ClassC.LlamarSpNubeMy("upmy");
            }

            return Guardar;
        }
    }
}
