using System;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Each step follows the same pattern. It drops the shared "upsql" procedure, builds a new
        /// body between InicioSql and FinSql, saves it, then runs it. A false result at any stage
        /// skips the later stages and is returned to the caller. FinSql receives the version label
        /// this step records.
        /// </summary>
        public Boolean GuardarSql6_01022024v12()
        {                        
            string v0012 = string.Empty;
                        
            // Every step reuses the procedure name "upsql", so the previous definition must be
            // removed before the new one can be saved. IF EXISTS keeps this from failing on a
            // database that has no such procedure yet.
            Boolean bo0012 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0012)
            {
                // This step moves the id values into esd_idxxx. It then drops esd_id and renames
                // esd_idxxx back to esd_id, so the column ends up with the old values under the
                // old name. The UPDATE needs both columns to be present when the procedure runs.
                // After the rename, esd_idxxx no longer exists, so running this body a second time
                // would fail at the UPDATE.
                v0012 = this.ClassC.InicioSql("upsql");                
                v0012 = v0012 + "UPDATE cortesxvalesaempleados SET esd_idxxx = esd_id; " + System.Environment.NewLine;                
                // The drop has to come after the copy, or the values would be lost. It would be
                // refused while a primary key or index still uses esd_id.
                v0012 = v0012 + "ALTER TABLE cortesxvalesaempleados DROP COLUMN esd_id; " + System.Environment.NewLine;
                // The rename is guarded so that it is skipped when esd_idxxx is not there, instead
                // of raising an error from sp_rename.
                v0012 = v0012 + "IF EXISTS ";
                v0012 = v0012 + "( ";
                v0012 = v0012 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0012 = v0012 + "    WHERE [TABLE_NAME] = 'cortesxvalesaempleados' AND [COLUMN_NAME] = 'esd_idxxx' ";
                v0012 = v0012 + ") ";
                v0012 = v0012 + "BEGIN ";
                v0012 = v0012 + "    EXEC sp_rename 'cortesxvalesaempleados.esd_idxxx', 'esd_id', 'COLUMN'; ";
                v0012 = v0012 + "END " + System.Environment.NewLine;
                // The index takes the same name as the column. Creating it again on a table that
                // already has an index with this name would fail, so this line also assumes a
                // single run.
                v0012 = v0012 + "CREATE NONCLUSTERED INDEX esd_id ON cortesxvalesaempleados(esd_id); " + System.Environment.NewLine;
                v0012 = v0012 + this.ClassC.FinSql("6-01022024v12");
                
                // The text is only saved here. Nothing in the body runs until LlamarSpLocal calls
                // the procedure.
                bo0012 = this.ClassC.GuardarSpLocal(v0012);

                if (bo0012)
                {
                    bo0012 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0012;            
        }

        public Boolean GuardarSql6_01022024v13()
        {                        
            string v0013 = string.Empty;
                        
            Boolean bo0013 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0013)
            {
                // This step removes the primary key of cortesxenvases. It must run before
                // GuardarSql6_01022024v14, which drops esd_id from the same table, because a
                // column that is part of the key cannot be dropped. Each following odd/even pair
                // (v15/v16, v17/v18, v19/v20, v21/v22, v23/v24) keeps the same order for its own
                // table.
                v0013 = this.ClassC.InicioSql("upsql");                
                // The constraint name is looked up rather than written in, because the key name
                // can differ from one database to another. If the table has no primary key, the
                // lookup yields NULL.
                v0013 = v0013 + "DECLARE @PKcortesxenvases sysname = ";
                v0013 = v0013 + "(SELECT CONSTRAINT_NAME ";
                v0013 = v0013 + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                v0013 = v0013 + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxenvases' ";
                v0013 = v0013 + ") " + System.Environment.NewLine;
                // When there is no key, the whole block is skipped, so this step also succeeds on
                // a table whose key is already gone.
                v0013 = v0013 + "IF @PKcortesxenvases IS NOT NULL ";
                v0013 = v0013 + "BEGIN ";
                // ALTER TABLE cannot take the constraint name from a variable. The statement is
                // therefore built as text and run through sp_executesql.
                v0013 = v0013 + "    DECLARE @SQL_PKcortesxenvases NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxenvases DROP CONSTRAINT ' + @PKcortesxenvases ";
                v0013 = v0013 + "    EXEC sp_executesql @SQL_PKcortesxenvases; ";
                v0013 = v0013 + "END " + System.Environment.NewLine;                
                v0013 = v0013 + this.ClassC.FinSql("6-01022024v13");

                bo0013 = this.ClassC.GuardarSpLocal(v0013);
                
                if (bo0013)
                {
                    bo0013 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0013;
        }

        public Boolean GuardarSql6_01022024v14()
        {                        
            string v0014 = string.Empty;
                        
            Boolean bo0014 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
                        
            if (bo0014)
            {
                // This does the same copy, drop, rename and index sequence as v12, applied to
                // cortesxenvases.esd_id. It needs esd_idxxx to exist and the primary key to be
                // gone first (see v13).
                v0014 = this.ClassC.InicioSql("upsql");                
                v0014 = v0014 + "UPDATE cortesxenvases SET esd_idxxx = esd_id; " + System.Environment.NewLine;
                v0014 = v0014 + "ALTER TABLE cortesxenvases DROP COLUMN esd_id; " + System.Environment.NewLine;
                v0014 = v0014 + "IF EXISTS ";
                v0014 = v0014 + "( ";
                v0014 = v0014 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0014 = v0014 + "    WHERE [TABLE_NAME] = 'cortesxenvases' AND [COLUMN_NAME] = 'esd_idxxx' ";
                v0014 = v0014 + ") ";
                v0014 = v0014 + "BEGIN ";
                v0014 = v0014 + "    EXEC sp_rename 'cortesxenvases.esd_idxxx', 'esd_id', 'COLUMN'; ";
                v0014 = v0014 + "END " + System.Environment.NewLine;
                v0014 = v0014 + "CREATE NONCLUSTERED INDEX esd_id ON cortesxenvases(esd_id); " + System.Environment.NewLine;
                v0014 = v0014 + this.ClassC.FinSql("6-01022024v14");

                bo0014 = this.ClassC.GuardarSpLocal(v0014);
                
                if (bo0014)
                {
                    bo0014 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0014;            
        }

        public Boolean GuardarSql6_01022024v15()
        {                        
            string v0015 = string.Empty;
                        
            Boolean bo0015 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0015)
            {
                // This drops the primary key of cortesxabonosacredito, so that v16 can drop
                // acre_id. The name lookup and the NULL guard work as in v13.
                v0015 = this.ClassC.InicioSql("upsql");                
                v0015 = v0015 + "DECLARE @PKcortesxabonosacredito sysname = ";
                v0015 = v0015 + "(SELECT CONSTRAINT_NAME ";
                v0015 = v0015 + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                v0015 = v0015 + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxabonosacredito' ";
                v0015 = v0015 + ") " + System.Environment.NewLine;
                v0015 = v0015 + "IF @PKcortesxabonosacredito IS NOT NULL ";
                v0015 = v0015 + "BEGIN ";
                v0015 = v0015 + "    DECLARE @SQL_PKcortesxabonosacredito NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxabonosacredito DROP CONSTRAINT ' + @PKcortesxabonosacredito ";
                v0015 = v0015 + "    EXEC sp_executesql @SQL_PKcortesxabonosacredito; ";
                v0015 = v0015 + "END " + System.Environment.NewLine;                
                v0015 = v0015 + this.ClassC.FinSql("6-01022024v15");

                bo0015 = this.ClassC.GuardarSpLocal(v0015);
                
                if (bo0015)
                {
                    bo0015 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0015;
        }

        public Boolean GuardarSql6_01022024v16()
        {                        
            string v0016 = string.Empty;
                        
            Boolean bo0016 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0016)
            {
                // This moves acre_id through acre_idxxx and recreates its index. The single-run
                // and precondition rules from v12 apply.
                v0016 = this.ClassC.InicioSql("upsql");                
                v0016 = v0016 + "UPDATE cortesxabonosacredito SET acre_idxxx = acre_id; " + System.Environment.NewLine;
                v0016 = v0016 + "ALTER TABLE cortesxabonosacredito DROP COLUMN acre_id; " + System.Environment.NewLine;
                v0016 = v0016 + "IF EXISTS ";
                v0016 = v0016 + "( ";
                v0016 = v0016 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0016 = v0016 + "    WHERE [TABLE_NAME] = 'cortesxabonosacredito' AND [COLUMN_NAME] = 'acre_idxxx' ";
                v0016 = v0016 + ") ";
                v0016 = v0016 + "BEGIN ";
                v0016 = v0016 + "    EXEC sp_rename 'cortesxabonosacredito.acre_idxxx', 'acre_id', 'COLUMN'; ";
                v0016 = v0016 + "END " + System.Environment.NewLine;
                v0016 = v0016 + "CREATE NONCLUSTERED INDEX acre_id ON cortesxabonosacredito(acre_id); " + System.Environment.NewLine;
                v0016 = v0016 + this.ClassC.FinSql("6-01022024v16");

                bo0016 = this.ClassC.GuardarSpLocal(v0016);
                
                if (bo0016)
                {
                    bo0016 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0016;            
        }

        public Boolean GuardarSql6_01022024v17()
        {                        
            string v0017 = string.Empty;
                        
            Boolean bo0017 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0017)
            {
                // This drops the primary key of cortesxabonosapartado ahead of v18.
                v0017 = this.ClassC.InicioSql("upsql");                
                v0017 = v0017 + "DECLARE @PKcortesxabonosapartado sysname = ";
                v0017 = v0017 + "(SELECT CONSTRAINT_NAME ";
                v0017 = v0017 + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                v0017 = v0017 + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxabonosapartado' ";
                v0017 = v0017 + ") " + System.Environment.NewLine;
                v0017 = v0017 + "IF @PKcortesxabonosapartado IS NOT NULL ";
                v0017 = v0017 + "BEGIN ";
                v0017 = v0017 + "    DECLARE @SQL_PKcortesxabonosapartado NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxabonosapartado DROP CONSTRAINT ' + @PKcortesxabonosapartado ";
                v0017 = v0017 + "    EXEC sp_executesql @SQL_PKcortesxabonosapartado; ";
                v0017 = v0017 + "END " + System.Environment.NewLine;                
                v0017 = v0017 + this.ClassC.FinSql("6-01022024v17");
                
                bo0017 = this.ClassC.GuardarSpLocal(v0017);
                
                if (bo0017)
                {
                    bo0017 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0017;
        }

        public Boolean GuardarSql6_01022024v18()
        {                        
            string v0018 = string.Empty;
                        
            Boolean bo0018 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
                        
            if (bo0018)
            {
                // This moves aapa_id through aapa_idxxx and indexes it. It must follow v17.
                v0018 = this.ClassC.InicioSql("upsql");                
                v0018 = v0018 + "UPDATE cortesxabonosapartado SET aapa_idxxx = aapa_id; " + System.Environment.NewLine;
                v0018 = v0018 + "ALTER TABLE cortesxabonosapartado DROP COLUMN aapa_id; " + System.Environment.NewLine;
                v0018 = v0018 + "IF EXISTS ";
                v0018 = v0018 + "( ";
                v0018 = v0018 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0018 = v0018 + "    WHERE [TABLE_NAME] = 'cortesxabonosapartado' AND [COLUMN_NAME] = 'aapa_idxxx' ";
                v0018 = v0018 + ") ";
                v0018 = v0018 + "BEGIN ";
                v0018 = v0018 + "    EXEC sp_rename 'cortesxabonosapartado.aapa_idxxx', 'aapa_id', 'COLUMN'; ";
                v0018 = v0018 + "END " + System.Environment.NewLine;
                v0018 = v0018 + "CREATE NONCLUSTERED INDEX aapa_id ON cortesxabonosapartado(aapa_id); " + System.Environment.NewLine;
                v0018 = v0018 + this.ClassC.FinSql("6-01022024v18");
                
                bo0018 = this.ClassC.GuardarSpLocal(v0018);
                
                if (bo0018)
                {
                    bo0018 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0018;            
        }

        public Boolean GuardarSql6_01022024v19()
        {                        
            string v0019 = string.Empty;

            Boolean bo0019 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0019)
            {
                // This drops the primary key of cortesxabonosdomicilio ahead of v20.
                v0019 = this.ClassC.InicioSql("upsql");                
                v0019 = v0019 + "DECLARE @PKcortesxabonosdomicilio sysname = ";
                v0019 = v0019 + "(SELECT CONSTRAINT_NAME ";
                v0019 = v0019 + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                v0019 = v0019 + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxabonosdomicilio' ";
                v0019 = v0019 + ") " + System.Environment.NewLine;
                v0019 = v0019 + "IF @PKcortesxabonosdomicilio IS NOT NULL ";
                v0019 = v0019 + "BEGIN ";
                v0019 = v0019 + "    DECLARE @SQL_PKcortesxabonosdomicilio NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxabonosdomicilio DROP CONSTRAINT ' + @PKcortesxabonosdomicilio ";
                v0019 = v0019 + "    EXEC sp_executesql @SQL_PKcortesxabonosdomicilio; ";
                v0019 = v0019 + "END " + System.Environment.NewLine;                
                v0019 = v0019 + this.ClassC.FinSql("6-01022024v19");
                
                bo0019 = this.ClassC.GuardarSpLocal(v0019);
                
                if (bo0019)
                {
                    bo0019 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0019;
        }

        public Boolean GuardarSql6_01022024v20()
        {                        
            string v0020 = string.Empty;
            
            Boolean bo0020 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0020)
            {
                // This moves adom_id through adom_idxxx and indexes it. It must follow v19.
                v0020 = this.ClassC.InicioSql("upsql");                
                v0020 = v0020 + "UPDATE cortesxabonosdomicilio SET adom_idxxx = adom_id; " + System.Environment.NewLine;
                v0020 = v0020 + "ALTER TABLE cortesxabonosdomicilio DROP COLUMN adom_id; " + System.Environment.NewLine;
                v0020 = v0020 + "IF EXISTS ";
                v0020 = v0020 + "( ";
                v0020 = v0020 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0020 = v0020 + "    WHERE [TABLE_NAME] = 'cortesxabonosdomicilio' AND [COLUMN_NAME] = 'adom_idxxx' ";
                v0020 = v0020 + ") ";
                v0020 = v0020 + "BEGIN ";
                v0020 = v0020 + "    EXEC sp_rename 'cortesxabonosdomicilio.adom_idxxx', 'adom_id', 'COLUMN'; ";
                v0020 = v0020 + "END " + System.Environment.NewLine;
                v0020 = v0020 + "CREATE NONCLUSTERED INDEX adom_id ON cortesxabonosdomicilio(adom_id); " + System.Environment.NewLine;
                v0020 = v0020 + this.ClassC.FinSql("6-01022024v20");
                
                bo0020 = this.ClassC.GuardarSpLocal(v0020);
                
                if (bo0020)
                {
                    bo0020 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0020;
        }

        public Boolean GuardarSql6_01022024v21()
        {                        
            string v0021 = string.Empty;
                        
            Boolean bo0021 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            
            if (bo0021)
            {
                // This drops the primary key of cortesxabonosfacturas ahead of v22.
                v0021 = this.ClassC.InicioSql("upsql");                
                v0021 = v0021 + "DECLARE @PKcortesxabonosfacturas sysname = ";
                v0021 = v0021 + "(SELECT CONSTRAINT_NAME ";
                v0021 = v0021 + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                v0021 = v0021 + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cortesxabonosfacturas' ";
                v0021 = v0021 + ") " + System.Environment.NewLine;
                v0021 = v0021 + "IF @PKcortesxabonosfacturas IS NOT NULL ";
                v0021 = v0021 + "BEGIN ";
                v0021 = v0021 + "    DECLARE @SQL_PKcortesxabonosfacturas NVARCHAR(MAX) = 'ALTER TABLE dbo.cortesxabonosfacturas DROP CONSTRAINT ' + @PKcortesxabonosfacturas ";
                v0021 = v0021 + "    EXEC sp_executesql @SQL_PKcortesxabonosfacturas; ";
                v0021 = v0021 + "END " + System.Environment.NewLine;                
                v0021 = v0021 + this.ClassC.FinSql("6-01022024v21");

                bo0021 = this.ClassC.GuardarSpLocal(v0021);
                
                if (bo0021)
                {
                    bo0021 = this.ClassC.LlamarSpLocal("upsql");
                }
            }
            
            return bo0021;
        }

        public Boolean GuardarSql6_01022024v22()
        {                        
            string v0022 = string.Empty;
                        
            Boolean bo0022 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0022)
            {
                // This moves acfd_id through acfd_idxxx and indexes it. It must follow v21.
                v0022 = this.ClassC.InicioSql("upsql");                
                v0022 = v0022 + "UPDATE cortesxabonosfacturas SET acfd_idxxx = acfd_id; " + System.Environment.NewLine;
                v0022 = v0022 + "ALTER TABLE cortesxabonosfacturas DROP COLUMN acfd_id; " + System.Environment.NewLine;
                v0022 = v0022 + "IF EXISTS ";
                v0022 = v0022 + "( ";
                v0022 = v0022 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0022 = v0022 + "    WHERE [TABLE_NAME] = 'cortesxabonosfacturas' AND [COLUMN_NAME] = 'acfd_idxxx' ";
                v0022 = v0022 + ") ";
                v0022 = v0022 + "BEGIN ";
                v0022 = v0022 + "    EXEC sp_rename 'cortesxabonosfacturas.acfd_idxxx', 'acfd_id', 'COLUMN'; ";
                v0022 = v0022 + "END " + System.Environment.NewLine;
                v0022 = v0022 + "CREATE NONCLUSTERED INDEX acfd_id ON cortesxabonosfacturas(acfd_id); " + System.Environment.NewLine;
                v0022 = v0022 + this.ClassC.FinSql("6-01022024v22");

                bo0022 = this.ClassC.GuardarSpLocal(v0022);
                
                if (bo0022)
                {
                    bo0022 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0022;
        }

        public Boolean GuardarSql6_01022024v23()
        {                        
            string v0023 = string.Empty;
            
            Boolean bo0023 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0023)
            {
                // This drops the primary key of ticketspendientes ahead of v24.
                v0023 = this.ClassC.InicioSql("upsql");                
                v0023 = v0023 + "DECLARE @PKticketspendientes sysname = ";
                v0023 = v0023 + "(SELECT CONSTRAINT_NAME ";
                v0023 = v0023 + " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                v0023 = v0023 + " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'ticketspendientes' ";
                v0023 = v0023 + ") " + System.Environment.NewLine;
                v0023 = v0023 + "IF @PKticketspendientes IS NOT NULL ";
                v0023 = v0023 + "BEGIN ";
                v0023 = v0023 + "    DECLARE @SQL_PKticketspendientes NVARCHAR(MAX) = 'ALTER TABLE dbo.ticketspendientes DROP CONSTRAINT ' + @PKticketspendientes ";
                v0023 = v0023 + "    EXEC sp_executesql @SQL_PKticketspendientes; ";
                v0023 = v0023 + "END " + System.Environment.NewLine;                
                v0023 = v0023 + this.ClassC.FinSql("6-01022024v23");

                bo0023 = this.ClassC.GuardarSpLocal(v0023);
                
                if (bo0023)
                {
                    bo0023 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0023;
        }

        public Boolean GuardarSql6_01022024v24()
        {                        
            string v0024 = string.Empty;
                        
            Boolean bo0024 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
                        
            if (bo0024)
            {
                // This moves ticp_id through ticp_idxxx and indexes it. It must follow v23.
                v0024 = this.ClassC.InicioSql("upsql");                
                v0024 = v0024 + "UPDATE ticketspendientes SET ticp_idxxx = ticp_id; " + System.Environment.NewLine;
                v0024 = v0024 + "ALTER TABLE ticketspendientes DROP COLUMN ticp_id; " + System.Environment.NewLine;
                v0024 = v0024 + "IF EXISTS ";
                v0024 = v0024 + "( ";
                v0024 = v0024 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0024 = v0024 + "    WHERE [TABLE_NAME] = 'ticketspendientes' AND [COLUMN_NAME] = 'ticp_idxxx' ";
                v0024 = v0024 + ") ";
                v0024 = v0024 + "BEGIN ";
                v0024 = v0024 + "    EXEC sp_rename 'ticketspendientes.ticp_idxxx', 'ticp_id', 'COLUMN'; ";
                v0024 = v0024 + "END " + System.Environment.NewLine;
                v0024 = v0024 + "CREATE NONCLUSTERED INDEX ticp_id ON ticketspendientes(ticp_id); " + System.Environment.NewLine;
                v0024 = v0024 + this.ClassC.FinSql("6-01022024v24");

                bo0024 = this.ClassC.GuardarSpLocal(v0024);
                
                if (bo0024)
                {
                    bo0024 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0024;
        }

        public Boolean GuardarSql6_01022024v25()
        {                        
            string v0025 = string.Empty;
            
            Boolean bo0025 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0025)
            {
                // The column is added only when it is missing, so this step can be run again
                // without error.
                v0025 = this.ClassC.InicioSql("upsql");                
                v0025 = v0025 + "IF NOT EXISTS ";
                v0025 = v0025 + "( ";
                v0025 = v0025 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0025 = v0025 + "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_nombrefiltro1' ";
                v0025 = v0025 + ") ";
                v0025 = v0025 + "BEGIN ";
                // WITH VALUES writes the default '' into existing rows as well. Without it, those
                // rows would stay NULL, because the column allows NULL.
                v0025 = v0025 + "    ALTER TABLE cortes ADD cor_nombrefiltro1 NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                v0025 = v0025 + "END " + System.Environment.NewLine;
                v0025 = v0025 + this.ClassC.FinSql("6-01022024v25");

                bo0025 = this.ClassC.GuardarSpLocal(v0025);
                
                if (bo0025)
                {
                    bo0025 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0025;
        }

        public Boolean GuardarSql6_01022024v26()
        {                        
            string v0026 = string.Empty;
            
            Boolean bo0026 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0026)
            {
                // This is the same guarded add as v25, for the second name column on cortes.
                v0026 = this.ClassC.InicioSql("upsql");                
                v0026 = v0026 + "IF NOT EXISTS ";
                v0026 = v0026 + "( ";
                v0026 = v0026 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0026 = v0026 + "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_nombrefiltro2' ";
                v0026 = v0026 + ") ";
                v0026 = v0026 + "BEGIN ";
                v0026 = v0026 + "    ALTER TABLE cortes ADD cor_nombrefiltro2 NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                v0026 = v0026 + "END " + System.Environment.NewLine;
                v0026 = v0026 + this.ClassC.FinSql("6-01022024v26");
                
                bo0026 = this.ClassC.GuardarSpLocal(v0026);
                
                if (bo0026)
                {
                    bo0026 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0026;
        }

        public Boolean GuardarSql6_01022024v27()
        {                        
            string v0027 = string.Empty;
            
            Boolean bo0027 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0027)
            {
                // Every row of ticketsdetalle has its m1 columns overwritten from the base
                // columns, because the UPDATE has no WHERE. Running it again recopies the current
                // base values and discards any later edits to the m1 columns. All of these m1
                // columns must exist before the procedure runs.
                v0027 = this.ClassC.InicioSql("upsql");                
                v0027 = v0027 + "UPDATE ticketsdetalle SET ";
                v0027 = v0027 + "det_preciom1 = det_precio, ";
                v0027 = v0027 + "det_preciounitariom1 = det_preciounitario, ";
                v0027 = v0027 + "det_importem1 = det_importe, ";
                v0027 = v0027 + "det_importeunitariom1 = det_importeunitario, ";
                v0027 = v0027 + "det_ivasm1 = det_ivas, ";
                v0027 = v0027 + "det_iepsm1 = det_ieps, ";
                v0027 = v0027 + "det_retisrm1 = det_retisr, ";
                v0027 = v0027 + "det_retivam1 = det_retiva, ";
                v0027 = v0027 + "det_retiepm1 = det_retiep; " + System.Environment.NewLine;
                v0027 = v0027 + this.ClassC.FinSql("6-01022024v27");

                bo0027 = this.ClassC.GuardarSpLocal(v0027);
                
                if (bo0027)
                {
                    bo0027 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0027;
        }

        public Boolean GuardarSql6_03022024()
        {                        
            string v0028 = string.Empty;
            
            Boolean bo0028 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0028)
            {
                // This is the same unconditional copy as v27, here from the base amount columns of
                // cortes into their m1 counterparts.
                v0028 = this.ClassC.InicioSql("upsql");                
                v0028 = v0028 + "UPDATE cortes SET ";
                v0028 = v0028 + "cor_preciom1 = cor_precio, ";
                v0028 = v0028 + "cor_preciounitariom1 = cor_preciounitario, ";
                v0028 = v0028 + "cor_importem1 = cor_importe, ";
                v0028 = v0028 + "cor_importeunitariom1 = cor_importeunitario, ";
                v0028 = v0028 + "cor_ivasm1 = cor_ivas, ";
                v0028 = v0028 + "cor_iepsm1 = cor_ieps, ";
                v0028 = v0028 + "cor_retisrm1 = cor_retisr, ";
                v0028 = v0028 + "cor_retivam1 = cor_retiva, ";
                v0028 = v0028 + "cor_retiepm1 = cor_retiep; " + System.Environment.NewLine;
                v0028 = v0028 + this.ClassC.FinSql("6-03022024");

                bo0028 = this.ClassC.GuardarSpLocal(v0028);
                
                if (bo0028)
                {
                    bo0028 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0028;
        }

        public Boolean GuardarSql6_12022024()
        {                        
            string v0029 = string.Empty;
                        
            Boolean bo0029 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0029)
            {
                // The body is empty apart from the frame, so this step only records the version
                // passed to FinSql.
                v0029 = this.ClassC.InicioSql("upsql");                
                v0029 = v0029 + this.ClassC.FinSql("6-12022024");

                bo0029 = this.ClassC.GuardarSpLocal(v0029);
                
                if (bo0029)
                {
                    bo0029 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0029;
        }

        public Boolean GuardarSql6_25022024()
        {                        
            string v0029 = string.Empty;
                        
            Boolean bo0029 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0029)
            {
                // Only amb_imprimirventasm1 is checked, yet four columns are added inside the
                // block. The presence of that one column is taken to mean all four exist. If only
                // some of them were present, the ALTERs for the others would be skipped, and any
                // existing one among them would make the block fail.
                v0029 = this.ClassC.InicioSql("upsql");
                v0029 = v0029 + "IF NOT EXISTS ";
                v0029 = v0029 + "( ";
                v0029 = v0029 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0029 = v0029 + "    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirventasm1' ";
                v0029 = v0029 + ") ";
                v0029 = v0029 + "BEGIN ";
                // Existing rows get 0 in each new TINYINT column through WITH VALUES, not NULL.
                v0029 = v0029 + "    ALTER TABLE zzambientecortesz ADD amb_imprimirventasm1 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                v0029 = v0029 + "    ALTER TABLE zzambientecortesz ADD amb_imprimirventasm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                v0029 = v0029 + "    ALTER TABLE zzambientecortesz ADD amb_enviarventasm1 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                v0029 = v0029 + "    ALTER TABLE zzambientecortesz ADD amb_enviarventasm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                v0029 = v0029 + "END " + System.Environment.NewLine;

                // The second block repeats the same four columns on zzambientecortesx. It has its
                // own guard, so either table can already have been updated without blocking the
                // other.
                v0029 = v0029 + "IF NOT EXISTS ";
                v0029 = v0029 + "( ";
                v0029 = v0029 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0029 = v0029 + "    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirventasm1' ";
                v0029 = v0029 + ") ";
                v0029 = v0029 + "BEGIN ";
                v0029 = v0029 + "    ALTER TABLE zzambientecortesx ADD amb_imprimirventasm1 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                v0029 = v0029 + "    ALTER TABLE zzambientecortesx ADD amb_imprimirventasm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                v0029 = v0029 + "    ALTER TABLE zzambientecortesx ADD amb_enviarventasm1 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                v0029 = v0029 + "    ALTER TABLE zzambientecortesx ADD amb_enviarventasm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                v0029 = v0029 + "END " + System.Environment.NewLine;
                v0029 = v0029 + this.ClassC.FinSql("6-25022024");

                bo0029 = this.ClassC.GuardarSpLocal(v0029);
                
                if (bo0029)
                {
                    bo0029 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0029;
        }

        public Boolean GuardarSql6_04032024()
        {                        
            string v0030 = string.Empty;
                        
            Boolean bo0030 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0030)
            {
                // This is an empty step that only records the version.
                v0030 = this.ClassC.InicioSql("upsql");                
                v0030 = v0030 + this.ClassC.FinSql("6-04032024");

                bo0030 = this.ClassC.GuardarSpLocal(v0030);
                
                if (bo0030)
                {
                    bo0030 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0030;
        }

        public Boolean GuardarSql6_07032024()
        {                        
            string v0031 = string.Empty;
            
            Boolean bo0031 = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (bo0031)
            {
                // The three guarded blocks are independent, so a column that already exists does
                // not stop the others from being added.
                v0031 = this.ClassC.InicioSql("upsql");
                v0031 = v0031 + "IF NOT EXISTS ";
                v0031 = v0031 + "( ";
                v0031 = v0031 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0031 = v0031 + "    WHERE [TABLE_NAME] = 'ticketsretenciones' AND [COLUMN_NAME] = 'ticr_m2' ";
                v0031 = v0031 + ") ";
                v0031 = v0031 + "BEGIN ";
                v0031 = v0031 + "    ALTER TABLE ticketsretenciones ADD ticr_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                v0031 = v0031 + "END " + System.Environment.NewLine;

                v0031 = v0031 + "IF NOT EXISTS ";
                v0031 = v0031 + "( ";
                v0031 = v0031 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                v0031 = v0031 + "    WHERE [TABLE_NAME] = 'ticketsretenciones' AND [COLUMN_NAME] = 'ticr_tipocambio' ";
                v0031 = v0031 + ") ";
                v0031 = v0031 + "BEGIN ";
                // DECIMAL(14,4) holds up to 10 integer digits and 4 decimals. For example, 17.1234
                // fits, and existing rows start at 0.
                v0031 = v0031 + "    ALTER TABLE ticketsretenciones ADD ticr_tipocambio DECIMAL(14,4) NULL DEFAULT 0 WITH VALUES; ";
                v0031 = v0031 + "END " + System.Environment.NewLine;

                v0031 = v0031 + "IF NOT EXISTS ";
                v0031 = v0031 + "( ";
                v0031 = v0031 + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Only ori_btntouchletratamano is checked before the four jalmenia columns are added,
                // so that column stands in for the whole group.
                v0031 = v0031 + "    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_btntouchletratamano' ";
                v0031 = v0031 + ") ";
                v0031 = v0031 + "BEGIN ";
                // The defaults fill existing jalmenia rows through WITH VALUES: a letter size of 8, a
                // menu base of 95 and a menu height of 70.
                v0031 = v0031 + "    ALTER TABLE jalmenia ADD ori_btntouchletratamano DECIMAL(12,2) NULL DEFAULT 8 WITH VALUES; ";
                v0031 = v0031 + "    ALTER TABLE jalmenia ADD ori_menutouchbase INT NULL DEFAULT 95 WITH VALUES; ";
                v0031 = v0031 + "    ALTER TABLE jalmenia ADD ori_menutouchaltura INT NULL DEFAULT 70 WITH VALUES; ";
                v0031 = v0031 + "    ALTER TABLE jalmenia ADD ori_menutouchletratamano DECIMAL(12,2) NULL DEFAULT 8 WITH VALUES; ";
                v0031 = v0031 + "END " + System.Environment.NewLine;
                v0031 = v0031 + this.ClassC.FinSql("6-07032024");

                bo0031 = this.ClassC.GuardarSpLocal(v0031);
                
                if (bo0031)
                {
                    bo0031 = this.ClassC.LlamarSpLocal("upsql");
                }
            }

            return bo0031;
        }
    }
}
