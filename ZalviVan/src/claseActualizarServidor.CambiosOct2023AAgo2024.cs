/*
 * Applies a series of schema updates to a SQL Server database, with one public method per version
 * label. Each method runs three ClassC calls in order. It drops any stored procedure named upsql,
 * saves a new upsql built from InicioSql("upsql"), optional T-SQL and FinSql with the method's
 * label, then calls upsql. The returned bool is true only when every step returned true, and a
 * false step skips the rest. Because upsql is the one shared name, each method replaces the body
 * the previous one left. The methods never call one another.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarServidor
    {
        #region Función para guardar Scrip SQL en el Server
        // Versión 5.19.10.2023
        public bool GuardarSql5_19102023()
        {
            // Every method reuses the procedure name upsql, so whatever body an earlier method
            // stored is dropped before this one saves its own. If this call returns false, no
            // script is built, nothing is saved or called, and the method returns false.
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                // The script is plain concatenated text: InicioSql supplies the opening piece for
                // upsql and FinSql the closing piece for the label. Nothing sits between them in
                // this version, so the label is the only content of its own.
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-19102023");
                // Saving and calling are separate steps. LlamarSpServer runs only when this save
                // returned true, so a body that failed to save is never called.
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            // resp holds the result of the last step that ran: the drop, the save or the call. It
            // is true only when all three returned true.
            return resp;
        }   // public bool GuardarSql5_19102023()

        // Versión 5.23.10.2023
        public bool GuardarSql5_23102023()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // Same empty script as GuardarSql5_19102023; the string 5-23102023 handed to
                // FinSql is the only difference.
                sql = sql + ClassC.FinSql("5-23102023");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql5_23102023()

        // Versión 5.30.10.2023
        public bool GuardarSql5_30102023()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // Only the label 5-30102023 reaches FinSql; no table or column is touched between
                // the start and end pieces.
                sql = sql + ClassC.FinSql("5-30102023");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql5_30102023()

        // Versión 5.05.11.2023
        public bool GuardarSql5_05112023()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // Empty body again, with label 5-05112023. The drop, save and call chain still
                // runs in full, so this method can fail like any other.
                sql = sql + ClassC.FinSql("5-05112023");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql5_05112023()

        // Versión 5.06.11.2023
        public bool GuardarSql5_06112023()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // Label 5-06112023 with no schema change; the result still depends on all three
                // ClassC calls succeeding.
                sql = sql + ClassC.FinSql("5-06112023");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql5_06112023()

        // Versión 5.12.11.2023
        public bool GuardarSql5_12112023()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // The guard checks only bas_validarlectura. When that column already exists, the
                // whole BEGIN…END block is skipped, so a second run adds nothing. Both columns are
                // added together only when the first one is missing.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'basculas' AND [COLUMN_NAME] = 'bas_validarlectura' ";
                sql += ") ";
                sql += "BEGIN ";
                // WITH VALUES writes the default into rows that already exist instead of leaving
                // the new nullable column NULL. Each existing basculas row gets bas_validarlectura
                // = 0 here and bas_numerolecturas = 1 on the next line.
                sql += "    ALTER TABLE basculas ADD bas_validarlectura TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "    ALTER TABLE basculas ADD bas_numerolecturas INT NULL DEFAULT 1 WITH VALUES; ";
                // The newline after END separates the guarded block from the text FinSql appends
                // next.
                sql += "END " + Environment.NewLine;
                sql = sql + ClassC.FinSql("5-12112023");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql5_12112023()

        // Versión 5.19.11.2023
        public bool GuardarSql5_19112023()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // Empty script carrying label 5-19112023.
                sql = sql + ClassC.FinSql("5-19112023");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql5_19112023()

        // Versión 5.23.11.2023
        public bool GuardarSql5_23112023()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // As with basculas, only ver_appinventario is checked, so the four ver_app columns
                // are added as one unit or not at all.
                sql = sql + "    WHERE [TABLE_NAME] = 'versatile' AND [COLUMN_NAME] = 'ver_appinventario' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // Each new column is NVARCHAR(20), and WITH VALUES fills every existing versatile
                // row with '5-23112023'. That string is ten characters, so it fits.
                sql = sql + "    ALTER TABLE versatile ADD ver_appinventario NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                sql = sql + "    ALTER TABLE versatile ADD ver_apprestcomandero NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                sql = sql + "    ALTER TABLE versatile ADD ver_appvendedores NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                sql = sql + "    ALTER TABLE versatile ADD ver_appestetica NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                // The label passed here is the same string used as the default for the four new
                // columns above.
                sql = sql + ClassC.FinSql("5-23112023");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql5_23112023()

        // Versión 5.04.12.2023
        public bool GuardarSql5_04122023()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // Label 5-04122023 with nothing between the start and end pieces.
                sql = sql + ClassC.FinSql("5-04122023");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql5_04122023()

        // Versión 5.06.12.2023
        public bool GuardarSql5_06122023()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // sp_rename with 'COLUMN' renames detp_descuento in dbo.ticketspendientesdetalle
                // to detp_descuentoporciento, keeping its data and type. No existence check wraps
                // this statement, so the script expects the column to still carry its old name
                // when it runs.
                sql = sql + "EXEC sp_rename 'dbo.ticketspendientesdetalle.detp_descuento', 'detp_descuentoporciento', 'COLUMN'; " + Environment.NewLine;
                sql = sql + ClassC.FinSql("5-06122023");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql5_06122023()

        // Versión 5.31.12.2023
        public bool GuardarSql5_31122023()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // Empty script with label 5-31122023.
                sql = sql + ClassC.FinSql("5-31122023");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql5_31122023()

        // Versión 6.09.01.2024
        public bool GuardarSql6_09012024()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // Label 6-09012024 begins with 6 where the labels above begin with 5. The script
                // body is still only the start and end pieces.
                sql = sql + ClassC.FinSql("6-09012024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_09012024()

        // Versión 6.10.01.2024
        public bool GuardarSql6_10012024()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // Only the label 6-10012024 differs from the method above.
                sql = sql + ClassC.FinSql("6-10012024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_10012024()

        // Versión 6.01.02.2024
        public bool GuardarSql6_01022024()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // Empty script, label 6-01022024.
                sql = sql + ClassC.FinSql("6-01022024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_01022024()

        // Versión 6.03.02.2024
        public bool GuardarSql6_03022024()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // Empty script, label 6-03022024. Any false from the drop, save or call is passed
                // straight back.
                sql = sql + ClassC.FinSql("6-03022024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_03022024()

        // Versión 6.12.02.2024
        public bool GuardarSql6_12022024()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");
                // Empty script, label 6-12022024.
                sql = sql + ClassC.FinSql("6-12022024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_12022024()

        // Versión 6.25.02.2024
        public bool GuardarSql6_25022024()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");

                // SELECT TOP 1 1 only tests whether a table named farmaciainyeccion is listed. If
                // it is, the table is dropped with all its rows and its index and then rebuilt
                // below, so running this method discards existing data.
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'farmaciainyeccion' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    DROP TABLE farmaciainyeccion; ";
                sql += "END " + Environment.NewLine;

                // Every column is nullable and no primary key is declared. Most flags are TINYINT,
                // which SQL Server limits to 0 through 255, so far_edad = 256 would fail with an
                // arithmetic overflow.
                sql += "CREATE TABLE farmaciainyeccion ";
                sql += "( ";
                sql += "    far_id INT, ";
                sql += "    far_consecutivo INT, ";
                // far_nombre holds at most 15 characters in this layout.
                sql += "    far_nombre NVARCHAR(15), ";
                sql += "    far_genero TINYINT, ";
                sql += "    far_generotipo TINYINT, ";
                sql += "    far_edad TINYINT, ";
                sql += "    far_cantidad NVARCHAR(100), ";
                sql += "    far_dosiscomentarios NVARCHAR(MAX), ";
                sql += "    far_prioridad TINYINT, ";
                sql += "    far_prioridadcomentarios NVARCHAR(100), ";
                sql += "    far_desayuno TINYINT, ";
                sql += "    far_gripa TINYINT, ";
                sql += "    far_vitamina TINYINT, ";
                sql += "    far_migrana TINYINT, ";
                sql += "    far_colitis TINYINT, ";
                sql += "    far_desintoxicacion TINYINT, ";
                sql += "    far_infeccionestomacal TINYINT, ";
                sql += "    far_infeccionurinaria TINYINT, ";
                sql += "    far_rotavirus TINYINT, ";
                sql += "    far_disminorrea TINYINT, ";
                sql += "    far_covid TINYINT, ";
                sql += "    far_otrodequees TINYINT, ";
                sql += "    far_dequeescomentarios NVARCHAR(MAX), ";
                sql += "    far_tos TINYINT, ";
                sql += "    far_flema TINYINT, ";
                sql += "    far_congestion TINYINT, ";
                sql += "    far_temperatura TINYINT, ";
                sql += "    far_inflamacion TINYINT, ";
                sql += "    far_alergiaestornudo TINYINT, ";
                sql += "    far_dolormuscular TINYINT, ";
                sql += "    far_dolorcabeza TINYINT, ";
                sql += "    far_doloroido TINYINT, ";
                sql += "    far_nausea TINYINT, ";
                sql += "    far_vomito TINYINT, ";
                sql += "    far_diarrea TINYINT, ";
                sql += "    far_ciatica TINYINT, ";
                sql += "    far_gastritis TINYINT, ";
                sql += "    far_otrosintoma TINYINT, ";
                sql += "    far_sintomascomentarios NVARCHAR(MAX), ";
                sql += "    far_alergias TINYINT, ";
                sql += "    far_alergiascontrol TINYINT, ";
                sql += "    far_alergiascomentarios NVARCHAR(MAX), ";
                sql += "    far_diabetes TINYINT, ";
                sql += "    far_diabetescontrol TINYINT, ";
                sql += "    far_diabetescomentarios NVARCHAR(MAX), ";
                sql += "    far_hipertension TINYINT, ";
                sql += "    far_hipertensioncontrol TINYINT, ";
                sql += "    far_hipertensioncomentarios NVARCHAR(MAX), ";
                sql += "    far_paraaqui TINYINT, ";
                sql += "    far_parallevaraparte TINYINT, ";
                sql += "    far_parallevarlista TINYINT, ";
                sql += "    far_paraeeuu TINYINT, ";
                sql += "    far_paradormir TINYINT ";
                sql += "); " + Environment.NewLine;

                // Dropping the table above also removed its far_id index, so creating an index
                // under the same name does not collide. The index is nonclustered and not unique,
                // so duplicate far_id values are allowed.
                sql += "CREATE NONCLUSTERED INDEX far_id ON farmaciainyeccion(far_id);" + Environment.NewLine;

                sql = sql + ClassC.FinSql("6-25022024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_25022024()

        // Versión 6.04.03.2024
        public bool GuardarSql6_04032024()
        {
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                string sql = ClassC.InicioSql("upsql");

                // Runs the same drop-and-rebuild as GuardarSql6_25022024. Any rows stored under
                // that earlier layout are lost when this method runs.
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'farmaciainyeccion' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    DROP TABLE farmaciainyeccion; ";
                sql += "END " + Environment.NewLine;

                // Compared with the layout in GuardarSql6_25022024, this one omits far_cantidad,
                // far_dosiscomentarios, far_sintomascomentarios, far_alergiascontrol,
                // far_alergiascomentarios, far_diabetescomentarios and
                // far_hipertensioncomentarios. It adds far_soloaplicacion and far_preparado.
                sql += "CREATE TABLE farmaciainyeccion ";
                sql += "( ";
                sql += "    far_id INT, ";
                sql += "    far_consecutivo INT, ";
                // Widened from 15 to 300 characters compared with the previous rebuild.
                sql += "    far_nombre NVARCHAR(300), ";
                sql += "    far_genero TINYINT, ";
                sql += "    far_generotipo TINYINT, ";
                sql += "    far_edad TINYINT, ";
                sql += "    far_prioridad TINYINT, ";
                sql += "    far_prioridadcomentarios NVARCHAR(100), ";
                sql += "    far_desayuno TINYINT, ";
                sql += "    far_gripa TINYINT, ";
                sql += "    far_vitamina TINYINT, ";
                sql += "    far_migrana TINYINT, ";
                sql += "    far_colitis TINYINT, ";
                sql += "    far_desintoxicacion TINYINT, ";
                sql += "    far_infeccionestomacal TINYINT, ";
                sql += "    far_infeccionurinaria TINYINT, ";
                sql += "    far_rotavirus TINYINT, ";
                sql += "    far_disminorrea TINYINT, ";
                sql += "    far_covid TINYINT, ";
                sql += "    far_otrodequees TINYINT, ";
                sql += "    far_dequeescomentarios NVARCHAR(MAX), ";
                sql += "    far_tos TINYINT, ";
                sql += "    far_flema TINYINT, ";
                sql += "    far_congestion TINYINT, ";
                sql += "    far_temperatura TINYINT, ";
                sql += "    far_inflamacion TINYINT, ";
                sql += "    far_alergiaestornudo TINYINT, ";
                sql += "    far_dolormuscular TINYINT, ";
                sql += "    far_dolorcabeza TINYINT, ";
                sql += "    far_doloroido TINYINT, ";
                sql += "    far_nausea TINYINT, ";
                sql += "    far_vomito TINYINT, ";
                sql += "    far_diarrea TINYINT, ";
                sql += "    far_ciatica TINYINT, ";
                sql += "    far_gastritis TINYINT, ";
                sql += "    far_otrosintoma TINYINT, ";
                sql += "    far_alergias TINYINT, ";
                sql += "    far_diabetes TINYINT, ";
                sql += "    far_diabetescontrol TINYINT, ";
                sql += "    far_hipertension TINYINT, ";
                sql += "    far_hipertensioncontrol TINYINT, ";
                // From here on the columns are INT. In the previous layout, far_paraaqui through
                // far_paradormir were TINYINT and capped at 255.
                sql += "    far_soloaplicacion INT, ";
                sql += "    far_paraaqui INT, ";
                sql += "    far_parallevaraparte INT, ";
                sql += "    far_parallevarlista INT, ";
                sql += "    far_paraeeuu INT, ";
                sql += "    far_paradormir INT, ";
                sql += "    far_preparado INT ";
                sql += "); " + Environment.NewLine;

                // Same non-unique far_id index as before; the drop above frees the name.
                sql += "CREATE NONCLUSTERED INDEX far_id ON farmaciainyeccion(far_id);" + Environment.NewLine;

                sql = sql + ClassC.FinSql("6-04032024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_04032024()

        // Versión 6.07.03.2024
        public bool GuardarSql6_07032024()
        {
            // Creates jalmenia, which stores touch button and touch menu sizes per branch and
            // terminal, dropping any existing copy and its rows first.
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                // Tabla jalmenia
                string sql = ClassC.InicioSql("upsql");

                // The existence test and drop let the script run whether or not jalmenia is
                // already present. Unlike the other rebuilt tables in this file, no index is
                // created for it.
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'jalmenia' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    DROP TABLE jalmenia; ";
                sql += "END " + Environment.NewLine;

                sql += "CREATE TABLE jalmenia ";
                sql += "( ";
                // No key or uniqueness is declared, so nothing stops two rows sharing the same
                // ori_idsucursal and ori_idterminal pair.
                sql += "    ori_idsucursal INT, ";
                sql += "    ori_idterminal INT, ";
                sql += "    ori_btntouchbase INT, ";
                sql += "    ori_btntouchaltura INT, ";
                // DECIMAL(12,2) keeps 12 digits, 2 of them after the point. A value such as 9.75
                // is stored exactly, and the largest is 9999999999.99.
                sql += "    ori_btntouchletratamano DECIMAL(12,2), ";
                sql += "    ori_menutouchbase INT, ";
                sql += "    ori_menutouchaltura INT, ";
                sql += "    ori_menutouchletratamano DECIMAL(12,2) ";
                sql += "); " + Environment.NewLine;

                // The three methods that follow pass this same label with v1, v2 and v3 appended.
                sql = sql + ClassC.FinSql("6-07032024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)


            return resp;
        }   // public bool GuardarSql6_07032024()
        /// <summary>
        /// Handles cotizaciones in a drop, save and call cycle of its own. Because each of these
        /// methods replaces upsql again, each table is created by a separate procedure run and
        /// reports its own bool.
        /// </summary>
        public bool GuardarSql6_07032024v1()
        {
            // sql starts empty and is only built after the drop returns true. When the drop fails,
            // the method returns false without building any script.
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                //Tabla cotizaciones
                sql = ClassC.InicioSql("upsql");

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cotizaciones' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    DROP TABLE cotizaciones; ";
                sql += "END " + Environment.NewLine;

                // Amounts such as cot_subtotal, cot_iva, cot_impuestos and cot_total are stored as
                // NVARCHAR(14) text. For example, 1234567890.12 is 13 characters and fits, while a
                // value longer than 14 characters does not.
                sql += "CREATE TABLE cotizaciones ";
                sql += "( ";
                sql += "    cot_id INT, ";
                sql += "    cot_idcliente INT, ";
                sql += "    cot_nombrecliente NVARCHAR(300), ";
                sql += "    cot_telefono NVARCHAR(300), ";
                sql += "    cot_correo NVARCHAR(300), ";
                sql += "    cot_iddireccion INT, ";
                sql += "    cot_idusuario INT, ";
                sql += "    cot_nombreusuario NVARCHAR(300), ";
                sql += "    cot_idsucursal INT, ";
                sql += "    cot_nombresucursal NVARCHAR(300), ";
                sql += "    cot_idterminal INT, ";
                sql += "    cot_idalmacen INT, ";
                sql += "    cot_nombrealmacen NVARCHAR(300), ";
                sql += "    cot_inventario TINYINT, ";
                // cot_fechainventario and cot_fecha are the only DATETIME columns; cot_fecha also
                // gets its own index below.
                sql += "    cot_fechainventario DATETIME, ";
                sql += "    cot_idempleado INT, ";
                sql += "    cot_nombreempleado NVARCHAR(300), ";
                sql += "    cot_idvehiculo INT, ";
                sql += "    cot_descripcionvehiculo NVARCHAR(300), ";
                sql += "    cot_marcavehiculo NVARCHAR(300), ";
                sql += "    cot_modelovehiculo NVARCHAR(300), ";
                sql += "    cot_aniovehiculo NVARCHAR(300), ";
                sql += "    cot_kms NVARCHAR(300), ";
                sql += "    cot_garantia NVARCHAR(300), ";
                sql += "    cot_fingarantia NVARCHAR(300), ";
                sql += "    cot_fecha DATETIME, ";
                sql += "    cot_subtotal NVARCHAR(14), ";
                sql += "    cot_iva NVARCHAR(14), ";
                sql += "    cot_impuestos NVARCHAR(14), ";
                sql += "    cot_total NVARCHAR(14), ";
                sql += "    cot_factura NVARCHAR(14), ";
                sql += "    cot_coniva TINYINT, ";
                sql += "    cot_desglosariva TINYINT, ";
                sql += "    cot_incluirimagenes TINYINT, ";
                sql += "    cot_idformadepago INT, ";
                sql += "    cot_idmetododepago INT, ";
                sql += "    cot_idusocfdi INT, ";
                sql += "    cot_idmoneda INT, ";
                sql += "    cot_moneda NVARCHAR(100), ";
                sql += "    cot_tipodecambio NVARCHAR(10), ";
                sql += "    cot_referenciacuenta NVARCHAR(100), ";
                sql += "    cot_condiciones NVARCHAR(100), ";
                sql += "    cot_ordendetrabajo TINYINT, ";
                sql += "    cot_comentarios NVARCHAR(MAX), ";
                sql += "    cot_firma NVARCHAR(MAX), ";
                sql += "    cot_tipocotizacion TINYINT, ";
                sql += "    cot_status TINYINT ";
                sql += "); " + Environment.NewLine;
                // Two separate nonclustered, non-unique indexes are created, each named after its
                // column. Dropping the table beforehand also drops them, so the names are free
                // again.
                sql = sql + "CREATE NONCLUSTERED INDEX cot_id ON cotizaciones(cot_id); " + Environment.NewLine;
                sql = sql + "CREATE NONCLUSTERED INDEX cot_fecha ON cotizaciones(cot_fecha); " + Environment.NewLine;

                sql = sql + ClassC.FinSql("6-07032024v1");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_07032024v1()
        public bool GuardarSql6_07032024v2()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                // cotizacionesdetalle
                sql = ClassC.InicioSql("upsql");

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cotizacionesdetalle' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    DROP TABLE cotizacionesdetalle; ";
                sql += "END " + Environment.NewLine;

                sql += "CREATE TABLE cotizacionesdetalle ";
                sql += "( ";
                // No foreign key ties these rows to cotizaciones. The pair cotd_idcotizacion and
                // cotd_idsucursal is what the composite index below covers.
                sql += "    cotd_idcotizacion INT, ";
                sql += "    cotd_idsucursal INT, ";
                sql += "    cotd_idarticulo INT, ";
                sql += "    cotd_idescalaprecio INT, ";
                // Quantities, prices, amounts, cost and margin are NVARCHAR(15) text;
                // cotd_descripcion alone is NVARCHAR(MAX).
                sql += "    cotd_cantidad NVARCHAR(15), ";
                sql += "    cotd_cantidad2 NVARCHAR(15), ";
                sql += "    cotd_um2 NVARCHAR(15), ";
                sql += "    cotd_descripcion NVARCHAR(MAX), ";
                sql += "    cotd_descuento NVARCHAR(15), ";
                sql += "    cotd_precio NVARCHAR(15), ";
                sql += "    cotd_importe NVARCHAR(15), ";
                sql += "    cotd_preciounitario NVARCHAR(15), ";
                sql += "    cotd_importeunitario NVARCHAR(15), ";
                sql += "    cotd_costom1 NVARCHAR(15), ";
                sql += "    cotd_margen NVARCHAR(15), ";
                sql += "    cotd_idtemp INT, ";
                sql += "    cotd_posicion INT ";
                sql += "); " + Environment.NewLine;

                // The composite index is ordered by cotd_idcotizacion first. It can seek on
                // cotd_idcotizacion alone or on both columns, but not on cotd_idsucursal alone.
                sql = sql + "CREATE NONCLUSTERED INDEX cotd_idcotizacion ON cotizacionesdetalle(cotd_idcotizacion,cotd_idsucursal); " + Environment.NewLine;

                // The v2 suffix keeps this label distinct from the cotizaciones and jalmenia runs
                // that share the same base.
                sql = sql + ClassC.FinSql("6-07032024v2");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_07032024v2()
        public bool GuardarSql6_07032024v3()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                //Tabla cotizacionesdetivasimpuestos
                sql = ClassC.InicioSql("upsql");

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cotizacionesdetivasimpuestos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    DROP TABLE cotizacionesdetivasimpuestos; ";
                sql += "END " + Environment.NewLine;

                sql += "CREATE TABLE cotizacionesdetivasimpuestos ";
                sql += "( ";
                // Four INT columns only. cotdai_idtemp sits beside the cotizacion and sucursal
                // ids, and cotizacionesdetalle also has a cotd_idtemp column.
                sql += "    cotdai_idcotizacion INT, ";
                sql += "    cotdai_idsucursal INT, ";
                sql += "    cotdai_idtemp INT, ";
                sql += "    cotdai_idimpuesto INT ";
                sql += "); " + Environment.NewLine;

                // Same two-column index shape as cotizacionesdetalle: cotdai_idcotizacion first,
                // then cotdai_idsucursal.
                sql = sql + "CREATE NONCLUSTERED INDEX cotdai_idcotizacion ON cotizacionesdetivasimpuestos(cotdai_idcotizacion,cotdai_idsucursal); " + Environment.NewLine;

                sql = sql + ClassC.FinSql("6-07032024v3");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_07032024v3()

        // Versión 6.06.04.2024
        public bool GuardarSql6_06042024()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                //Tabla cotizacionesivasimpuestos
                sql = ClassC.InicioSql("upsql");

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'cotizacionesivasimpuestos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    DROP TABLE cotizacionesivasimpuestos; ";
                sql += "END " + Environment.NewLine;

                sql += "CREATE TABLE cotizacionesivasimpuestos ";
                sql += "( ";
                sql += "    coti_idcotizacion INT, ";
                sql += "    coti_idsucursal INT, ";
                // coti_importe is NVARCHAR(15) text like the amounts in cotizacionesdetalle, and
                // coti_tasanombre holds up to 50 characters.
                sql += "    coti_importe NVARCHAR(15), ";
                sql += "    coti_tasanombre NVARCHAR(50) ";
                sql += "); " + Environment.NewLine;

                // Composite nonclustered index on coti_idcotizacion then coti_idsucursal; it is
                // not unique, so repeated pairs are allowed.
                sql = sql + "CREATE NONCLUSTERED INDEX coti_idcotizacion ON cotizacionesivasimpuestos(coti_idcotizacion,coti_idsucursal); " + Environment.NewLine;

                sql = sql + ClassC.FinSql("6-06042024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_06042024()

        // Versión 6.30.04.2024
        public bool GuardarSql6_30042024()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Empty script with label 6-30042024; sql is declared empty before the drop and
                // only filled here.
                sql = sql + ClassC.FinSql("6-30042024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_30042024()

        // Versión 6.02.05.2024
        public bool GuardarSql6_02052024()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Changes only the versatile row whose ver_id is 1. If no such row exists, the
                // UPDATE affects zero rows without an error. ver_apprestcomandero must already
                // exist, as added by GuardarSql5_23112023. The value written is '6-06042024', not
                // this method's own label.
                sql = sql + "UPDATE versatile SET ver_apprestcomandero = '6-06042024' WHERE ver_id = 1;" + Environment.NewLine;
                sql = sql + ClassC.FinSql("6-02052024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_02052024()

        // Versión 6.20.05.2024
        public bool GuardarSql6_20052024()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Empty script, label 6-20052024.
                sql = sql + ClassC.FinSql("6-20052024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_20052024()

        // Versión 6.06.06.2024
        public bool GuardarSql6_06062024()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Empty script, label 6-06062024.
                sql = sql + ClassC.FinSql("6-06062024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_06062024()

        // Versión 6.09.06.2024
        public bool GuardarSql6_09062024()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Empty script, label 6-09062024.
                sql = sql + ClassC.FinSql("6-09062024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_09062024()

        // Versión 6.23.06.2024
        public bool GuardarSql6_23062024()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Empty script, label 6-23062024; a false from any of the three ClassC calls ends
                // the method.
                sql = sql + ClassC.FinSql("6-23062024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_23062024()

        // Versión 6.08.07.2024
        public bool GuardarSql6_08072024()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Empty script, label 6-08072024.
                sql = sql + ClassC.FinSql("6-08072024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_08072024()

        // Versión 6.13.07.2024
        public bool GuardarSql6_13072024()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Empty script, label 6-13072024.
                sql = sql + ClassC.FinSql("6-13072024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_13072024()

        // Versión 6.30.07.2024
        public bool GuardarSql6_30072024()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Empty script, label 6-30072024.
                sql = sql + ClassC.FinSql("6-30072024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_30072024()

        // Versión 6.26.08.2024
        public bool GuardarSql6_26082024()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Empty script, label 6-26082024.
                sql = sql + ClassC.FinSql("6-26082024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            return resp;
        }   // public bool GuardarSql6_26082024()

        // Versión 6.28.08.2024
        public bool GuardarSql6_28082024()
        {
            string sql = string.Empty;
            bool resp = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {
                // dbconexionesrest
                sql = ClassC.InicioSql("upsql");

                // Drops and rebuilds dbconexionesrest, so any rows it held are lost each time this
                // method runs.
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'dbconexionesrest' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    DROP TABLE dbconexionesrest; ";
                sql += "END " + Environment.NewLine;

                sql += "CREATE TABLE dbconexionesrest ";
                sql += "( ";
                // Every column is nullable. con_id and con_prioridad are the only INT columns,
                // con_nombre allows 300 characters, and the other text columns allow 50.
                sql += "    con_id INT, ";
                sql += "    con_nombre NVARCHAR(300), ";
                sql += "    con_db NVARCHAR(50), ";
                sql += "    con_server NVARCHAR(50), ";
                sql += "    con_port NVARCHAR(50), ";
                sql += "    con_user NVARCHAR(50), ";
                sql += "    con_pass NVARCHAR(50), ";
                sql += "    con_nombremotor NVARCHAR(50), ";
                sql += "    con_prioridad INT ";
                // No newline follows the closing parenthesis, so the CREATE INDEX lands on the
                // same line; the semicolon is what separates the two statements.
                sql += "); ";
                sql = sql + "CREATE NONCLUSTERED INDEX con_id ON dbconexionesrest(con_id); " + Environment.NewLine;

                // Label 6-28082024 closes the script after the table and its con_id index.
                sql = sql + ClassC.FinSql("6-28082024");
                resp = ClassC.GuardarSpServer(sql);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpServer("upsql");
                }
            }   // if (resp == true)

            // False here means the drop, the save or the call returned false; true means all three
            // succeeded.
            return resp;
        }   // public bool GuardarSql6_28082024()
        #endregion

    }   // claseActualizarServidor
}
