/*
 * Builds one SQL Server script and then installs and runs it as the stored procedure upsql. The
 * script recreates seven empty ticket tables whose names end in cp and indexes them, then adds any
 * missing settings columns to five ambiente tables. GuardarSql5_19102023 works in a fixed order:
 * drop any old upsql, build the script between the pieces returned by ClassC.InicioSql and
 * ClassC.FinSql, save it with ClassC.GuardarSpNube, then call it with ClassC.LlamarSpNube. Each
 * step runs only when the one before it returned true, and that same flag is the method's result.
 */
using System;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        #region Acumulado

        /*************************************************************************

         *

         * 5-19102023

         *

         *************************************************************************/

        public bool GuardarSql5_19102023()
        {
            // Removes any earlier upsql first so the name is free when the new body is saved. If
            // this reports failure, nothing else runs and the method returns false.
            bool resultado = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");
            if (resultado)
            {
                // The name upsql passed here matches the one dropped above and the one called at
                // the end. Keep all three in step, or the method will drop, save and run different
                // procedures.
                String strQuery = ClassC.InicioSql("upsql");

                // Whenever ticketscp exists it is dropped, so each run of the procedure discards
                // every row in it and starts again from an empty table with the layout below.
                // SELECT TOP 1 1 only tests that a row exists; the value it returns is never read.
                strQuery += "IF EXISTS ";
                strQuery += "( ";
                strQuery += "    SELECT TOP 1 1 ";
                strQuery += "    FROM INFORMATION_SCHEMA.TABLES ";
                strQuery += "    WHERE[TABLE_NAME] = 'ticketscp' ";
                strQuery += ") ";
                strQuery += "BEGIN ";
                strQuery += "DROP TABLE ticketscp; ";
                // Each block ends with a line break so that its statements sit on their own lines
                // in the stored procedure text.
                strQuery += "END " + Environment.NewLine;

                // No primary key or constraint is declared. The table gets only the two
                // nonclustered indexes created right after it.
                strQuery += "CREATE TABLE ticketscp ";
                strQuery += "( ";
                strQuery += "    tic_id INT, ";
                strQuery += "    tic_idsucursal INT, ";
                strQuery += "    tic_idterminal INT, ";
                strQuery += "    tic_id2 INT, ";
                strQuery += "    tic_idterminal2 INT, ";
                strQuery += "    tic_idnube BIGINT, ";
                strQuery += "    tic_idserver BIGINT, ";
                strQuery += "    tic_tipoticket NVARCHAR(15), ";
                strQuery += "    tic_tipocancelacion NVARCHAR(300), ";
                strQuery += "    tic_numeroarticulos INT, ";
                strQuery += "    tic_foliopinpad NVARCHAR(30), ";
                strQuery += "    tic_idcliente INT, ";
                strQuery += "    tic_iddireccion INT, ";
                strQuery += "    tic_idrutaentrega INT, ";
                strQuery += "    tic_idusuario INT, ";
                strQuery += "    tic_idvendedor INT, ";
                strQuery += "    tic_fecha DATETIME, ";
                strQuery += "    tic_fechaventa DATETIME, ";
                // Most money amounts are text of up to 14 characters, while tic_abonos and
                // tic_saldo are DECIMAL(12,2). For example, the text "-9999999999.99" is exactly
                // 14 characters, the same span DECIMAL(12,2) allows with 10 integer and 2
                // fractional digits.
                strQuery += "    tic_subtotal NVARCHAR(14), ";
                strQuery += "    tic_descuento NVARCHAR(15), ";
                strQuery += "    tic_iva NVARCHAR(14), ";
                strQuery += "    tic_impuestos NVARCHAR(14), ";
                strQuery += "    tic_retencionisr NVARCHAR(14), ";
                strQuery += "    tic_retencioniva NVARCHAR(14), ";
                strQuery += "    tic_retencioniep NVARCHAR(14), ";
                strQuery += "    tic_total NVARCHAR(14), ";
                strQuery += "    tic_cambio NVARCHAR(14), ";
                strQuery += "    tic_saldoanterior NVARCHAR(14), ";
                strQuery += "    tic_cargo NVARCHAR(14), ";
                strQuery += "    tic_idmoneda INT, ";
                strQuery += "    tic_tipocambio NVARCHAR(14), ";
                strQuery += "    tic_idformapagoweb INT, ";
                strQuery += "    tic_idmetodopagoweb INT, ";
                strQuery += "    tic_claveweb NVARCHAR(300), ";
                strQuery += "    tic_cadenacfdi NVARCHAR(MAX), ";
                strQuery += "    tic_comentarios NVARCHAR(MAX), ";
                strQuery += "    tic_clientenumero NVARCHAR(100), ";
                strQuery += "    tic_facturado TINYINT, ";
                strQuery += "    tic_idcortex INT, ";
                strQuery += "    tic_idcortez INT, ";
                strQuery += "    tic_idformapago INT, ";
                strQuery += "    tic_enviado TINYINT, ";
                strQuery += "    tic_enviado2 TINYINT, ";
                strQuery += "    tic_abonos DECIMAL(12,2), ";
                strQuery += "    tic_saldo DECIMAL(12,2), ";
                strQuery += "    tic_status TINYINT ";
                strQuery += "); ";
                // The composite index leads with tic_id, then sucursal and terminal, so lookups by
                // the full three-part key or by tic_id alone can use it. The index may share the
                // column's name because SQL Server only requires index names to be unique within a
                // table.
                strQuery += "CREATE NONCLUSTERED INDEX tic_id ON ticketscp(tic_id, tic_idsucursal, tic_idterminal); ";
                strQuery += "CREATE NONCLUSTERED INDEX tic_fecha ON ticketscp(tic_fecha); " + Environment.NewLine;

                // Same existence test and drop as for ticketscp, so ticketsdetallecp is also
                // emptied on every run.
                strQuery += "IF EXISTS ";
                strQuery += "( ";
                strQuery += "    SELECT TOP 1 1 ";
                strQuery += "    FROM INFORMATION_SCHEMA.TABLES ";
                strQuery += "    WHERE[TABLE_NAME] = 'ticketsdetallecp' ";
                strQuery += ") ";
                strQuery += "BEGIN ";
                strQuery += "DROP TABLE ticketsdetallecp; ";
                strQuery += "END " + Environment.NewLine;

                // det_idticket, det_idsucursal and det_idterminal carry the same three-part key as
                // the ticketscp index, but no foreign key is declared between the two tables.
                strQuery += "CREATE TABLE ticketsdetallecp ";
                strQuery += "( ";
                strQuery += "    det_idticket INT, ";
                strQuery += "    det_idsucursal INT, ";
                strQuery += "    det_idterminal INT, ";
                strQuery += "    det_idarticulo INT, ";
                strQuery += "    det_idescalaprecio INT, ";
                // Quantities are NVARCHAR(14) text, and so are most of the tax, cost, price and
                // amount columns that follow.
                strQuery += "    det_cantidad NVARCHAR(14), ";
                strQuery += "    det_cantidad2 NVARCHAR(14), ";
                strQuery += "    det_unidaddemedida NVARCHAR(30), ";
                strQuery += "    det_unidaddemedida2 NVARCHAR(30), ";
                strQuery += "    det_claveunidaddemedida NVARCHAR(30), ";
                strQuery += "    det_claveprodser NVARCHAR(30), ";
                strQuery += "    det_codigo NVARCHAR(30), ";
                strQuery += "    det_codigoalterno NVARCHAR(30), ";
                strQuery += "    det_descripcion NVARCHAR(300), ";
                strQuery += "    det_idmarca INT, ";
                strQuery += "    det_marca NVARCHAR(300), ";
                strQuery += "    det_costom1 NVARCHAR(14), ";
                strQuery += "    det_margen NVARCHAR(14), ";
                strQuery += "    det_ivas NVARCHAR(14), ";
                strQuery += "    det_ieps NVARCHAR(14), ";
                strQuery += "    det_retisr NVARCHAR(14), ";
                strQuery += "    det_retiva NVARCHAR(14), ";
                strQuery += "    det_retiep NVARCHAR(14), ";
                strQuery += "    det_precioreal NVARCHAR(14), ";
                strQuery += "    det_descuento NVARCHAR(14), ";
                strQuery += "    det_descuentoimporte NVARCHAR(14), ";
                strQuery += "    det_costofinal NVARCHAR(14), ";
                strQuery += "    det_precio NVARCHAR(14), ";
                strQuery += "    det_importe NVARCHAR(14), ";
                strQuery += "    det_preciounitario NVARCHAR(14), ";
                strQuery += "    det_importeunitario NVARCHAR(14), ";
                strQuery += "    det_idtemp INT, ";
                strQuery += "    det_posicion INT, ";
                strQuery += "    det_concargo TINYINT, ";
                strQuery += "    det_compradoconfactura TINYINT, ";
                strQuery += "    det_idalmacen INT, ";
                strQuery += "    det_status TINYINT ";
                strQuery += "); ";
                // Indexed on the same three-column ticket key, in the same column order as the
                // ticketscp index.
                strQuery += "CREATE NONCLUSTERED INDEX det_idticket ON ticketsdetallecp(det_idticket, det_idsucursal, det_idterminal); " + Environment.NewLine;

                strQuery += "IF EXISTS ";
                strQuery += "( ";
                strQuery += "    SELECT TOP 1 1 ";
                strQuery += "    FROM INFORMATION_SCHEMA.TABLES ";
                strQuery += "    WHERE[TABLE_NAME] = 'ticketsdetivasimpuestoscp' ";
                strQuery += ") ";
                strQuery += "BEGIN ";
                strQuery += "DROP TABLE ticketsdetivasimpuestoscp; ";
                strQuery += "END " + Environment.NewLine;

                // Per-line tax links: the ticket key, the line's idtemp and a tax id.
                strQuery += "CREATE TABLE ticketsdetivasimpuestoscp ";
                strQuery += "( ";
                strQuery += "    ticdai_idticket INT, ";
                strQuery += "    ticdai_idsucursal INT, ";
                strQuery += "    ticdai_idterminal INT, ";
                strQuery += "    ticdai_idtemp INT, ";
                strQuery += "    ticdai_idimpuesto INT ";
                strQuery += "); ";
                // Unlike most of the other ticket tables, this index covers only the ticket id. A
                // lookup that also filters by sucursal and terminal must check every row sharing
                // that id.
                strQuery += "CREATE NONCLUSTERED INDEX ticdai_idticket ON ticketsdetivasimpuestoscp(ticdai_idticket); " + Environment.NewLine;

                strQuery += "IF EXISTS ";
                strQuery += "( ";
                strQuery += "    SELECT TOP 1 1 ";
                strQuery += "    FROM INFORMATION_SCHEMA.TABLES ";
                strQuery += "    WHERE[TABLE_NAME] = 'ticketsivasimpuestoscp' ";
                strQuery += ") ";
                strQuery += "BEGIN ";
                strQuery += "DROP TABLE ticketsivasimpuestoscp; ";
                strQuery += "END " + Environment.NewLine;

                // Per-ticket tax totals: an amount stored as text next to a rate name of up to 50
                // characters.
                strQuery += "CREATE TABLE ticketsivasimpuestoscp ";
                strQuery += "( ";
                strQuery += "    tici_idticket INT, ";
                strQuery += "    tici_idsucursal INT, ";
                strQuery += "    tici_idterminal INT, ";
                strQuery += "    tici_importe NVARCHAR(14), ";
                strQuery += "    tici_tasanombre NVARCHAR(50) ";
                strQuery += "); ";
                strQuery += "CREATE NONCLUSTERED INDEX tici_idticket ON ticketsivasimpuestoscp(tici_idticket, tici_idsucursal, tici_idterminal); " + Environment.NewLine;

                strQuery += "IF EXISTS ";
                strQuery += "( ";
                strQuery += "    SELECT TOP 1 1 ";
                strQuery += "    FROM INFORMATION_SCHEMA.TABLES ";
                strQuery += "    WHERE[TABLE_NAME] = 'ticketsformasdepagocp' ";
                strQuery += ") ";
                strQuery += "BEGIN ";
                strQuery += "DROP TABLE ticketsformasdepagocp; ";
                strQuery += "END " + Environment.NewLine;

                // Payment rows store their amounts as DECIMAL(12, 2), unlike the text amounts in
                // ticketscp, but keep ticf_tipocambio as text.
                strQuery += "CREATE TABLE ticketsformasdepagocp ";
                strQuery += "( ";
                strQuery += "    ticf_idticket INT, ";
                strQuery += "    ticf_idsucursal INT, ";
                strQuery += "    ticf_idterminal INT, ";
                strQuery += "    ticf_idformapago INT, ";
                strQuery += "    ticf_cantidad DECIMAL(12, 2), ";
                strQuery += "    ticf_cargo DECIMAL(12, 2), ";
                strQuery += "    ticf_cantidadentregada DECIMAL(12, 2), ";
                strQuery += "    ticf_cantidadm1 DECIMAL(12, 2), ";
                strQuery += "    ticf_cargom1 DECIMAL(12, 2), ";
                strQuery += "    ticf_idmoneda INT, ";
                strQuery += "    ticf_tipocambio NVARCHAR(14), ";
                strQuery += "    ticf_referencia NVARCHAR(MAX) ";
                strQuery += "); ";
                strQuery += "CREATE NONCLUSTERED INDEX ticf_idticket ON ticketsformasdepagocp(ticf_idticket, ticf_idsucursal, ticf_idterminal); " + Environment.NewLine;

                strQuery += "IF EXISTS ";
                strQuery += "( ";
                strQuery += "    SELECT TOP 1 1 ";
                strQuery += "    FROM INFORMATION_SCHEMA.TABLES ";
                strQuery += "    WHERE[TABLE_NAME] = 'ticketspedimentoscp' ";
                strQuery += ") ";
                strQuery += "BEGIN ";
                strQuery += "DROP TABLE ticketspedimentoscp; ";
                strQuery += "END " + Environment.NewLine;

                // ped_cantidad is text of up to 15 characters, one wider than the NVARCHAR(14)
                // quantities in ticketsdetallecp.
                strQuery += "CREATE TABLE ticketspedimentoscp ";
                strQuery += "( ";
                strQuery += "    ped_idticket INT, ";
                strQuery += "    ped_idsucursal INT, ";
                strQuery += "    ped_idterminal INT, ";
                strQuery += "    ped_idtemp INT, ";
                strQuery += "    ped_idartped INT, ";
                strQuery += "    ped_pedimento NVARCHAR(100), ";
                strQuery += "    ped_cantidad NVARCHAR(15) ";
                strQuery += "); ";
                // This is the only index with four key columns: it adds ped_idtemp after the
                // ticket key.
                strQuery += "CREATE NONCLUSTERED INDEX ped_idticket ON ticketspedimentoscp(ped_idticket,ped_idsucursal,ped_idterminal,ped_idtemp); " + Environment.NewLine;

                strQuery += "IF EXISTS ";
                strQuery += "( ";
                strQuery += "    SELECT TOP 1 1 ";
                strQuery += "    FROM INFORMATION_SCHEMA.TABLES ";
                strQuery += "    WHERE[TABLE_NAME] = 'ticketsdetcomisionescp' ";
                strQuery += ") ";
                strQuery += "BEGIN ";
                strQuery += "DROP TABLE ticketsdetcomisionescp; ";
                strQuery += "END " + Environment.NewLine;

                // detc_importe and detc_importem1 are DECIMAL(12,2), while detc_comision is text.
                strQuery += "CREATE TABLE ticketsdetcomisionescp ";
                strQuery += "( ";
                strQuery += "    detc_idticket INT, ";
                strQuery += "    detc_idsucursal INT, ";
                strQuery += "    detc_idterminal INT, ";
                strQuery += "    detc_idtemp INT, ";
                strQuery += "    detc_importe DECIMAL(12,2), ";
                strQuery += "    detc_importem1 DECIMAL(12,2), ";
                strQuery += "    detc_idtipo INT, ";
                strQuery += "    detc_tipo NVARCHAR(300), ";
                strQuery += "    detc_comision NVARCHAR(14) ";
                strQuery += "); " + Environment.NewLine;
                // Indexed on the ticket id alone, like ticketsdetivasimpuestoscp.
                strQuery += "CREATE NONCLUSTERED INDEX detc_idticket ON ticketsdetcomisionescp(detc_idticket); " + Environment.NewLine;

                // From here on the script adds columns in place instead of recreating tables, so
                // existing rows in the ambiente tables are kept. The guard tests only
                // amb_imprimirhora, so the five columns in this block are added together or
                // skipped together. Once amb_imprimirhora exists, none of the others is added,
                // even if one is absent.
                strQuery += "IF NOT EXISTS ";
                strQuery += "( ";
                strQuery += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strQuery += "    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirhora' ";
                strQuery += ") ";
                strQuery += "BEGIN ";
                // WITH VALUES makes SQL Server write the default into every existing row even
                // though the column allows NULL. Without it, existing rows would hold NULL and
                // only new rows would get 0.
                strQuery += "    ALTER TABLE ambientecortesz ADD amb_imprimirhora TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambientecortesz ADD amb_imprimirm1m2separadas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambientecortesz ADD amb_enviarcortez TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambientecortesz ADD amb_enviarhora TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambientecortesz ADD amb_enviarm1m2separadas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "END " + Environment.NewLine;

                // Same guard and pattern for ambientecortesx. The column names match the cortesz
                // block, except that amb_enviarcortex takes the place of amb_enviarcortez.
                strQuery += "IF NOT EXISTS ";
                strQuery += "( ";
                strQuery += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strQuery += "    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirhora' ";
                strQuery += ") ";
                strQuery += "BEGIN ";
                strQuery += "    ALTER TABLE ambientecortesx ADD amb_imprimirhora TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambientecortesx ADD amb_imprimirm1m2separadas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambientecortesx ADD amb_enviarcortex TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambientecortesx ADD amb_enviarhora TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambientecortesx ADD amb_enviarm1m2separadas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "END " + Environment.NewLine;

                // The guard column here is amb_imprimirm1m2. Of the eight columns added,
                // amb_imprimirm1m2 and amb_cancelarreem start at 1 in existing rows, and the other
                // six start at 0.
                strQuery += "IF NOT EXISTS ";
                strQuery += "( ";
                strQuery += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strQuery += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimirm1m2' ";
                strQuery += ") ";
                strQuery += "BEGIN ";
                strQuery += "    ALTER TABLE ambienteventas ADD amb_imprimirm1m2 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambienteventas ADD amb_mostrarmenuimprimir TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambienteventas ADD amb_concentrararticulos TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambienteventas ADD amb_cancelarreem TINYINT NULL DEFAULT 1 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambienteventas ADD amb_cancelarsolocan TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambienteventas ADD amb_cancelarcanmi TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambienteventas ADD amb_cancelarsaldofavor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "    ALTER TABLE ambienteventas ADD amb_cancelarmandaraalmacenespecial TINYINT NULL DEFAULT 0 WITH VALUES; ";
                strQuery += "END " + Environment.NewLine;

                // In single-column blocks the guard and the added column are the same, so
                // rerunning the procedure leaves the table unchanged once that column exists.
                strQuery += "IF NOT EXISTS ";
                strQuery += "( ";
                strQuery += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strQuery += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarinfoenpie' ";
                strQuery += ") ";
                strQuery += "BEGIN ";
                strQuery += "    ALTER TABLE ambientearticulos ADD amb_mostrarinfoenpie TINYINT NULL DEFAULT 1 WITH VALUES; ";
                strQuery += "END " + Environment.NewLine;

                // Adds amb_buscarentiemporeal with a default of 1, which WITH VALUES also writes
                // into rows already in ambienteclientes.
                strQuery += "IF NOT EXISTS ";
                strQuery += "( ";
                strQuery += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                strQuery += "    WHERE [TABLE_NAME] = 'ambienteclientes' AND [COLUMN_NAME] = 'amb_buscarentiemporeal' ";
                strQuery += ") ";
                strQuery += "BEGIN ";
                strQuery += "    ALTER TABLE ambienteclientes ADD amb_buscarentiemporeal TINYINT NULL DEFAULT 1 WITH VALUES; ";
                strQuery += "END " + Environment.NewLine;

                /*ANTES DE ESTA LINEA TIENE QUE ASIGNARSE LA VARIABLE "strQuery"*/
                strQuery += ClassC.FinSql("5-19102023");
                // Stores the complete script as the procedure. If saving reports failure, the
                // procedure is not called and false is returned.
                resultado = ClassC.GuardarSpNube(strQuery);
                if (resultado)
                {
                    // Running upsql is what actually applies the drops, creates and alters.
                    // Building and saving the script changes no table by itself.
                    resultado = ClassC.LlamarSpNube("upsql");
                }
            }

            // True only when the drop, the save and the call all reported success. A false from
            // any step stops the chain, and this value alone does not tell the caller which step
            // failed.
            return resultado;
        }
        #endregion
    }
}
