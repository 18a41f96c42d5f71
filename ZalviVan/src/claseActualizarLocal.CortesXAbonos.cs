/*
 * Runs a series of schema and data upgrades on a local SQL Server database, one step per method.
 * Every method follows the same sequence through ClassC. It drops any procedure named upsql,
 * builds a T-SQL body between InicioSql("upsql") and FinSql with a tag string, stores it with
 * GuardarSpLocal and runs it with LlamarSpLocal, stopping at the first call that returns false.
 * Some steps remove a table's primary key and then rebuild an id column from a twin ending in xxx.
 * Others add columns only where missing or copy amounts into m1 columns. Every method reuses the
 * name upsql, so each replaces the procedure the previous one left.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Rebuilds esd_id on cortesxvalesaempleados from its twin esd_idxxx, then indexes it. The
        /// values end up the same, so a row with esd_id 57 reads 57 afterward. The resulting column
        /// is the former esd_idxxx under a new name, so it has that column's type and nullability.
        /// </summary>
        public Boolean GuardarSql6_01022024v12()
        {                        
            string Sql = string.Empty;
                        
            // Clearing upsql first lets GuardarSpLocal store a new body under the same name. On
            // false, no SQL is built and the method returns false.
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                // Copy before drop: esd_idxxx must already exist on the table, and it receives
                // every row's esd_id because there is no WHERE. Swapping this line with the DROP
                // would lose the values.
                Sql = Sql + "UPDATE cortesxvalesaempleados SET esd_idxxx = esd_id; " + System.Environment.NewLine;                
                // Dropping frees the name esd_id for the rename below, because sp_rename fails
                // while a column of that name exists. SQL Server rejects this drop while an index
                // or constraint still references esd_id.
                Sql = Sql + "ALTER TABLE cortesxvalesaempleados DROP COLUMN esd_id; " + System.Environment.NewLine;
                // The rename runs only when esd_idxxx is there. These fragments are joined without
                // line breaks, so their trailing spaces keep the tokens apart: without the space
                // after COLUMNS the text would read COLUMNSWHERE.
                Sql = Sql + "IF EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'cortesxvalesaempleados' AND [COLUMN_NAME] = 'esd_idxxx' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // sp_rename with 'COLUMN' takes the old name qualified by its table and the new
                // name bare. The column keeps its values and type.
                Sql = Sql + "    EXEC sp_rename 'cortesxvalesaempleados.esd_idxxx', 'esd_id', 'COLUMN'; ";
                Sql = Sql + "END " + System.Environment.NewLine;
                // The index is created after the rename so it is built on the final esd_id column.
                // It carries the column's own name, which works because index names only need to
                // be unique within a table.
                Sql = Sql + "CREATE NONCLUSTERED INDEX esd_id ON cortesxvalesaempleados(esd_id); " + System.Environment.NewLine;
                // FinSql closes the body using the tag for this step; the tag is the only part of
                // the closing call that differs between methods.
                Sql = Sql + this.ClassC.FinSql("6-01022024v12");
                
                // The procedure is run only when GuardarSpLocal returns true. On false, upsql is
                // not called and the earlier drop stays in effect.
                exito = this.ClassC.GuardarSpLocal(Sql);

                if (exito)
                {
                    // The method returns this result, so true means all three ClassC calls
                    // reported success.
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;            
        }

        /// <summary>
        /// Removes the primary key of dbo.cortesxenvases, whatever its name, and leaves the table
        /// without one. The next method drops esd_id on this same table, and SQL Server refuses
        /// that drop if the key still references the column.
        /// </summary>
        public Boolean GuardarSql6_01022024v13()
        {                        
            string Sql = string.Empty;
                        
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                // The constraint name is read from INFORMATION_SCHEMA.TABLE_CONSTRAINTS because a
                // key created without an explicit name gets a server-generated one. A table has at
                // most one primary key, so the subquery yields one row or none; with none, the
                // variable is NULL.
                Sql = Sql + "DECLARE @PKcortesxenvases sysname = ";
                Sql = Sql + "(SELECT CONSTRAINT_NAME ";
                Sql = Sql + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                Sql = Sql + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxenvases' ";
                Sql = Sql + ") " + System.Environment.NewLine;
                // The NULL test makes a repeated run do nothing: once the key is gone, the lookup
                // finds no row and no ALTER is issued.
                Sql = Sql + "IF @PKcortesxenvases IS NOT NULL ";
                Sql = Sql + "BEGIN ";
                // DROP CONSTRAINT needs an identifier, not a variable, so the statement is
                // assembled as text and run through sp_executesql, which takes its statement as
                // NVARCHAR.
                Sql = Sql + "    DECLARE @SQL_PKcortesxenvases NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxenvases DROP CONSTRAINT ' + @PKcortesxenvases ";
                Sql = Sql + "    EXEC sp_executesql @SQL_PKcortesxenvases; ";
                Sql = Sql + "END " + System.Environment.NewLine;                
                Sql = Sql + this.ClassC.FinSql("6-01022024v13");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Applies the same copy, drop, rename and index sequence as the cortesxvalesaempleados
        /// step, this time to esd_id on cortesxenvases.
        /// </summary>
        public Boolean GuardarSql6_01022024v14()
        {                        
            string Sql = string.Empty;
                        
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
                        
            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                // If the primary key removed by the previous method covered esd_id, that removal
                // has to happen before this copy and the DROP COLUMN that follows.
                Sql = Sql + "UPDATE cortesxenvases SET esd_idxxx = esd_id; " + System.Environment.NewLine;
                Sql = Sql + "ALTER TABLE cortesxenvases DROP COLUMN esd_id; " + System.Environment.NewLine;
                Sql = Sql + "IF EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'cortesxenvases' AND [COLUMN_NAME] = 'esd_idxxx' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                Sql = Sql + "    EXEC sp_rename 'cortesxenvases.esd_idxxx', 'esd_id', 'COLUMN'; ";
                Sql = Sql + "END " + System.Environment.NewLine;
                // The new index is named esd_id on this table too. This causes no clash with the
                // identically named index on cortesxvalesaempleados, because the names are scoped
                // per table.
                Sql = Sql + "CREATE NONCLUSTERED INDEX esd_id ON cortesxenvases(esd_id); " + System.Environment.NewLine;
                Sql = Sql + this.ClassC.FinSql("6-01022024v14");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;            
        }

        /// <summary>
        /// Removes the primary key from cortesxabonosacredito, using the same
        /// lookup-then-dynamic-drop pattern as for cortesxenvases, ahead of the acre_id rebuild in
        /// the next method.
        /// </summary>
        public Boolean GuardarSql6_01022024v15()
        {                        
            string Sql = string.Empty;
                        
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                Sql = Sql + "DECLARE @PKcortesxabonosacredito sysname = ";
                Sql = Sql + "(SELECT CONSTRAINT_NAME ";
                Sql = Sql + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                // TABLE_SCHEMA = 'dbo' limits the lookup to that schema, matching the dbo prefix
                // in the ALTER built below. A table of the same name under another schema is not
                // considered.
                Sql = Sql + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxabonosacredito' ";
                Sql = Sql + ") " + System.Environment.NewLine;
                Sql = Sql + "IF @PKcortesxabonosacredito IS NOT NULL ";
                Sql = Sql + "BEGIN ";
                Sql = Sql + "    DECLARE @SQL_PKcortesxabonosacredito NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxabonosacredito DROP CONSTRAINT ' + @PKcortesxabonosacredito ";
                Sql = Sql + "    EXEC sp_executesql @SQL_PKcortesxabonosacredito; ";
                Sql = Sql + "END " + System.Environment.NewLine;                
                Sql = Sql + this.ClassC.FinSql("6-01022024v15");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Rebuilds acre_id on cortesxabonosacredito from acre_idxxx and indexes it. The copy has
        /// to precede the drop, and the drop has to precede the rename, for the same reasons as in
        /// the esd_id steps.
        /// </summary>
        public Boolean GuardarSql6_01022024v16()
        {                        
            string Sql = string.Empty;
                        
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                // No WHERE: every row's acre_id, NULLs included, lands in acre_idxxx before the
                // original column disappears.
                Sql = Sql + "UPDATE cortesxabonosacredito SET acre_idxxx = acre_id; " + System.Environment.NewLine;
                Sql = Sql + "ALTER TABLE cortesxabonosacredito DROP COLUMN acre_id; " + System.Environment.NewLine;
                Sql = Sql + "IF EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'cortesxabonosacredito' AND [COLUMN_NAME] = 'acre_idxxx' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                Sql = Sql + "    EXEC sp_rename 'cortesxabonosacredito.acre_idxxx', 'acre_id', 'COLUMN'; ";
                Sql = Sql + "END " + System.Environment.NewLine;
                // The index takes the column's name, acre_id, and is built only after the rename
                // has put that column back.
                Sql = Sql + "CREATE NONCLUSTERED INDEX acre_id ON cortesxabonosacredito(acre_id); " + System.Environment.NewLine;
                Sql = Sql + this.ClassC.FinSql("6-01022024v16");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;            
        }

        /// <summary>
        /// Removes the primary key of cortesxabonosapartado so that the aapa_id column can be
        /// dropped by the method that follows.
        /// </summary>
        public Boolean GuardarSql6_01022024v17()
        {                        
            string Sql = string.Empty;
                        
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                Sql = Sql + "DECLARE @PKcortesxabonosapartado sysname = ";
                Sql = Sql + "(SELECT CONSTRAINT_NAME ";
                Sql = Sql + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                Sql = Sql + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxabonosapartado' ";
                Sql = Sql + ") " + System.Environment.NewLine;
                // When the table has no primary key, nothing inside BEGIN and END runs and the
                // procedure only does what InicioSql and FinSql contribute.
                Sql = Sql + "IF @PKcortesxabonosapartado IS NOT NULL ";
                Sql = Sql + "BEGIN ";
                Sql = Sql + "    DECLARE @SQL_PKcortesxabonosapartado NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxabonosapartado DROP CONSTRAINT ' + @PKcortesxabonosapartado ";
                Sql = Sql + "    EXEC sp_executesql @SQL_PKcortesxabonosapartado; ";
                Sql = Sql + "END " + System.Environment.NewLine;                
                Sql = Sql + this.ClassC.FinSql("6-01022024v17");
                
                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Rebuilds aapa_id on cortesxabonosapartado from aapa_idxxx, then indexes it. This method
        /// depends on the previous one having removed any key that covers aapa_id.
        /// </summary>
        public Boolean GuardarSql6_01022024v18()
        {                        
            string Sql = string.Empty;
                        
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
                        
            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                // aapa_idxxx must already exist for this UPDATE to run. It ends up equal to
                // aapa_id row for row.
                Sql = Sql + "UPDATE cortesxabonosapartado SET aapa_idxxx = aapa_id; " + System.Environment.NewLine;
                Sql = Sql + "ALTER TABLE cortesxabonosapartado DROP COLUMN aapa_id; " + System.Environment.NewLine;
                Sql = Sql + "IF EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'cortesxabonosapartado' AND [COLUMN_NAME] = 'aapa_idxxx' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // The rename runs only when aapa_idxxx is present, so it restores the name aapa_id
                // from the copied column.
                Sql = Sql + "    EXEC sp_rename 'cortesxabonosapartado.aapa_idxxx', 'aapa_id', 'COLUMN'; ";
                Sql = Sql + "END " + System.Environment.NewLine;
                Sql = Sql + "CREATE NONCLUSTERED INDEX aapa_id ON cortesxabonosapartado(aapa_id); " + System.Environment.NewLine;
                Sql = Sql + this.ClassC.FinSql("6-01022024v18");
                
                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;            
        }

        /// <summary>
        /// Removes the primary key of cortesxabonosdomicilio ahead of the adom_id rebuild in the
        /// next method.
        /// </summary>
        public Boolean GuardarSql6_01022024v19()
        {                        
            string Sql = string.Empty;

            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                Sql = Sql + "DECLARE @PKcortesxabonosdomicilio sysname = ";
                Sql = Sql + "(SELECT CONSTRAINT_NAME ";
                Sql = Sql + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                Sql = Sql + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxabonosdomicilio' ";
                Sql = Sql + ") " + System.Environment.NewLine;
                Sql = Sql + "IF @PKcortesxabonosdomicilio IS NOT NULL ";
                Sql = Sql + "BEGIN ";
                // The key's name is appended to the ALTER text as is, so the built statement reads
                // ALTER TABLE dbo.cortesxabonosdomicilio DROP CONSTRAINT followed by that name.
                Sql = Sql + "    DECLARE @SQL_PKcortesxabonosdomicilio NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxabonosdomicilio DROP CONSTRAINT ' + @PKcortesxabonosdomicilio ";
                Sql = Sql + "    EXEC sp_executesql @SQL_PKcortesxabonosdomicilio; ";
                Sql = Sql + "END " + System.Environment.NewLine;                
                Sql = Sql + this.ClassC.FinSql("6-01022024v19");
                
                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Rebuilds adom_id on cortesxabonosdomicilio: it copies the values into adom_idxxx, drops
        /// adom_id, renames the twin back and indexes it.
        /// </summary>
        public Boolean GuardarSql6_01022024v20()
        {                        
            string Sql = string.Empty;
            
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                // Copying first keeps the values; the DROP COLUMN on the next line discards
                // adom_id along with its contents.
                Sql = Sql + "UPDATE cortesxabonosdomicilio SET adom_idxxx = adom_id; " + System.Environment.NewLine;
                Sql = Sql + "ALTER TABLE cortesxabonosdomicilio DROP COLUMN adom_id; " + System.Environment.NewLine;
                Sql = Sql + "IF EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'cortesxabonosdomicilio' AND [COLUMN_NAME] = 'adom_idxxx' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                Sql = Sql + "    EXEC sp_rename 'cortesxabonosdomicilio.adom_idxxx', 'adom_id', 'COLUMN'; ";
                Sql = Sql + "END " + System.Environment.NewLine;
                Sql = Sql + "CREATE NONCLUSTERED INDEX adom_id ON cortesxabonosdomicilio(adom_id); " + System.Environment.NewLine;
                Sql = Sql + this.ClassC.FinSql("6-01022024v20");
                
                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Removes the primary key of cortesxabonosfacturas, found by name lookup, so the acfd_id
        /// column can later be dropped.
        /// </summary>
        public Boolean GuardarSql6_01022024v21()
        {                        
            string Sql = string.Empty;
                        
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            
            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                Sql = Sql + "DECLARE @PKcortesxabonosfacturas sysname = ";
                Sql = Sql + "(SELECT CONSTRAINT_NAME ";
                Sql = Sql + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                Sql = Sql + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxabonosfacturas' ";
                Sql = Sql + ") " + System.Environment.NewLine;
                Sql = Sql + "IF @PKcortesxabonosfacturas IS NOT NULL ";
                Sql = Sql + "BEGIN ";
                Sql = Sql + "    DECLARE @SQL_PKcortesxabonosfacturas NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxabonosfacturas DROP CONSTRAINT ' + @PKcortesxabonosfacturas ";
                Sql = Sql + "    EXEC sp_executesql @SQL_PKcortesxabonosfacturas; ";
                Sql = Sql + "END " + System.Environment.NewLine;                
                // The tag passed here differs from the tag in the acfd_id rebuild, so the two
                // steps close their bodies differently.
                Sql = Sql + this.ClassC.FinSql("6-01022024v21");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }
            
            return exito;
        }

        /// <summary>
        /// Rebuilds acfd_id on cortesxabonosfacturas from acfd_idxxx and indexes it, in the copy,
        /// drop, rename and index order.
        /// </summary>
        public Boolean GuardarSql6_01022024v22()
        {                        
            string Sql = string.Empty;
                        
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                Sql = Sql + "UPDATE cortesxabonosfacturas SET acfd_idxxx = acfd_id; " + System.Environment.NewLine;
                Sql = Sql + "ALTER TABLE cortesxabonosfacturas DROP COLUMN acfd_id; " + System.Environment.NewLine;
                Sql = Sql + "IF EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'cortesxabonosfacturas' AND [COLUMN_NAME] = 'acfd_idxxx' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                Sql = Sql + "    EXEC sp_rename 'cortesxabonosfacturas.acfd_idxxx', 'acfd_id', 'COLUMN'; ";
                Sql = Sql + "END " + System.Environment.NewLine;
                // The index is created last, so it covers the renamed column and not the one
                // dropped above.
                Sql = Sql + "CREATE NONCLUSTERED INDEX acfd_id ON cortesxabonosfacturas(acfd_id); " + System.Environment.NewLine;
                Sql = Sql + this.ClassC.FinSql("6-01022024v22");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Removes the primary key of ticketspendientes ahead of the ticp_id rebuild that follows.
        /// </summary>
        public Boolean GuardarSql6_01022024v23()
        {                        
            string Sql = string.Empty;
            
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                Sql = Sql + "DECLARE @PKticketspendientes sysname = ";
                Sql = Sql + "(SELECT CONSTRAINT_NAME ";
                Sql = Sql + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                Sql = Sql + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'ticketspendientes' ";
                Sql = Sql + ") " + System.Environment.NewLine;
                Sql = Sql + "IF @PKticketspendientes IS NOT NULL ";
                Sql = Sql + "BEGIN ";
                // The generated statement targets dbo.ticketspendientes explicitly, in line with
                // the schema filter in the lookup above.
                Sql = Sql + "    DECLARE @SQL_PKticketspendientes NVARCHAR(MAX) = 'ALTER TABLE dbo.ticketspendientes DROP CONSTRAINT ' + @PKticketspendientes ";
                Sql = Sql + "    EXEC sp_executesql @SQL_PKticketspendientes; ";
                Sql = Sql + "END " + System.Environment.NewLine;                
                Sql = Sql + this.ClassC.FinSql("6-01022024v23");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Rebuilds ticp_id on ticketspendientes from ticp_idxxx, then adds an index named ticp_id
        /// on it.
        /// </summary>
        public Boolean GuardarSql6_01022024v24()
        {                        
            string Sql = string.Empty;
                        
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
                        
            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                // Every row's ticp_id is copied, so the rebuilt column holds the same value per
                // row once the rename is done.
                Sql = Sql + "UPDATE ticketspendientes SET ticp_idxxx = ticp_id; " + System.Environment.NewLine;
                Sql = Sql + "ALTER TABLE ticketspendientes DROP COLUMN ticp_id; " + System.Environment.NewLine;
                Sql = Sql + "IF EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'ticketspendientes' AND [COLUMN_NAME] = 'ticp_idxxx' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                Sql = Sql + "    EXEC sp_rename 'ticketspendientes.ticp_idxxx', 'ticp_id', 'COLUMN'; ";
                Sql = Sql + "END " + System.Environment.NewLine;
                Sql = Sql + "CREATE NONCLUSTERED INDEX ticp_id ON ticketspendientes(ticp_id); " + System.Environment.NewLine;
                Sql = Sql + this.ClassC.FinSql("6-01022024v24");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Adds cor_nombrefiltro1 to cortes only when INFORMATION_SCHEMA.COLUMNS lacks it, so
        /// running this step again changes nothing.
        /// </summary>
        public Boolean GuardarSql6_01022024v25()
        {                        
            string Sql = string.Empty;
            
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_nombrefiltro1' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // WITH VALUES applies the '' default to rows already in cortes. Without it, the
                // nullable column would start as NULL in those rows. A table of 3 rows ends with 3
                // empty strings. NVARCHAR(300) holds up to 300 characters.
                Sql = Sql + "    ALTER TABLE cortes ADD cor_nombrefiltro1 NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                Sql = Sql + "END " + System.Environment.NewLine;
                Sql = Sql + this.ClassC.FinSql("6-01022024v25");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Adds cor_nombrefiltro2 under its own existence check, so either filter column can be
        /// added independently of the other.
        /// </summary>
        public Boolean GuardarSql6_01022024v26()
        {                        
            string Sql = string.Empty;
            
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_nombrefiltro2' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                Sql = Sql + "    ALTER TABLE cortes ADD cor_nombrefiltro2 NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                Sql = Sql + "END " + System.Environment.NewLine;
                Sql = Sql + this.ClassC.FinSql("6-01022024v26");
                
                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Copies nine amount columns of ticketsdetalle into their m1 counterparts on every row,
        /// overwriting whatever the m1 columns held.
        /// </summary>
        public Boolean GuardarSql6_01022024v27()
        {                        
            string Sql = string.Empty;
            
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                // Each fragment ends in ", " and only the last pair ends in a semicolon, so the
                // nine assignments form one UPDATE. For example, a row with det_precio 12.50 and
                // det_ivas 2.00 ends with det_preciom1 12.50 and det_ivasm1 2.00.
                Sql = Sql + "UPDATE ticketsdetalle SET ";
                Sql = Sql + "det_preciom1 = det_precio, ";
                Sql = Sql + "det_preciounitariom1 = det_preciounitario, ";
                Sql = Sql + "det_importem1 = det_importe, ";
                Sql = Sql + "det_importeunitariom1 = det_importeunitario, ";
                Sql = Sql + "det_ivasm1 = det_ivas, ";
                Sql = Sql + "det_iepsm1 = det_ieps, ";
                Sql = Sql + "det_retisrm1 = det_retisr, ";
                Sql = Sql + "det_retivam1 = det_retiva, ";
                Sql = Sql + "det_retiepm1 = det_retiep; " + System.Environment.NewLine;
                Sql = Sql + this.ClassC.FinSql("6-01022024v27");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Does for cortes what the ticketsdetalle step does: nine amounts are copied into the
        /// matching m1 columns for all rows.
        /// </summary>
        public Boolean GuardarSql6_03022024()
        {                        
            string Sql = string.Empty;
            
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                // With no WHERE, repeating the step yields the same m1 values as long as the
                // source columns have not changed in between.
                Sql = Sql + "UPDATE cortes SET ";
                Sql = Sql + "cor_preciom1 = cor_precio, ";
                Sql = Sql + "cor_preciounitariom1 = cor_preciounitario, ";
                Sql = Sql + "cor_importem1 = cor_importe, ";
                Sql = Sql + "cor_importeunitariom1 = cor_importeunitario, ";
                Sql = Sql + "cor_ivasm1 = cor_ivas, ";
                Sql = Sql + "cor_iepsm1 = cor_ieps, ";
                Sql = Sql + "cor_retisrm1 = cor_retisr, ";
                Sql = Sql + "cor_retivam1 = cor_retiva, ";
                Sql = Sql + "cor_retiepm1 = cor_retiep; " + System.Environment.NewLine;
                Sql = Sql + this.ClassC.FinSql("6-03022024");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// The procedure body holds only what InicioSql and FinSql produce for this tag. The drop,
        /// store and call sequence still runs, so FinSql's part takes effect with nothing added in
        /// between.
        /// </summary>
        public Boolean GuardarSql6_12022024()
        {                        
            string Sql = string.Empty;
                        
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                Sql = Sql + this.ClassC.FinSql("6-12022024");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Adds four TINYINT settings to zzambientecortesz and the same four to zzambientecortesx,
        /// each table under its own check.
        /// </summary>
        public Boolean GuardarSql6_25022024()
        {                        
            string Sql = string.Empty;
                        
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");
                // Only amb_imprimirventasm1 is checked. When it is absent, all four columns are
                // added together, so the first column marks the whole group.
                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirventasm1' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // TINYINT holds 0 to 255. With DEFAULT 0 WITH VALUES, existing rows get 0 in all
                // four columns instead of NULL.
                Sql = Sql + "    ALTER TABLE zzambientecortesz ADD amb_imprimirventasm1 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "    ALTER TABLE zzambientecortesz ADD amb_imprimirventasm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "    ALTER TABLE zzambientecortesz ADD amb_enviarventasm1 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "    ALTER TABLE zzambientecortesz ADD amb_enviarventasm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "END " + System.Environment.NewLine;

                // The zzambientecortesx block is tested separately, so one table can receive the
                // columns while the other already has them.
                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirventasm1' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                Sql = Sql + "    ALTER TABLE zzambientecortesx ADD amb_imprimirventasm1 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "    ALTER TABLE zzambientecortesx ADD amb_imprimirventasm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "    ALTER TABLE zzambientecortesx ADD amb_enviarventasm1 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "    ALTER TABLE zzambientecortesx ADD amb_enviarventasm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "END " + System.Environment.NewLine;
                Sql = Sql + this.ClassC.FinSql("6-25022024");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// As with the earlier step that has no statements of its own, only the InicioSql and
        /// FinSql parts go into upsql, tagged for this step.
        /// </summary>
        public Boolean GuardarSql6_04032024()
        {                        
            string Sql = string.Empty;
                        
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");                
                Sql = Sql + this.ClassC.FinSql("6-04032024");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }

        /// <summary>
        /// Adds two columns to ticketsretenciones and four to jalmenia in three independent IF NOT
        /// EXISTS blocks, so a partly applied run can be repeated.
        /// </summary>
        public Boolean GuardarSql6_07032024()
        {                        
            string Sql = string.Empty;
            
            Boolean exito = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                Sql = this.ClassC.InicioSql("upsql");
                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'ticketsretenciones' AND [COLUMN_NAME] = 'ticr_m2' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // ticr_m2 is checked by its own name, so it is added whether or not
                // ticr_tipocambio already exists.
                Sql = Sql + "    ALTER TABLE ticketsretenciones ADD ticr_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "END " + System.Environment.NewLine;

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql = Sql + "    WHERE [TABLE_NAME] = 'ticketsretenciones' AND [COLUMN_NAME] = 'ticr_tipocambio' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // DECIMAL(14,4) holds up to 10 digits before the point and 4 after, for example
                // 17.1234. Existing rows get 0.0000.
                Sql = Sql + "    ALTER TABLE ticketsretenciones ADD ticr_tipocambio DECIMAL(14,4) NULL DEFAULT 0 WITH VALUES; ";
                Sql = Sql + "END " + System.Environment.NewLine;

                Sql = Sql + "IF NOT EXISTS ";
                Sql = Sql + "( ";
                Sql = Sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Only ori_btntouchletratamano is checked before the four jalmenia columns are added,
                // so that column stands in for the whole group.
                Sql = Sql + "    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_btntouchletratamano' ";
                Sql = Sql + ") ";
                Sql = Sql + "BEGIN ";
                // The defaults fill existing jalmenia rows through WITH VALUES: a letter size of 8, a
                // menu base of 95 and a menu height of 70.
                Sql = Sql + "    ALTER TABLE jalmenia ADD ori_btntouchletratamano DECIMAL(12,2) NULL DEFAULT 8 WITH VALUES; ";
                Sql = Sql + "    ALTER TABLE jalmenia ADD ori_menutouchbase INT NULL DEFAULT 95 WITH VALUES; ";
                Sql = Sql + "    ALTER TABLE jalmenia ADD ori_menutouchaltura INT NULL DEFAULT 70 WITH VALUES; ";
                // DECIMAL(12,2) stores the default 8 as 8.00 and allows two decimals, for example
                // 8.50, while the two INT columns take whole numbers only.
                Sql = Sql + "    ALTER TABLE jalmenia ADD ori_menutouchletratamano DECIMAL(12,2) NULL DEFAULT 8 WITH VALUES; ";
                Sql = Sql + "END " + System.Environment.NewLine;
                Sql = Sql + this.ClassC.FinSql("6-07032024");

                exito = this.ClassC.GuardarSpLocal(Sql);
                
                if (exito)
                {
                    exito = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return exito;
        }
    }
}
