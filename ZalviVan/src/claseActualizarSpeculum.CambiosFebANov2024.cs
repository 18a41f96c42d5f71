/*
 * Each public method builds one T-SQL script and runs it through the same ClassC cycle. It passes
 * a DROP PROCEDURE IF EXISTS for upsql to BorrarSpSpeculum, then wraps its own statements between
 * ClassC.InicioSql("upsql") and ClassC.FinSql(label). It hands that text to GuardarSpSpeculum and,
 * only if that returns true, runs it with LlamarSpSpeculum("upsql"). All methods reuse the one
 * procedure name upsql, so two calls running at once would replace each other's procedure; none
 * keeps state on the class. The scripts rebuild whole tables, add columns only when
 * INFORMATION_SCHEMA shows them absent, update one row, or carry nothing between the InicioSql and
 * FinSql parts.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarSpeculum
    {
        /// <summary>
        /// Rebuilds twelve tables in one procedure: four ticket tables keyed by ticket, sucursal
        /// and terminal, five work tables without those keys, and three cortes tables. Each table
        /// is dropped if present and created again, so any rows it held are gone after a successful
        /// run. Returns false as soon as a ClassC step reports failure, and the steps after it are
        /// not attempted.
        /// </summary>
        public bool GuardarSql6_12022024()
        {
            // The initial true is replaced straight away by the drop result, so the returned value
            // always comes from a ClassC call.
            bool resultado = true;
            // Removing any existing upsql first lets the save below create the procedure under the
            // same name without a name clash.
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            // Equals(true) behaves like resultado == true; when the drop fails, no script is built
            // and false is returned unchanged.
            if (resultado.Equals(true))
            {
                // Everything appended after this point becomes the body of the procedure named
                // upsql. It ends with the FinSql text added further down.
                string sql = ClassC.InicioSql("upsql");
                // Drop-and-create pattern used for every table in this script: SELECT TOP 1 1 only
                // probes for a matching row in INFORMATION_SCHEMA.TABLES, and when one exists the
                // table is dropped before CREATE TABLE runs, so CREATE never meets an existing
                // table of that name.
                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                // The probe filters on TABLE_NAME alone; the missing space before the bracket is
                // accepted by T-SQL.
                sql = sql + "    WHERE[TABLE_NAME] = 'ticketsdetivasimpuestos' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    DROP TABLE ticketsdetivasimpuestos; ";
                // The newline only separates the text visually; the IF block and the following
                // CREATE TABLE still sit in the same procedure body.
                sql = sql + "END " + Environment.NewLine;
                // Ties a ticket, sucursal and terminal to ticdai_idtemp and ticdai_idimpuesto; no
                // key or constraint is declared, so duplicate rows are accepted.
                sql = sql + "CREATE TABLE ticketsdetivasimpuestos ";
                sql = sql + "( ";
                sql = sql + "    ticdai_idticket INT, ";
                sql = sql + "    ticdai_idsucursal INT, ";
                sql = sql + "    ticdai_idterminal INT, ";
                sql = sql + "    ticdai_idtemp INT, ";
                sql = sql + "    ticdai_idimpuesto INT ";
                sql = sql + "); " + Environment.NewLine;

                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'ticketsivasimpuestos' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    DROP TABLE ticketsivasimpuestos; ";
                sql = sql + "END " + Environment.NewLine;
                // Amount columns come in three sets: plain, m1 and m2, each with base, traslado
                // and total, next to a tipocambio and a TINYINT m2 flag.
                sql = sql + "CREATE TABLE ticketsivasimpuestos ";
                sql = sql + "( ";
                sql = sql + "    tici_idticket INT, ";
                sql = sql + "    tici_idsucursal INT, ";
                sql = sql + "    tici_idterminal INT, ";
                sql = sql + "    tici_idimpuesto INT, ";
                sql = sql + "    tici_impuesto NVARCHAR(50), ";
                sql = sql + "    tici_m2 TINYINT, ";
                // DECIMAL(14,4) keeps four decimal places for tipocambio, while the amounts below
                // use DECIMAL(12,2). For example, 17.12345 is stored as 17.1235 here.
                sql = sql + "    tici_tipocambio DECIMAL(14,4), ";
                // DECIMAL(12,2) allows ten digits before the point, up to 9999999999.99; a larger
                // value fails on insert. A value such as 10.125 is rounded to 10.13 on conversion.
                sql = sql + "    tici_base DECIMAL(12,2), ";
                sql = sql + "    tici_traslado DECIMAL(12,2), ";
                sql = sql + "    tici_total DECIMAL(12,2), ";
                sql = sql + "    tici_basem1 DECIMAL(12,2), ";
                sql = sql + "    tici_trasladom1 DECIMAL(12,2), ";
                sql = sql + "    tici_totalm1 DECIMAL(12,2), ";
                sql = sql + "    tici_basem2 DECIMAL(12,2), ";
                sql = sql + "    tici_trasladom2 DECIMAL(12,2), ";
                sql = sql + "    tici_totalm2 DECIMAL(12,2), ";
                // Article, marca, cla1 and cla2 ids sit on each tax row, so these rows can be
                // grouped by those ids without a join.
                sql = sql + "    tici_idarticulo INT, ";
                sql = sql + "    tici_idmarca INT, ";
                sql = sql + "    tici_idcla1 INT, ";
                sql = sql + "    tici_idcla2 INT ";
                sql = sql + "); " + Environment.NewLine;

                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'ticketsretenciones' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    DROP TABLE ticketsretenciones; ";
                sql = sql + "END " + Environment.NewLine;
                // Same layout as ticketsivasimpuestos with retencion in place of traslado in each
                // of the three amount sets.
                sql = sql + "CREATE TABLE ticketsretenciones ";
                sql = sql + "( ";
                sql = sql + "    ticr_idticket INT, ";
                sql = sql + "    ticr_idsucursal INT, ";
                sql = sql + "    ticr_idterminal INT, ";
                sql = sql + "    ticr_idimpuesto INT, ";
                sql = sql + "    ticr_impuesto NVARCHAR(50), ";
                sql = sql + "    ticr_m2 TINYINT, ";
                sql = sql + "    ticr_tipocambio DECIMAL(14,4), ";
                sql = sql + "    ticr_base DECIMAL(12,2), ";
                sql = sql + "    ticr_retencion DECIMAL(12,2), ";
                sql = sql + "    ticr_total DECIMAL(12,2), ";
                sql = sql + "    ticr_basem1 DECIMAL(12,2), ";
                sql = sql + "    ticr_retencionm1 DECIMAL(12,2), ";
                sql = sql + "    ticr_totalm1 DECIMAL(12,2), ";
                sql = sql + "    ticr_basem2 DECIMAL(12,2), ";
                sql = sql + "    ticr_retencionm2 DECIMAL(12,2), ";
                sql = sql + "    ticr_totalm2 DECIMAL(12,2), ";
                sql = sql + "    ticr_idarticulo INT, ";
                sql = sql + "    ticr_idmarca INT, ";
                sql = sql + "    ticr_idcla1 INT, ";
                sql = sql + "    ticr_idcla2 INT ";
                sql = sql + "); " + Environment.NewLine;

                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'ticketsformasdepago' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    DROP TABLE ticketsformasdepago; ";
                sql = sql + "END " + Environment.NewLine;
                // One row per payment form on a ticket; cantidad and cantidadm1 are two amounts
                // kept side by side with the idmoneda and tipocambio that relate them.
                sql = sql + "CREATE TABLE ticketsformasdepago ";
                sql = sql + "( ";
                sql = sql + "    ticf_idticket INT, ";
                sql = sql + "    ticf_idsucursal INT, ";
                sql = sql + "    ticf_idterminal INT, ";
                sql = sql + "    ticf_idformapago INT, ";
                // DECIMAL(12, 2) with a space is the same type as DECIMAL(12,2) elsewhere.
                sql = sql + "    ticf_cantidad DECIMAL(12, 2), ";
                sql = sql + "    ticf_cantidadm1 DECIMAL(12, 2), ";
                sql = sql + "    ticf_idmoneda INT, ";
                sql = sql + "    ticf_tipocambio DECIMAL(14,4) ";
                sql = sql + "); " + Environment.NewLine;

                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                // Holds only the idtemp and idimpuesto pair from ticketsdetivasimpuestos, without
                // the ticket, sucursal and terminal keys.
                sql = sql + "    WHERE[TABLE_NAME] = 'ticketsdetivasimpuestostemporal' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    DROP TABLE ticketsdetivasimpuestostemporal; ";
                // No newline follows END here; T-SQL still parses END and CREATE TABLE as separate
                // statements because whitespace between them is enough.
                sql = sql + "END ";
                sql = sql + "CREATE TABLE ticketsdetivasimpuestostemporal ";
                sql = sql + "( ";
                sql = sql + "    ticdai_idtemp INT, ";
                sql = sql + "    ticdai_idimpuesto INT ";
                sql = sql + "); " + Environment.NewLine;
                
                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'ticketstrasladostemp' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    DROP TABLE ticketstrasladostemp; ";
                sql = sql + "END " + Environment.NewLine;
                // Carries the same tax columns as ticketsivasimpuestos under the tra_ prefix but
                // keyed only by tra_idtemp. Later methods in this class add three
                // tra_baseacumulado columns to it, which this rebuild does not include.
                sql = sql + "CREATE TABLE ticketstrasladostemp ";
                sql = sql + "( ";
                sql = sql + "    tra_idtemp INT, ";
                sql = sql + "    tra_idimpuesto INT, ";
                sql = sql + "    tra_impuesto NVARCHAR(50), ";
                sql = sql + "    tra_m2 TINYINT, ";
                sql = sql + "    tra_tipocambio DECIMAL(14,4), ";
                sql = sql + "    tra_base DECIMAL(12,2), ";
                sql = sql + "    tra_traslado DECIMAL(12,2), ";
                sql = sql + "    tra_total DECIMAL(12,2), ";
                sql = sql + "    tra_basem1 DECIMAL(12,2), ";
                sql = sql + "    tra_trasladom1 DECIMAL(12,2), ";
                sql = sql + "    tra_totalm1 DECIMAL(12,2), ";
                sql = sql + "    tra_basem2 DECIMAL(12,2), ";
                sql = sql + "    tra_trasladom2 DECIMAL(12,2), ";
                sql = sql + "    tra_totalm2 DECIMAL(12,2), ";
                sql = sql + "    tra_idarticulo INT, ";
                sql = sql + "    tra_idmarca INT, ";
                sql = sql + "    tra_idcla1 INT, ";
                sql = sql + "    tra_idcla2 INT ";
                sql = sql + "); " + Environment.NewLine;

                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'ticketsretencionestemp' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    DROP TABLE ticketsretencionestemp; ";
                sql = sql + "END " + Environment.NewLine;
                // Work-table counterpart of ticketsretenciones under the ret_ prefix, keyed only
                // by ret_idtemp.
                sql = sql + "CREATE TABLE ticketsretencionestemp ";
                sql = sql + "( ";
                sql = sql + "    ret_idtemp INT, ";
                sql = sql + "    ret_idimpuesto INT, ";
                sql = sql + "    ret_impuesto NVARCHAR(50), ";
                sql = sql + "    ret_m2 TINYINT, ";
                sql = sql + "    ret_tipocambio DECIMAL(14,4), ";
                sql = sql + "    ret_base DECIMAL(12,2), ";
                sql = sql + "    ret_retencion DECIMAL(12,2), ";
                sql = sql + "    ret_total DECIMAL(12,2), ";
                sql = sql + "    ret_basem1 DECIMAL(12,2), ";
                sql = sql + "    ret_retencionm1 DECIMAL(12,2), ";
                sql = sql + "    ret_totalm1 DECIMAL(12,2), ";
                sql = sql + "    ret_basem2 DECIMAL(12,2), ";
                sql = sql + "    ret_retencionm2 DECIMAL(12,2), ";
                sql = sql + "    ret_totalm2 DECIMAL(12,2), ";
                sql = sql + "    ret_idarticulo INT, ";
                sql = sql + "    ret_idmarca INT, ";
                sql = sql + "    ret_idcla1 INT, ";
                sql = sql + "    ret_idcla2 INT ";
                sql = sql + "); " + Environment.NewLine;

                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'ticketsformasdepagotemp' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    DROP TABLE ticketsformasdepagotemp; ";
                sql = sql + "END ";
                // Uses the same ticf_ column names as ticketsformasdepago, minus the ticket,
                // sucursal and terminal columns.
                sql = sql + "CREATE TABLE ticketsformasdepagotemp ";
                sql = sql + "( ";
                sql = sql + "    ticf_idformapago INT, ";
                sql = sql + "    ticf_cantidad DECIMAL(12,2), ";
                sql = sql + "    ticf_cantidadm1 DECIMAL(12,2), ";
                sql = sql + "    ticf_idmoneda INT, ";
                sql = sql + "    ticf_tipocambio DECIMAL(14,4) ";
                sql = sql + "); " + Environment.NewLine;
                
                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'ticketsformasdepagorecibidatemp' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    DROP TABLE ticketsformasdepagorecibidatemp; ";
                sql = sql + "END ";
                // Like ticketsformasdepagotemp but with the ticr_ prefix and an extra
                // ticr_referencia column. NVARCHAR(MAX) has no fixed length limit.
                sql = sql + "CREATE TABLE ticketsformasdepagorecibidatemp ";
                sql = sql + "( ";
                sql = sql + "    ticr_idformapago INT, ";
                sql = sql + "    ticr_cantidad DECIMAL(12,2), ";
                sql = sql + "    ticr_cantidadm1 DECIMAL(12,2), ";
                sql = sql + "    ticr_idmoneda INT, ";
                sql = sql + "    ticr_tipocambio DECIMAL(14,4), ";
                sql = sql + "    ticr_referencia NVARCHAR(MAX) ";
                sql = sql + "); " + Environment.NewLine;

                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'cortesivasimpuestos' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    DROP TABLE cortesivasimpuestos; ";
                sql = sql + "END " + Environment.NewLine;
                // Extends the ticket tax layout with fecha, cliente, usuario, vendedor, the cortex
                // and cortez ids and a TINYINT enviado flag. Here cori_m2 is INT rather than the
                // TINYINT used in the ticket tables, so it accepts values outside 0 to 255. The
                // three cori_baseacumulado columns are added later by their own methods.
                sql = sql + "CREATE TABLE cortesivasimpuestos ";
                sql = sql + "( ";
                sql = sql + "    cori_idsucursal INT, ";
                sql = sql + "    cori_idterminal INT, ";
                sql = sql + "    cori_idticket INT, ";
                sql = sql + "    cori_idtemp INT, ";
                sql = sql + "    cori_fecha DATETIME, ";
                sql = sql + "    cori_idimpuesto INT, ";
                sql = sql + "    cori_impuesto NVARCHAR(50), ";
                // INT here, TINYINT in the ticket tables; copying a value above 255 back into a
                // TINYINT column would fail.
                sql = sql + "    cori_m2 INT, ";
                sql = sql + "    cori_tipocambio DECIMAL(14, 4), ";
                sql = sql + "    cori_base DECIMAL(12,2), ";
                sql = sql + "    cori_traslado DECIMAL(12,2), ";
                sql = sql + "    cori_total DECIMAL(12,2), ";
                sql = sql + "    cori_basem1 DECIMAL(12,2), ";
                sql = sql + "    cori_trasladom1 DECIMAL(12,2), ";
                sql = sql + "    cori_totalm1 DECIMAL(12,2), ";
                sql = sql + "    cori_basem2 DECIMAL(12,2), ";
                sql = sql + "    cori_trasladom2 DECIMAL(12,2), ";
                sql = sql + "    cori_totalm2 DECIMAL(12,2), ";
                sql = sql + "    cori_idarticulo INT, ";
                sql = sql + "    cori_idcliente INT, ";
                sql = sql + "    cori_idusuario INT, ";
                sql = sql + "    cori_idvendedor INT, ";
                sql = sql + "    cori_idmarca INT, ";
                sql = sql + "    cori_idcla1 INT, ";
                sql = sql + "    cori_idcla2 INT, ";
                sql = sql + "    cori_idcortex INT, ";
                sql = sql + "    cori_idcortez INT, ";
                // Only declared here; this script neither reads nor writes enviado.
                sql = sql + "    cori_enviado TINYINT ";
                sql = sql + "); " + Environment.NewLine;

                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'cortesretenciones' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    DROP TABLE cortesretenciones; ";
                sql = sql + "END " + Environment.NewLine;
                // Mirrors cortesivasimpuestos column for column, with retencion in place of
                // traslado.
                sql = sql + "CREATE TABLE cortesretenciones ";
                sql = sql + "( ";
                sql = sql + "    corr_idsucursal INT, ";
                sql = sql + "    corr_idterminal INT, ";
                sql = sql + "    corr_idticket INT, ";
                sql = sql + "    corr_idtemp INT, ";
                sql = sql + "    corr_fecha DATETIME, ";
                sql = sql + "    corr_idimpuesto INT, ";
                sql = sql + "    corr_impuesto NVARCHAR(50), ";
                sql = sql + "    corr_m2 INT, ";
                sql = sql + "    corr_tipocambio DECIMAL(14, 4), ";
                sql = sql + "    corr_base DECIMAL(12,2), ";
                sql = sql + "    corr_retencion DECIMAL(12,2), ";
                sql = sql + "    corr_total DECIMAL(12,2), ";
                sql = sql + "    corr_basem1 DECIMAL(12,2), ";
                sql = sql + "    corr_retencionm1 DECIMAL(12,2), ";
                sql = sql + "    corr_totalm1 DECIMAL(12,2), ";
                sql = sql + "    corr_basem2 DECIMAL(12,2), ";
                sql = sql + "    corr_retencionm2 DECIMAL(12,2), ";
                sql = sql + "    corr_totalm2 DECIMAL(12,2), ";
                sql = sql + "    corr_idarticulo INT, ";
                sql = sql + "    corr_idcliente INT, ";
                sql = sql + "    corr_idusuario INT, ";
                sql = sql + "    corr_idvendedor INT, ";
                sql = sql + "    corr_idmarca INT, ";
                sql = sql + "    corr_idcla1 INT, ";
                sql = sql + "    corr_idcla2 INT, ";
                sql = sql + "    corr_idcortex INT, ";
                sql = sql + "    corr_idcortez INT, ";
                sql = sql + "    corr_enviado TINYINT ";
                sql = sql + "); " + Environment.NewLine;

                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'cortesformapago' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    DROP TABLE cortesformapago; ";
                sql = sql + "END " + Environment.NewLine;
                // Payment-form rows with the same sucursal, terminal, ticket, temp, fecha, cortex,
                // cortez and enviado columns as the other cortes tables.
                sql = sql + "CREATE TABLE cortesformapago ";
                sql = sql + "( ";
                sql = sql + "    corf_idsucursal INT, ";
                sql = sql + "    corf_idterminal INT, ";
                sql = sql + "    corf_idticket INT, ";
                sql = sql + "    corf_idtemp INT, ";
                sql = sql + "    corf_fecha DATETIME, ";
                sql = sql + "    corf_idformapago INT, ";
                sql = sql + "    corf_idmoneda INT, ";
                sql = sql + "    corf_tipocambio DECIMAL(14,4), ";
                sql = sql + "    corf_cantidad DECIMAL(12,2), ";
                sql = sql + "    corf_cantidadm1 DECIMAL(12,2), ";
                sql = sql + "    corf_idcortex INT, ";
                sql = sql + "    corf_idcortez INT, ";
                sql = sql + "    corf_enviado TINYINT ";
                sql = sql + "); " + Environment.NewLine;

                // The label passed to FinSql is the method name's suffix with its underscore
                // turned into a hyphen. Every method below follows this same pattern with its own
                // label.
                sql = sql + ClassC.FinSql("6-12022024");
                // The full text, all twelve table rebuilds included, is saved as one procedure, so
                // nothing is rebuilt until the later LlamarSpSpeculum call runs it.
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    // Runs only after a successful save. If the call returns false, the result
                    // does not show which of the twelve tables were rebuilt.
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // True only when the drop, the save and the call all returned true.
            return resultado;
        }

        /// <summary>
        /// Its script holds nothing but the InicioSql and FinSql parts, yet it still goes through
        /// the full drop, save and call cycle.
        /// </summary>
        public bool GuardarSql6_25022024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                // FinSql follows InicioSql directly, so any effect of this run comes only from
                // those two parts, with this method's label.
                sql = sql + ClassC.FinSql("6-25022024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Same empty-body cycle as the method above, with its own label.
        /// </summary>
        public bool GuardarSql6_04032024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                // Nothing is added between the two parts; only the label given to FinSql differs
                // from its neighbours.
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-04032024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Same empty-body cycle; returns false at the first ClassC step that fails.
        /// </summary>
        public bool GuardarSql6_07032024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-07032024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Empty-body cycle whose label is the same text that GuardarSql6_02052024 writes into
        /// ver_apprestcomandero.
        /// </summary>
        public bool GuardarSql6_06042024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-06042024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Adds cori_baseacumulado to cortesivasimpuestos if it is not already there. Calling it
        /// again after success leaves the table unchanged and still returns the result of the call.
        /// </summary>
        public bool GuardarSql6_06042024v1()
        {
            // The declaration sits outside the if, but the text is only built and used when the
            // drop succeeds.
            string sql = string.Empty;
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                sql = ClassC.InicioSql("upsql");                
                // Checking INFORMATION_SCHEMA.COLUMNS first keeps the script repeatable, because
                // ALTER TABLE ADD fails for a column that already exists.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cortesivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumulado' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // WITH VALUES writes the default into existing rows of a nullable column. For
                // example, a table holding 5 rows gets 0 in all 5, not NULL. The default also
                // stays in place for later inserts that omit the column.
                sql = sql + "    ALTER TABLE cortesivasimpuestos ADD cori_baseacumulado DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql = sql + ClassC.FinSql("6-06042024v1");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Second of three column additions to cortesivasimpuestos; adds cori_baseacumuladom1 with
        /// the same existence check and default.
        /// </summary>
        public bool GuardarSql6_06042024v2()
        {
            string sql = string.Empty;
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                sql = ClassC.InicioSql("upsql");
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cortesivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumuladom1' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // Same DECIMAL(12,2) type, nullability and zero default as cori_baseacumulado, so
                // the three accumulated columns line up.
                sql = sql + "    ALTER TABLE cortesivasimpuestos ADD cori_baseacumuladom1 DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql = sql + ClassC.FinSql("6-06042024v2");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Third of the trio; adds cori_baseacumuladom2 only when INFORMATION_SCHEMA.COLUMNS has no
        /// such column.
        /// </summary>
        public bool GuardarSql6_06042024v3()
        {
            string sql = string.Empty;
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                sql = ClassC.InicioSql("upsql");
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cortesivasimpuestos' AND [COLUMN_NAME] = 'cori_baseacumuladom2' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // Existing rows get 0 here as well, so queries summing all three columns see 0
                // rather than NULL for older rows.
                sql = sql + "    ALTER TABLE cortesivasimpuestos ADD cori_baseacumuladom2 DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql = sql + ClassC.FinSql("6-06042024v3");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Starts the matching trio on ticketstrasladostemp by adding tra_baseacumulado; the table
        /// must already exist, or the ALTER fails and so does the call.
        /// </summary>
        public bool GuardarSql6_06042024v4()
        {
            string sql = string.Empty;
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                sql = ClassC.InicioSql("upsql");
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The check names the table and column together, so a same-named column in another
                // table does not stop the add.
                sql = sql + "    WHERE [TABLE_NAME] = 'ticketstrasladostemp' AND [COLUMN_NAME] = 'tra_baseacumulado' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // GuardarSql6_12022024 recreates ticketstrasladostemp without this column, so
                // running it after this method drops the column again.
                sql = sql + "    ALTER TABLE ticketstrasladostemp ADD tra_baseacumulado DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql = sql + ClassC.FinSql("6-06042024v4");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Adds tra_baseacumuladom1 to ticketstrasladostemp under the same existence check.
        /// </summary>
        public bool GuardarSql6_06042024v5()
        {
            string sql = string.Empty;
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                sql = ClassC.InicioSql("upsql");
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'ticketstrasladostemp' AND [COLUMN_NAME] = 'tra_baseacumuladom1' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // Zero default with VALUES, as for the other accumulated columns.
                sql = sql + "    ALTER TABLE ticketstrasladostemp ADD tra_baseacumuladom1 DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql = sql + ClassC.FinSql("6-06042024v5");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Completes the ticketstrasladostemp trio with tra_baseacumuladom2, using the same check,
        /// type and default as its two siblings.
        /// </summary>
        public bool GuardarSql6_30042024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // When the column is already present the IF body is skipped, and only the
                // InicioSql and FinSql parts have any effect.
                sql = sql + "    WHERE [TABLE_NAME] = 'ticketstrasladostemp' AND [COLUMN_NAME] = 'tra_baseacumuladom2' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE ticketstrasladostemp ADD tra_baseacumuladom2 DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql = sql + ClassC.FinSql("6-30042024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Runs a single UPDATE instead of changing the schema, then closes with its own label.
        /// </summary>
        public bool GuardarSql6_02052024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                // Writes the literal label used by GuardarSql6_06042024 into ver_apprestcomandero,
                // limited to the row whose ver_id is 1. If no such row exists, nothing changes and
                // no error is raised.
                sql = sql + "UPDATE versatile SET ver_apprestcomandero = '6-06042024' WHERE ver_id = 1;" + Environment.NewLine;
                sql = sql + ClassC.FinSql("6-02052024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Adds four cla columns to comprasdettemp and rebuilds the empty work table
        /// tempseleccionarcla1cla2, both in one procedure.
        /// </summary>
        public bool GuardarSql6_20052024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Only cxpd_idcla1 is checked, and its presence alone decides whether all four
                // columns are added. A table that already has cxpd_idcla1 gets none of them.
                sql = sql + "    WHERE [TABLE_NAME] = 'comprasdettemp' AND [COLUMN_NAME] = 'cxpd_idcla1' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE comprasdettemp ADD cxpd_idcla1 INT NULL DEFAULT 0 WITH VALUES; ";
                // The text columns default to an empty string and the id columns to 0, so existing
                // rows receive those values instead of NULL.
                sql = sql + "    ALTER TABLE comprasdettemp ADD cxpd_cla1 NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                sql = sql + "    ALTER TABLE comprasdettemp ADD cxpd_idcla2 INT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "    ALTER TABLE comprasdettemp ADD cxpd_cla2 NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                // Drop-and-create again: any rows in tempseleccionarcla1cla2 are lost each time
                // this method runs successfully.
                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'tempseleccionarcla1cla2' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "DROP TABLE tempseleccionarcla1cla2; ";
                sql = sql + "END ";
                // Pairs each cla1 id and text with a cla2 id and text; no key is declared, so
                // repeated pairs are accepted.
                sql = sql + "CREATE TABLE tempseleccionarcla1cla2 ";
                sql = sql + "( ";
                sql = sql + "    temp_idcla1 INT, ";
                sql = sql + "    temp_cla1 NVARCHAR(300), ";
                sql = sql + "    temp_idcla2 INT, ";
                sql = sql + "    temp_cla2 NVARCHAR(300) ";
                // No newline follows this statement; the text from FinSql is appended directly
                // after the semicolon.
                sql = sql + "); ";

                sql = sql + ClassC.FinSql("6-20052024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Empty-body cycle. The blank line inside the if adds nothing to the script.
        /// </summary>
        public bool GuardarSql6_06062024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");

                sql = sql + ClassC.FinSql("6-06062024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Empty-body cycle with its own label; fails at the same points as the others.
        /// </summary>
        public bool GuardarSql6_09062024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-09062024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Same empty-body pattern, with this method's label passed to FinSql.
        /// </summary>
        public bool GuardarSql6_23062024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-23062024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Same empty-body pattern; the result is false if the drop, save or call fails.
        /// </summary>
        public bool GuardarSql6_08072024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-08072024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Empty-body cycle with its own label.
        /// </summary>
        public bool GuardarSql6_13072024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-13072024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Same empty-body pattern; it reuses upsql, replacing whatever the previous method saved
        /// there.
        /// </summary>
        public bool GuardarSql6_30072024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-30072024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Empty-body cycle; the save is skipped when the drop fails.
        /// </summary>
        public bool GuardarSql6_26082024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-26082024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Same empty-body pattern with this method's label.
        /// </summary>
        public bool GuardarSql6_28082024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-28082024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Empty-body cycle; the call runs only after a successful save.
        /// </summary>
        public bool GuardarSql6_27092024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-27092024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Same empty-body pattern with its own label.
        /// </summary>
        public bool GuardarSql6_28102024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-28102024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }

        /// <summary>
        /// Empty-body cycle; like every method here, it returns the bool of the last ClassC step it
        /// reached.
        /// </summary>
        public bool GuardarSql6_01112024()
        {
            bool resultado = true;
            resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (resultado.Equals(true))
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-01112024");
                resultado = ClassC.GuardarSpSpeculum(sql);
                if (resultado.Equals(true))
                {
                    resultado = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            return resultado;
        }
    }
}
