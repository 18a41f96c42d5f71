/*
 * Adds columns to SQL Server tables, and drops and recreates others, through a stored procedure
 * named upsql. Each method builds upsql, saves it and runs it once, using either the Nube or the
 * Local helpers of ClassC. Every method follows the same chain: drop any existing upsql, build the
 * procedure text by wrapping T-SQL between ClassC.InicioSql and ClassC.FinSql, save it, then call
 * it. Each link runs only when the previous one returned true. The methods share no fields; their
 * only shared state is the single procedure name upsql, so one method's drop-save-call sequence
 * has to finish before another method's drop starts. Table steps discard any rows the table held,
 * while column steps only add a column that is not yet present.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Recreates cortes2retenciones through the Nube helpers. Returns true only when the drop,
        /// the save and the call of upsql all return true. At the first step that returns false it
        /// stops, skips the remaining steps and returns that false.
        /// </summary>
        public bool GuardarSql6_07032024v9()
        {
            // The empty string is only a placeholder; it is replaced by the InicioSql result
            // before anything is appended, so no text from an earlier call can leak in.
            string sSql = string.Empty;

            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            // When the drop of upsql fails, nothing is built or run and false is returned, so a
            // procedure left over from another step is never executed by this method.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                sSql = ClassC.InicioSql("upsql");

                // The table is looked up by name in INFORMATION_SCHEMA.TABLES so that DROP TABLE
                // runs only when the table exists. On a first run the block is skipped and the
                // CREATE below still succeeds; on any later run the existing table and all its
                // rows are removed.
                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // The missing space before [TABLE_NAME] still parses, because the brackets delimit
                // the identifier.
                sSql += "    WHERE[TABLE_NAME] = 'cortes2retenciones' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    DROP TABLE cortes2retenciones; ";
                // Every fragment ends in a space, so concatenation never fuses tokens:
                // "cortes2retenciones " + "( " gives "cortes2retenciones ( ". The NewLine after
                // END separates the conditional block from the CREATE TABLE that follows.
                sSql += "END " + Environment.NewLine;

                // No primary key or unique constraint is declared, so duplicate rows are accepted.
                // All three indexes added below are nonclustered, so the table stays a heap.
                sSql += "CREATE TABLE cortes2retenciones ";
                sSql += "( ";
                sSql += "    corr_idsucursal INT, ";
                sSql += "    corr_idterminal INT, ";
                sSql += "    corr_idticket INT, ";
                sSql += "    corr_idtemp INT, ";
                sSql += "    corr_fecha DATETIME, ";
                sSql += "    corr_idimpuesto INT, ";
                sSql += "    corr_impuesto NVARCHAR(50), ";
                sSql += "    corr_m2 INT, ";
                // DECIMAL(14, 4) keeps up to 10 integer digits and 4 decimals. For example,
                // 17.1234 is stored exactly, while 17.12345 is rounded to four places on
                // conversion.
                sSql += "    corr_tipocambio DECIMAL(14, 4), ";
                // DECIMAL(12,2) keeps up to 10 digits before the point, so the largest storable
                // amount is 9999999999.99. The m1 and m2 triples below repeat base, retencion and
                // total with the same precision.
                sSql += "    corr_base DECIMAL(12,2), ";
                sSql += "    corr_retencion DECIMAL(12,2), ";
                sSql += "    corr_total DECIMAL(12,2), ";
                sSql += "    corr_basem1 DECIMAL(12,2), ";
                sSql += "    corr_retencionm1 DECIMAL(12,2), ";
                sSql += "    corr_totalm1 DECIMAL(12,2), ";
                sSql += "    corr_basem2 DECIMAL(12,2), ";
                sSql += "    corr_retencionm2 DECIMAL(12,2), ";
                sSql += "    corr_totalm2 DECIMAL(12,2), ";
                sSql += "    corr_idarticulo INT, ";
                sSql += "    corr_idcliente INT, ";
                sSql += "    corr_idusuario INT, ";
                sSql += "    corr_idvendedor INT, ";
                sSql += "    corr_idmarca INT, ";
                sSql += "    corr_idcla1 INT, ";
                sSql += "    corr_idcla2 INT, ";
                sSql += "    corr_idcortex INT, ";
                sSql += "    corr_idcortez INT, ";
                // TINYINT accepts only 0 to 255. A negative value or 256 is rejected on insert.
                sSql += "    corr_reembolso TINYINT, ";
                sSql += "    corr_enviado TINYINT ";
                sSql += "); " + Environment.NewLine;
                // Index names may repeat column names, because SQL Server requires index names to
                // be unique only within their table. Rerunning the step does not collide with
                // these names, because the table they belong to was dropped first.
                sSql += "CREATE NONCLUSTERED INDEX corr_fecha ON cortes2retenciones(corr_fecha); " + Environment.NewLine;
                // Key order matters: this index can seek on corr_idsucursal alone or on sucursal
                // plus terminal plus corr_idcortex. A filter on corr_idcortex alone cannot use it
                // for a seek.
                sSql += "CREATE NONCLUSTERED INDEX corr_idsucursalx ON cortes2retenciones(corr_idsucursal,corr_idterminal,corr_idcortex); " + Environment.NewLine;
                // This index has the same leading pair as the previous one but ends in
                // corr_idcortez, so lookups by either corte id get a matching index.
                sSql += "CREATE NONCLUSTERED INDEX corr_idsucursalz ON cortes2retenciones(corr_idsucursal,corr_idterminal,corr_idcortez); " + Environment.NewLine;

                // The label passed to FinSql matches the method name suffix. Each step passes its
                // own label, and copying a method without changing it would reuse another step's
                // label.
                sSql += ClassC.FinSql("6-07032024v9");

                // The saved text replaces nothing, because upsql was dropped above. Only when the
                // save returns true is the procedure called.
                bEstado = ClassC.GuardarSpNube(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpNube("upsql");
                }
            }

            // bEstado holds the result of the last step attempted, which is the drop, the save or
            // the call.
            return bEstado;
        }
        /// <summary>
        /// Recreates cortes2servicios through the Nube helpers, with the same drop, build, save and
        /// call chain and the same stop-at-first-false rule as the other table steps.
        /// </summary>
        public bool GuardarSql6_07032024v10()
        {
            string sSql = string.Empty;

            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            // A failed drop returns false immediately, with cortes2servicios left as it was.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                sSql = ClassC.InicioSql("upsql");

                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // Only the table name is compared. A table named cortes2servicios in any schema
                // makes the DROP run.
                sSql += "    WHERE[TABLE_NAME] = 'cortes2servicios' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    DROP TABLE cortes2servicios; ";
                sSql += "END " + Environment.NewLine;

                // Rows have no key constraint. Recreating the table on every run leaves it empty.
                sSql += "CREATE TABLE cortes2servicios ";
                sSql += "( ";
                sSql += "    cors_idsucursal INT, ";
                sSql += "    cors_idterminal INT, ";
                sSql += "    cors_idticket INT, ";
                sSql += "    cors_idtemp INT, ";
                sSql += "    cors_fecha DATETIME, ";
                sSql += "    cors_idmoneda INT, ";
                // Unlike corr_tipocambio, exchange rate and percent are stored here as text up to
                // 14 characters. A longer value does not fit, and any arithmetic needs a
                // conversion first.
                sSql += "    cors_tipocambio NVARCHAR(14), ";
                sSql += "    cors_porciento NVARCHAR(14), ";
                // cors_importe and cors_importem1 are DECIMAL(12,2), so the amounts themselves
                // stay numeric even though the rate beside them is text.
                sSql += "    cors_importe DECIMAL(12,2), ";
                sSql += "    cors_importem1 DECIMAL(12,2), ";
                sSql += "    cors_idcortex INT, ";
                sSql += "    cors_idcortez INT, ";
                sSql += "    cors_reembolso TINYINT, ";
                sSql += "    cors_enviado TINYINT ";
                sSql += "); " + Environment.NewLine;
                sSql += "CREATE NONCLUSTERED INDEX cors_fecha ON cortes2servicios(cors_fecha); " + Environment.NewLine;
                // This index leads with sucursal and terminal and ends in cors_idcortex, so it
                // serves lookups that fix all three or just the leading columns.
                sSql += "CREATE NONCLUSTERED INDEX cors_idsucursalx ON cortes2servicios(cors_idsucursal,cors_idterminal,cors_idcortex); " + Environment.NewLine;
                sSql += "CREATE NONCLUSTERED INDEX cors_idsucursalz ON cortes2servicios(cors_idsucursal,cors_idterminal,cors_idcortez); " + Environment.NewLine;

                // This call passes its own v10 label.
                sSql += ClassC.FinSql("6-07032024v10");

                // Save and call follow the same Nube pair used by v9. The Local helpers appear
                // only from v14 to v20.
                bEstado = ClassC.GuardarSpNube(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpNube("upsql");
                }
            }

            return bEstado;
        }
        /// <summary>
        /// Recreates cortes2formapago through the Nube helpers, dropping any existing copy and its
        /// rows first.
        /// </summary>
        public bool GuardarSql6_07032024v11()
        {
            string sSql = string.Empty;

            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            // The rest of the method runs only after upsql was dropped successfully.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                sSql = ClassC.InicioSql("upsql");

                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // The existence test and the DROP both name cortes2formapago. If these two names
                // diverged, the drop could be skipped and the CREATE would fail on an existing
                // table.
                sSql += "    WHERE[TABLE_NAME] = 'cortes2formapago' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    DROP TABLE cortes2formapago; ";
                sSql += "END " + Environment.NewLine;

                sSql += "CREATE TABLE cortes2formapago ";
                sSql += "( ";
                sSql += "    corf_idsucursal INT, ";
                sSql += "    corf_idterminal INT, ";
                sSql += "    corf_idticket INT, ";
                sSql += "    corf_idtemp INT, ";
                sSql += "    corf_fecha DATETIME, ";
                // Each row carries a corf_idformapago together with corf_idmoneda and
                // corf_tipocambio.
                sSql += "    corf_idformapago INT, ";
                sSql += "    corf_idmoneda INT, ";
                // corf_tipocambio is NVARCHAR(14) text, as in cortes2servicios, while
                // corf_cantidad and corf_cargo below are DECIMAL(12,2).
                sSql += "    corf_tipocambio NVARCHAR(14), ";
                sSql += "    corf_cantidad DECIMAL(12,2), ";
                sSql += "    corf_cargo DECIMAL(12,2), ";
                // The m1 columns repeat cantidad and cargo with the same DECIMAL(12,2) range, up
                // to 9999999999.99.
                sSql += "    corf_cantidadm1 DECIMAL(12,2), ";
                sSql += "    corf_cargom1 DECIMAL(12,2), ";
                sSql += "    corf_idcortex INT, ";
                sSql += "    corf_idcortez INT, ";
                sSql += "    corf_reembolso TINYINT, ";
                sSql += "    corf_enviado TINYINT ";
                sSql += "); " + Environment.NewLine;
                sSql += "CREATE NONCLUSTERED INDEX corf_fecha ON cortes2formapago(corf_fecha); " + Environment.NewLine;
                // Composite keys order: sucursal, terminal, then the corte id, matching the other
                // cortes2 tables.
                sSql += "CREATE NONCLUSTERED INDEX corf_idsucursalx ON cortes2formapago(corf_idsucursal,corf_idterminal,corf_idcortex); " + Environment.NewLine;
                sSql += "CREATE NONCLUSTERED INDEX corf_idsucursalz ON cortes2formapago(corf_idsucursal,corf_idterminal,corf_idcortez); " + Environment.NewLine;

                // The v11 label is passed to FinSql.
                sSql += ClassC.FinSql("6-07032024v11");

                bEstado = ClassC.GuardarSpNube(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpNube("upsql");
                }
            }

            return bEstado;
        }
        /// <summary>
        /// Recreates cortes2comisiones through the Nube helpers. Returns false as soon as the drop,
        /// the save or the call returns false.
        /// </summary>
        public bool GuardarSql6_07032024v12()
        {
            string sSql = string.Empty;

            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            // The table is rebuilt only when the old upsql could be dropped.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                sSql = ClassC.InicioSql("upsql");

                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // The table name is the only filter on INFORMATION_SCHEMA.TABLES.
                sSql += "    WHERE[TABLE_NAME] = 'cortes2comisiones' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    DROP TABLE cortes2comisiones; ";
                sSql += "END " + Environment.NewLine;

                sSql += "CREATE TABLE cortes2comisiones ";
                sSql += "( ";
                sSql += "    corc_idsucursal INT, ";
                sSql += "    corc_idterminal INT, ";
                sSql += "    corc_idticket INT, ";
                sSql += "    corc_idtemp INT, ";
                sSql += "    corc_fecha DATETIME, ";
                sSql += "    corc_idarticulo INT, ";
                // The description and name columns are NVARCHAR(300), so text longer than 300
                // characters does not fit.
                sSql += "    corc_articulo NVARCHAR(300), ";
                sSql += "    corc_idmoneda INT, ";
                // This fragment ends in a tab character instead of a space. It still separates the
                // tokens, so the column list parses the same.
                sSql += "    corc_tipocambio DECIMAL(14, 4),\t";
                sSql += "    corc_importe DECIMAL(12,2), ";
                sSql += "    corc_importem1 DECIMAL(12,2), ";
                sSql += "    corc_idtipo INT, ";
                sSql += "    corc_tipo NVARCHAR(300), ";
                // corc_comision is text up to 14 characters, while corc_importe and corc_importem1
                // are DECIMAL(12,2).
                sSql += "    corc_comision NVARCHAR(14), ";
                sSql += "    corc_idcliente INT, ";
                sSql += "    corc_nombrecliente NVARCHAR(300), ";
                // Three id and name pairs are kept side by side, for client, cashier and seller,
                // each name in NVARCHAR(300).
                sSql += "    corc_idcajero INT, ";
                sSql += "    corc_nombrecajero NVARCHAR(300), ";
                sSql += "    corc_idvendedor INT, ";
                sSql += "    corc_nombrevendedor NVARCHAR(300), ";
                sSql += "    corc_idcortex INT, ";
                sSql += "    corc_idcortez INT, ";
                sSql += "    corc_reembolso TINYINT, ";
                sSql += "    corc_enviado TINYINT ";
                sSql += "); " + Environment.NewLine;
                sSql += "CREATE NONCLUSTERED INDEX corc_fecha ON cortes2comisiones(corc_fecha); " + Environment.NewLine;
                sSql += "CREATE NONCLUSTERED INDEX corc_idsucursalx ON cortes2comisiones(corc_idsucursal,corc_idterminal,corc_idcortex); " + Environment.NewLine;
                // The second composite index ends in corc_idcortez, mirroring the cortex index
                // above it.
                sSql += "CREATE NONCLUSTERED INDEX corc_idsucursalz ON cortes2comisiones(corc_idsucursal,corc_idterminal,corc_idcortez); " + Environment.NewLine;

                // The v12 label is passed to FinSql.
                sSql += ClassC.FinSql("6-07032024v12");

                bEstado = ClassC.GuardarSpNube(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpNube("upsql");
                }
            }

            return bEstado;
        }
        /// <summary>
        /// Adds cot_tipocotizacion to cotizaciones through the Nube helpers. Unlike the table
        /// steps, this step leaves existing rows in place.
        /// </summary>
        public bool GuardarSql6_07032024v13()
        {
            string sSql = string.Empty;

            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            // A false from the drop skips the column check entirely.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                sSql = ClassC.InicioSql("upsql");

                // The IF NOT EXISTS test makes the step repeatable: a second run finds the column
                // and does nothing. The test matches table and column names only, in any schema.
                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'cotizaciones' AND [COLUMN_NAME] = 'cot_tipocotizacion' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // WITH VALUES writes 1 into every existing row even though the column allows NULL.
                // Without it, existing rows would get NULL, and 1 would apply only to later
                // inserts that omit the column.
                sSql += "    ALTER TABLE cotizaciones ADD cot_tipocotizacion TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                // The v13 label is passed to FinSql.
                sSql += ClassC.FinSql("6-07032024v13");

                bEstado = ClassC.GuardarSpNube(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpNube("upsql");
                }
            }

            return bEstado;
        }
        /// <summary>
        /// Recreates ticketsdev through the Local helpers. This is the first of the Local steps,
        /// v14 to v20, which drop, save and call upsql on the Local side.
        /// </summary>
        public bool GuardarSql6_07032024v14()
        {
            string sSql = string.Empty;

            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            // Both the drop just above and the save and call below use the Local variants, so this
            // step never touches the Nube procedure.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                sSql = ClassC.InicioSql("upsql");

                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'ticketsdev' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    DROP TABLE ticketsdev; ";
                sSql += "END " + Environment.NewLine;

                sSql += "CREATE TABLE ticketsdev ";
                sSql += "( ";
                // tic_idcancelado comes first and, together with sucursal and terminal, forms the
                // leading key of both indexes below. No constraint makes the combination unique.
                sSql += "    tic_idcancelado INT, ";
                sSql += "    tic_idsucursal INT, ";
                sSql += "    tic_idterminal INT, ";
                sSql += "    tic_idticket INT, ";
                sSql += "    tic_tipoticket NVARCHAR(15), ";
                sSql += "    tic_tipocancelacion NVARCHAR(300), ";
                sSql += "    tic_numeroarticulos INT, ";
                sSql += "    tic_foliopinpad NVARCHAR(30), ";
                sSql += "    tic_idcliente INT, ";
                sSql += "    tic_iddireccion INT, ";
                sSql += "    tic_idrutaentrega INT, ";
                sSql += "    tic_idusuario INT, ";
                sSql += "    tic_idvendedor INT, ";
                sSql += "    tic_fecha DATETIME, ";
                sSql += "    tic_fechaventa DATETIME, ";
                // Money fields here are NVARCHAR(14) text rather than DECIMAL, so a value needs at
                // most 14 characters, sign and decimal point included.
                sSql += "    tic_subtotal NVARCHAR(14), ";
                // tic_descuento allows 15 characters, one more than the other amount columns.
                sSql += "    tic_descuento NVARCHAR(15), ";
                sSql += "    tic_iva NVARCHAR(14), ";
                sSql += "    tic_impuestos NVARCHAR(14), ";
                sSql += "    tic_total NVARCHAR(14), ";
                sSql += "    tic_cambio NVARCHAR(14), ";
                sSql += "    tic_saldoanterior NVARCHAR(14), ";
                sSql += "    tic_cargo NVARCHAR(14), ";
                sSql += "    tic_idmoneda INT, ";
                sSql += "    tic_tipocambio NVARCHAR(14), ";
                sSql += "    tic_idformapagoweb INT, ";
                sSql += "    tic_idmetodopagoweb INT, ";
                sSql += "    tic_claveweb NVARCHAR(300), ";
                // NVARCHAR(MAX) has no practical length limit, unlike the fixed-size columns
                // around it.
                sSql += "    tic_cadenacfdi NVARCHAR(MAX), ";
                sSql += "    tic_comentarios NVARCHAR(MAX), ";
                sSql += "    tic_clientenumero NVARCHAR(100), ";
                sSql += "    tic_facturado TINYINT, ";
                sSql += "    tic_idcortex INT, ";
                sSql += "    tic_idcortez INT, ";
                sSql += "    tic_enviado TINYINT ";
                sSql += "); " + Environment.NewLine;
                // This index serves lookups that fix tic_idcancelado and optionally sucursal and
                // terminal.
                sSql += "CREATE NONCLUSTERED INDEX tic_idcancelado ON ticketsdev(tic_idcancelado,tic_idsucursal,tic_idterminal); " + Environment.NewLine;
                // The date comes first in this index, so range scans on tic_fecha can also narrow
                // by sucursal and terminal.
                sSql += "CREATE NONCLUSTERED INDEX tic_fecha ON ticketsdev(tic_fecha,tic_idsucursal,tic_idterminal); " + Environment.NewLine;

                // The v14 label is passed to FinSql.
                sSql += ClassC.FinSql("6-07032024v14");

                // The save uses GuardarSpLocal, matching the Local drop. Mixing the Nube and Local
                // helpers within one method would save or call upsql on a different side than the
                // one it was dropped on.
                bEstado = ClassC.GuardarSpLocal(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpLocal("upsql");
                }
            }

            return bEstado;
        }
        /// <summary>
        /// Recreates ticketsdevdetalle through the Local helpers. This is the widest table in the
        /// group.
        /// </summary>
        public bool GuardarSql6_07032024v15()
        {
            string sSql = string.Empty;

            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            // Nothing is built when the Local drop of upsql fails.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                sSql = ClassC.InicioSql("upsql");

                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'ticketsdevdetalle' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    DROP TABLE ticketsdevdetalle; ";
                sSql += "END " + Environment.NewLine;

                sSql += "CREATE TABLE ticketsdevdetalle ";
                sSql += "( ";
                sSql += "    det_idcancelado INT, ";
                sSql += "    det_idsucursal INT, ";
                sSql += "    det_idterminal INT, ";
                // Rows are identified by the idcancelado, sucursal and terminal triple plus
                // det_idarticulo, det_idtemp and det_posicion further down. None of these is
                // constrained.
                sSql += "    det_idarticulo INT, ";
                sSql += "    det_idescalaprecio INT, ";
                sSql += "    det_cantidad NVARCHAR(14), ";
                sSql += "    det_cantidad2 NVARCHAR(14), ";
                sSql += "    det_unidaddemedida NVARCHAR(30), ";
                sSql += "    det_unidaddemedida2 NVARCHAR(30), ";
                sSql += "    det_claveunidaddemedida NVARCHAR(30), ";
                sSql += "    det_claveprodser NVARCHAR(30), ";
                sSql += "    det_codigo NVARCHAR(30), ";
                sSql += "    det_codigoalterno NVARCHAR(30), ";
                sSql += "    det_descripcion NVARCHAR(300), ";
                sSql += "    det_idmarca INT, ";
                sSql += "    det_marca NVARCHAR(300), ";
                // Amount columns come in three runs: unsuffixed, m1 and m2, each repeating price,
                // amount, discount and tax fields as NVARCHAR(14) text. Cost appears as det_costo,
                // det_costom1 and det_costom2.
                sSql += "    det_costom1 NVARCHAR(14), ";
                sSql += "    det_margen NVARCHAR(14), ";
                sSql += "    det_descuentoporciento NVARCHAR(14), ";
                // det_m2 is TINYINT, which accepts only 0 to 255.
                sSql += "    det_m2 TINYINT, ";
                // det_tipocambio is the only DECIMAL column in this table: DECIMAL(14, 4), for
                // example 17.1234.
                sSql += "    det_tipocambio DECIMAL(14, 4), ";
                sSql += "    det_precioplano NVARCHAR(14), ";
                sSql += "    det_importeplano NVARCHAR(14), ";
                sSql += "    det_costo NVARCHAR(14), ";
                sSql += "    det_precio NVARCHAR(14), ";
                sSql += "    det_preciounitario NVARCHAR(14), ";
                sSql += "    det_importe NVARCHAR(14), ";
                sSql += "    det_importeunitario NVARCHAR(14), ";
                sSql += "    det_descuento NVARCHAR(14), ";
                sSql += "    det_descuentounitario NVARCHAR(14), ";
                sSql += "    det_descuentoimporte NVARCHAR(14), ";
                sSql += "    det_descuentoimporteunitario NVARCHAR(14), ";
                sSql += "    det_ivas NVARCHAR(14), ";
                sSql += "    det_ieps NVARCHAR(14), ";
                sSql += "    det_retisr NVARCHAR(14), ";
                sSql += "    det_retiva NVARCHAR(14), ";
                sSql += "    det_retiep NVARCHAR(14), ";
                sSql += "    det_precioplanom1 NVARCHAR(14), ";
                sSql += "    det_importeplanom1 NVARCHAR(14), ";
                sSql += "    det_preciom1 NVARCHAR(14), ";
                sSql += "    det_preciounitariom1 NVARCHAR(14), ";
                sSql += "    det_importem1 NVARCHAR(14), ";
                sSql += "    det_importeunitariom1 NVARCHAR(14), ";
                sSql += "    det_descuentom1 NVARCHAR(14), ";
                sSql += "    det_descuentounitariom1 NVARCHAR(14), ";
                sSql += "    det_descuentoimportem1 NVARCHAR(14), ";
                sSql += "    det_descuentoimporteunitariom1 NVARCHAR(14), ";
                sSql += "    det_ivasm1 NVARCHAR(14), ";
                sSql += "    det_iepsm1 NVARCHAR(14), ";
                sSql += "    det_retisrm1 NVARCHAR(14), ";
                sSql += "    det_retivam1 NVARCHAR(14), ";
                sSql += "    det_retiepm1 NVARCHAR(14), ";
                sSql += "    det_precioplanom2 NVARCHAR(14), ";
                sSql += "    det_importeplanom2 NVARCHAR(14), ";
                sSql += "    det_costom2 NVARCHAR(14), ";
                sSql += "    det_preciom2 NVARCHAR(14), ";
                sSql += "    det_preciounitariom2 NVARCHAR(14), ";
                sSql += "    det_importem2 NVARCHAR(14), ";
                sSql += "    det_importeunitariom2 NVARCHAR(14), ";
                sSql += "    det_descuentom2 NVARCHAR(14), ";
                sSql += "    det_descuentounitariom2 NVARCHAR(14), ";
                sSql += "    det_descuentoimportem2 NVARCHAR(14), ";
                sSql += "    det_descuentoimporteunitariom2 NVARCHAR(14), ";
                sSql += "    det_ivasm2 NVARCHAR(14), ";
                sSql += "    det_iepsm2 NVARCHAR(14), ";
                sSql += "    det_retisrm2 NVARCHAR(14), ";
                sSql += "    det_retivam2 NVARCHAR(14), ";
                sSql += "    det_retiepm2 NVARCHAR(14), ";
                sSql += "    det_idtemp INT, ";
                sSql += "    det_posicion INT, ";
                sSql += "    det_concargo TINYINT, ";
                sSql += "    det_compraespecial TINYINT, ";
                sSql += "    det_idalmacen INT ";
                sSql += "); " + Environment.NewLine;
                // The only index leads with det_idcancelado. Queries by articulo or temp id alone
                // have no index to seek on.
                sSql += "CREATE NONCLUSTERED INDEX det_idcancelado ON ticketsdevdetalle(det_idcancelado,det_idsucursal,det_idterminal); " + Environment.NewLine;

                // The v15 label is passed to FinSql.
                sSql += ClassC.FinSql("6-07032024v15");

                bEstado = ClassC.GuardarSpLocal(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpLocal("upsql");
                }
            }

            return bEstado;
        }
        /// <summary>
        /// Recreates ticketsdevdetivasimpuestos through the Local helpers. The table has five INT
        /// columns and no amounts.
        /// </summary>
        public bool GuardarSql6_07032024v16()
        {
            string sSql = string.Empty;

            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            // A false from the Local drop ends the method with false.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                sSql = ClassC.InicioSql("upsql");

                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'ticketsdevdetivasimpuestos' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    DROP TABLE ticketsdevdetivasimpuestos; ";
                sSql += "END " + Environment.NewLine;

                sSql += "CREATE TABLE ticketsdevdetivasimpuestos ";
                sSql += "( ";
                // Each row holds the idcancelado, sucursal and terminal triple plus ticdai_idtemp
                // and ticdai_idimpuesto, with nothing preventing repeated pairs.
                sSql += "    ticdai_idcancelado INT, ";
                sSql += "    ticdai_idsucursal INT, ";
                sSql += "    ticdai_idterminal INT, ";
                sSql += "    ticdai_idtemp INT, ";
                sSql += "    ticdai_idimpuesto INT ";
                sSql += "); " + Environment.NewLine;
                // Indexed on the same three leading columns as the other ticketsdev tables.
                sSql += "CREATE NONCLUSTERED INDEX ticdai_idcancelado ON ticketsdevdetivasimpuestos(ticdai_idcancelado,ticdai_idsucursal,ticdai_idterminal); " + Environment.NewLine;

                // The v16 label is passed to FinSql.
                sSql += ClassC.FinSql("6-07032024v16");

                bEstado = ClassC.GuardarSpLocal(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpLocal("upsql");
                }
            }

            return bEstado;
        }
        /// <summary>
        /// Recreates ticketsdevivasimpuestos through the Local helpers.
        /// </summary>
        public bool GuardarSql6_07032024v17()
        {
            string sSql = string.Empty;

            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            // Runs the build only after upsql was dropped on the Local side.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                sSql = ClassC.InicioSql("upsql");

                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'ticketsdevivasimpuestos' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    DROP TABLE ticketsdevivasimpuestos; ";
                sSql += "END " + Environment.NewLine;

                sSql += "CREATE TABLE ticketsdevivasimpuestos ";
                sSql += "( ";
                sSql += "    tici_idcancelado INT, ";
                sSql += "    tici_idsucursal INT, ";
                sSql += "    tici_idterminal INT, ";
                sSql += "    tici_idimpuesto INT, ";
                sSql += "    tici_impuesto NVARCHAR(50), ";
                // tici_m2 is TINYINT here, while corr_m2 in cortes2retenciones is INT.
                sSql += "    tici_m2 TINYINT, ";
                sSql += "    tici_tipocambio DECIMAL(14, 4), ";
                // Base, traslado and total are stored three times: unsuffixed, m1 and m2. All are
                // DECIMAL(12,2), up to 9999999999.99.
                sSql += "    tici_base DECIMAL(12,2), ";
                sSql += "    tici_traslado DECIMAL(12,2), ";
                sSql += "    tici_total DECIMAL(12,2), ";
                sSql += "    tici_basem1 DECIMAL(12,2), ";
                sSql += "    tici_trasladom1 DECIMAL(12,2), ";
                sSql += "    tici_totalm1 DECIMAL(12,2), ";
                sSql += "    tici_basem2 DECIMAL(12,2), ";
                sSql += "    tici_trasladom2 DECIMAL(12,2), ";
                sSql += "    tici_totalm2 DECIMAL(12,2), ";
                sSql += "    tici_idarticulo INT, ";
                sSql += "    tici_idmarca INT, ";
                sSql += "    tici_idcla1 INT, ";
                sSql += "    tici_idcla2 INT ";
                sSql += "); " + Environment.NewLine;
                // The index has the usual idcancelado, sucursal, terminal leading key.
                sSql += "CREATE NONCLUSTERED INDEX tici_idcancelado ON ticketsdevivasimpuestos(tici_idcancelado,tici_idsucursal,tici_idterminal); " + Environment.NewLine;

                // The v17 label is passed to FinSql.
                sSql += ClassC.FinSql("6-07032024v17");

                bEstado = ClassC.GuardarSpLocal(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpLocal("upsql");
                }
            }

            return bEstado;
        }
        /// <summary>
        /// Recreates ticketsdevretenciones through the Local helpers. Its layout matches
        /// ticketsdevivasimpuestos, with retencion columns in place of traslado.
        /// </summary>
        public bool GuardarSql6_07032024v18()
        {
            string sSql = string.Empty;

            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            // Stops with false when the Local drop fails.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                sSql = ClassC.InicioSql("upsql");

                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'ticketsdevretenciones' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    DROP TABLE ticketsdevretenciones; ";
                sSql += "END " + Environment.NewLine;

                sSql += "CREATE TABLE ticketsdevretenciones ";
                sSql += "( ";
                sSql += "    ticr_idcancelado INT, ";
                sSql += "    ticr_idsucursal INT, ";
                sSql += "    ticr_idterminal INT, ";
                sSql += "    ticr_idimpuesto INT, ";
                sSql += "    ticr_impuesto NVARCHAR(50), ";
                sSql += "    ticr_m2 TINYINT, ";
                sSql += "    ticr_tipocambio DECIMAL(14, 4), ";
                sSql += "    ticr_base DECIMAL(12,2), ";
                // The retencion columns are DECIMAL(12,2), like the base and total columns beside
                // them.
                sSql += "    ticr_retencion DECIMAL(12,2), ";
                sSql += "    ticr_total DECIMAL(12,2), ";
                sSql += "    ticr_basem1 DECIMAL(12,2), ";
                sSql += "    ticr_retencionm1 DECIMAL(12,2), ";
                sSql += "    ticr_totalm1 DECIMAL(12,2), ";
                sSql += "    ticr_basem2 DECIMAL(12,2), ";
                sSql += "    ticr_retencionm2 DECIMAL(12,2), ";
                sSql += "    ticr_totalm2 DECIMAL(12,2), ";
                sSql += "    ticr_idarticulo INT, ";
                sSql += "    ticr_idmarca INT, ";
                sSql += "    ticr_idcla1 INT, ";
                sSql += "    ticr_idcla2 INT ";
                sSql += "); " + Environment.NewLine;
                // The index key is idcancelado, sucursal, terminal.
                sSql += "CREATE NONCLUSTERED INDEX ticr_idcancelado ON ticketsdevretenciones(ticr_idcancelado,ticr_idsucursal,ticr_idterminal); " + Environment.NewLine;

                // The v18 label is passed to FinSql.
                sSql += ClassC.FinSql("6-07032024v18");

                bEstado = ClassC.GuardarSpLocal(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpLocal("upsql");
                }
            }

            return bEstado;
        }
        /// <summary>
        /// Recreates ticketsdevformasdepago through the Local helpers.
        /// </summary>
        public bool GuardarSql6_07032024v19()
        {
            string sSql = string.Empty;

            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            // No table work happens unless the Local drop returned true.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                sSql = ClassC.InicioSql("upsql");

                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'ticketsdevformasdepago' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    DROP TABLE ticketsdevformasdepago; ";
                sSql += "END " + Environment.NewLine;

                sSql += "CREATE TABLE ticketsdevformasdepago ";
                sSql += "( ";
                sSql += "    ticf_idcancelado INT, ";
                sSql += "    ticf_idsucursal INT, ";
                sSql += "    ticf_idterminal INT, ";
                sSql += "    ticf_idformapago INT, ";
                // "DECIMAL(12, 2)" with a space is the same type as DECIMAL(12,2) on the next
                // line.
                sSql += "    ticf_cantidad DECIMAL(12, 2), ";
                sSql += "    ticf_cantidadm1 DECIMAL(12,2), ";
                sSql += "    ticf_idmoneda INT, ";
                // Exchange rate here is DECIMAL(14, 4), whereas cortes2formapago stores it as
                // NVARCHAR(14).
                sSql += "    ticf_tipocambio DECIMAL(14, 4) ";
                sSql += "); " + Environment.NewLine;
                // The index key is idcancelado, sucursal, terminal.
                sSql += "CREATE NONCLUSTERED INDEX ticf_idcancelado ON ticketsdevformasdepago(ticf_idcancelado,ticf_idsucursal,ticf_idterminal); " + Environment.NewLine;

                // The v19 label is passed to FinSql.
                sSql += ClassC.FinSql("6-07032024v19");

                bEstado = ClassC.GuardarSpLocal(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpLocal("upsql");
                }
            }

            return bEstado;
        }
        /// <summary>
        /// Recreates ticketsdevpedimentos through the Local helpers.
        /// </summary>
        public bool GuardarSql6_07032024v20()
        {
            string sSql = string.Empty;

            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            // Returns false without building when the Local drop fails.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                sSql = ClassC.InicioSql("upsql");

                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'ticketsdevpedimentos' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    DROP TABLE ticketsdevpedimentos; ";
                sSql += "END " + Environment.NewLine;

                sSql += "CREATE TABLE ticketsdevpedimentos ";
                sSql += "( ";
                sSql += "    ped_idcancelado INT, ";
                sSql += "    ped_idsucursal INT, ";
                sSql += "    ped_idterminal INT, ";
                sSql += "    ped_idtemp INT, ";
                sSql += "    ped_idartped INT, ";
                // ped_pedimento holds up to 100 characters, and ped_cantidad is NVARCHAR(15) text
                // rather than a number.
                sSql += "    ped_pedimento NVARCHAR(100), ";
                sSql += "    ped_cantidad NVARCHAR(15) ";
                sSql += "); " + Environment.NewLine;
                // This index adds ped_idtemp as a fourth key column, so lookups that also fix
                // idtemp can seek directly.
                sSql += "CREATE NONCLUSTERED INDEX ped_idcancelado ON ticketsdevpedimentos(ped_idcancelado,ped_idsucursal,ped_idterminal,ped_idtemp); " + Environment.NewLine;

                // The v20 label is passed to FinSql.
                sSql += ClassC.FinSql("6-07032024v20");

                bEstado = ClassC.GuardarSpLocal(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpLocal("upsql");
                }
            }

            return bEstado;
        }
        /// <summary>
        /// Adds amb_guardaren to ambientecotizaciones through the Nube helpers, with the same drop,
        /// save and call chain as the other steps. Existing rows are kept.
        /// </summary>
        public bool GuardarSql6_06042024()
        {
            // Drop Stored Procedure
            bool bEstado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            // sSql is declared inside this block, so unlike the other methods there is no
            // placeholder assignment before the drop.
            if (bEstado == true)
            {
                // Crear Stored Procedure
                string sSql = ClassC.InicioSql("upsql");

                // Checks table and column name in INFORMATION_SCHEMA.COLUMNS. When the column is
                // already there, the procedure does nothing and the step can be repeated.
                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambientecotizaciones' AND [COLUMN_NAME] = 'amb_guardaren' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // WITH VALUES sets existing rows to 1, so no row is left NULL right after the
                // column is added, though the column still accepts NULL later.
                sSql += "    ALTER TABLE ambientecotizaciones ADD amb_guardaren TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                // The label passed to FinSql has no v suffix, unlike the other steps.
                sSql += ClassC.FinSql("6-06042024");

                // The save and the call use the Nube helpers, matching the Nube drop above.
                bEstado = ClassC.GuardarSpNube(sSql);
                if (bEstado == true)
                {
                    // ejecutar sp
                    bEstado = ClassC.LlamarSpNube("upsql");
                }
            }

            // Returns false from whichever step failed first, or true after the call succeeded.
            return bEstado;
        }
    }
}
