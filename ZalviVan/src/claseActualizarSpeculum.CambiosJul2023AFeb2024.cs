/*
 * Applies a series of database schema updates, one per method, each following the same sequence:
 * drop any procedure named upsql, build T-SQL text between InicioSql and FinSql, pass it to
 * GuardarSpSpeculum, then call upsql through LlamarSpSpeculum. Each step runs only when the
 * previous one returned true, and the bool from the last step reached is the method's result. The
 * appended T-SQL either rebuilds tables by dropping and recreating them, adds columns to
 * versatile, or adds nothing beyond what InicioSql and FinSql produce for a method-specific tag
 * string. The methods share no fields, only the database and the reused procedure name, so each
 * can be called on its own. Any method that drops a table discards that table's rows.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarSpeculum
    {
        /// <summary>
        /// CREACION COMPRAS TEMPORAL.
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_24072023()
        {
            // The drop has to come first because every method in this class builds its procedure
            // under the same name, upsql. IF EXISTS lets the statement succeed whether or not an
            // earlier upsql is present. A false result skips every remaining step and becomes the
            // return value.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                // InicioSql receives the same name used by the drop and the later call. Its return
                // value is the head of the script, and every statement below is appended to it
                // with +=.
                string sql = ClassC.InicioSql("upsql");

                //comprasdettemp
                sql += "IF EXISTS ";
                sql += "( ";
                // SELECT TOP 1 1 yields at most one constant row, so the IF only tests whether a
                // table named comprasdettemp is listed. The match is on TABLE_NAME alone.
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'comprasdettemp' ";
                sql += ") ";
                sql += "BEGIN ";
                // Dropping the table discards all of its rows and its index, so each run starts
                // from an empty table with the column list below.
                sql += "DROP TABLE comprasdettemp; ";
                // The IF governs only the BEGIN...END block. The CREATE TABLE that follows runs in
                // both cases, which works because by then the table cannot exist.
                sql += "END " + Environment.NewLine;
                // No key or constraint is declared, so duplicate rows and NULLs are accepted in
                // every column.
                sql += "CREATE TABLE comprasdettemp ";
                sql += "( ";
                sql += "    cxpd_idtemp INT, ";
                sql += "    cxpd_fecha DATETIME, ";
                sql += "    cxpd_idproveedor INT, ";
                sql += "    cxpd_proveedor NVARCHAR(300), ";
                sql += "    cxpd_idarticulo INT, ";
                // Quantities, costs, discounts and amounts are typed NVARCHAR(15), not numeric.
                // They are held as text of at most 15 characters, so arithmetic on them in SQL
                // needs an explicit conversion, and a 16-character value such as 1234567.89012345
                // exceeds the limit.
                sql += "    cxpd_cantidad NVARCHAR(15), ";
                sql += "    cxpd_codigo NVARCHAR(300), ";
                sql += "    cxpd_codigoalterno NVARCHAR(300), ";
                sql += "    cxpd_nombre NVARCHAR(300), ";
                sql += "    cxpd_cantidad2 NVARCHAR(15), ";
                sql += "    cxpd_umcompra2 NVARCHAR(50), ";
                sql += "    cxpd_idumcompra INT, ";
                sql += "    cxpd_umcompra NVARCHAR(300), ";
                sql += "    cxpd_contenido NVARCHAR(15), ";
                sql += "    cxpd_idumventa INT, ";
                sql += "    cxpd_umventa NVARCHAR(300), ";
                // The discount columns follow one fixed pattern: desc1 through desc6, each
                // followed by its impodesc column, all as 15-character text.
                sql += "    cxpd_desc1 NVARCHAR(15), ";
                sql += "    cxpd_impodesc1 NVARCHAR(15), ";
                sql += "    cxpd_desc2 NVARCHAR(15), ";
                sql += "    cxpd_impodesc2 NVARCHAR(15), ";
                sql += "    cxpd_desc3 NVARCHAR(15), ";
                sql += "    cxpd_impodesc3 NVARCHAR(15), ";
                sql += "    cxpd_desc4 NVARCHAR(15), ";
                sql += "    cxpd_impodesc4 NVARCHAR(15), ";
                sql += "    cxpd_desc5 NVARCHAR(15), ";
                sql += "    cxpd_impodesc5 NVARCHAR(15), ";
                sql += "    cxpd_desc6 NVARCHAR(15), ";
                sql += "    cxpd_impodesc6 NVARCHAR(15), ";
                sql += "    cxpd_codigoproveedor NVARCHAR(300), ";
                sql += "    cxpd_nombreproveedor NVARCHAR(300), ";
                sql += "    cxpd_costo NVARCHAR(15), ";
                sql += "    cxpd_costofinal NVARCHAR(15), ";
                sql += "    cxpd_costofinalunidad NVARCHAR(15), ";
                sql += "    cxpd_precio NVARCHAR(15), ";
                sql += "    cxpd_costofinalm1 NVARCHAR(15), ";
                sql += "    cxpd_costofinalunidadm1 NVARCHAR(15), ";
                sql += "    cxpd_preciom1 NVARCHAR(15), ";
                sql += "    cxpd_margen NVARCHAR(15), ";
                sql += "    cxpd_importe NVARCHAR(15), ";
                sql += "    cxpd_importedesc NVARCHAR(15), ";
                sql += "    cxpd_iva NVARCHAR(15), ";
                sql += "    cxpd_impuesto NVARCHAR(15), ";
                // cxpd_posicion is one of the six INT columns, together with cxpd_idtemp,
                // cxpd_idproveedor, cxpd_idarticulo, cxpd_idumcompra and cxpd_idumventa.
                sql += "    cxpd_posicion INT ";
                sql += "); " + Environment.NewLine;

                // The index is built after the table is created. Because DROP TABLE above also
                // removes the previous index, reusing the name cxpd_idtemp does not collide on a
                // rerun.
                sql += "CREATE NONCLUSTERED INDEX cxpd_idtemp ON comprasdettemp(cxpd_idtemp); " + Environment.NewLine;

                // FinSql receives this method's own tag string, and each method in the class
                // passes a different one.
                sql += ClassC.FinSql("5-24072023");

                // The script is stored only after the drop succeeded. If storing returns false,
                // the procedure is not called and false is returned.
                res = ClassC.GuardarSpSpeculum(sql);

                // The call uses the same name given to InicioSql and to the drop. Its result
                // replaces res and becomes the return value.
                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // res is false as soon as any step fails, and true only when the drop, the save and
            // the call all returned true.
            return res;
        }

        /// <summary>
        /// CREACION SUCURSALES PARA CARTA PORTE - VALIDACION.
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_11082023()
        {
            // Same drop, build, save and call sequence as GuardarSql5_24072023, with the same
            // gating, where each step runs only if the previous one returned true.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                //sucursalescartaporte
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // When sucursalescartaporte exists it is dropped with all its rows before being
                // created again by the unconditional CREATE below.
                sql += "    WHERE[TABLE_NAME] = 'sucursalescartaporte' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE sucursalescartaporte; ";
                sql += "END " + Environment.NewLine;
                sql += "CREATE TABLE sucursalescartaporte ";
                sql += "( ";
                // suc_idsucursal and suc_idtemp are the only INT columns, and each gets its own
                // index below.
                sql += "    suc_idsucursal INT, ";
                sql += "    suc_idtemp INT, ";
                // Location fields are text. The clave columns are NVARCHAR(50) next to
                // NVARCHAR(100) name columns, and the postal code suc_cp is text too, so leading
                // zeros are preserved as written.
                sql += "    suc_idubicacion NVARCHAR(30), ";
                sql += "    suc_tipoubicacion NVARCHAR(30), ";
                sql += "    suc_razonsocial NVARCHAR(500), ";
                sql += "    suc_rfc NVARCHAR(50), ";
                sql += "    suc_fecha DATETIME, ";
                // suc_distancia is DECIMAL(12,2), with ten integer digits and two decimals. A
                // distance of 152.456 is stored as 152.46, and the largest value is 9999999999.99.
                sql += "    suc_distancia DECIMAL(12,2), ";
                sql += "    suc_calle NVARCHAR(100), ";
                sql += "    suc_numext NVARCHAR(50), ";
                sql += "    suc_numint NVARCHAR(50), ";
                sql += "    suc_colonia NVARCHAR(100), ";
                sql += "    suc_coloniaclave NVARCHAR(50), ";
                sql += "    suc_localidad NVARCHAR(100), ";
                sql += "    suc_localidadclave NVARCHAR(50), ";
                sql += "    suc_estado NVARCHAR(100), ";
                sql += "    suc_estadoclave NVARCHAR(50), ";
                sql += "    suc_municipio NVARCHAR(100), ";
                sql += "    suc_municipioclave NVARCHAR(50), ";
                sql += "    suc_pais NVARCHAR(100), ";
                sql += "    suc_paisclave NVARCHAR(50), ";
                sql += "    suc_cp NVARCHAR(50), ";
                sql += "    suc_referencia NVARCHAR(500) ";
                sql += "); " + Environment.NewLine;

                // Two separate single-column indexes are created rather than one composite index,
                // so a lookup by suc_idsucursal alone or suc_idtemp alone can use an index.
                sql += "CREATE NONCLUSTERED INDEX suc_idsucursal ON sucursalescartaporte(suc_idsucursal); " + Environment.NewLine;
                sql += "CREATE NONCLUSTERED INDEX suc_idtemp ON sucursalescartaporte(suc_idtemp); " + Environment.NewLine;

                // The tag passed here differs from the one in the previous method.
                sql += ClassC.FinSql("5-11082023");

                // Reached only when the drop returned true. A false result skips the call.
                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns false from the first step that failed, or the call's result.
            return res;
        }


        /// <summary>
        /// Optimización actualizar ventas para timbrar.
        /// 
        /// Previamente se quitaron los campos:
        /// ven_pagocomision, ven_comisionventa, ven_comisionpago
        /// 
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_03092023()
        {
            // Same gated sequence as the methods above.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // Nothing is appended between InicioSql and FinSql here, so the saved procedure
                // consists only of the text those two return for this tag.
                sql += ClassC.FinSql("5-03092023");

                // Storing and calling still happen, so whatever FinSql contributes for this tag is
                // executed.
                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns false from the first failing step, otherwise the call's result.
            return res;
        }


        /// <summary>
        /// Cambio en correo ventas peso fiscal.
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_19102023()
        {
            // Same gated sequence, reusing the procedure name upsql.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // As in GuardarSql5_03092023, only the InicioSql and FinSql text make up the
                // script, here with its own tag.
                sql += ClassC.FinSql("5-19102023");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }

        /// <summary>
        /// Cambio en correo ventas peso fiscal.
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_23102023()
        {
            // Same gated sequence, reusing the procedure name upsql.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // The script is again only the InicioSql head and the FinSql tail, with this
                // method's tag.
                sql += ClassC.FinSql("5-23102023");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }

        /// <summary>
        /// Facturación simple
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_30102023()
        {
            // Same gated sequence, reusing the procedure name upsql.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // Only the text InicioSql and FinSql return makes up the script, under this
                // method's tag.
                sql += ClassC.FinSql("5-30102023");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns false from the first failing step, otherwise the call's result.
            return res;
        }

        /// <summary>
        /// CREACION CAMPOS EN USUARIOS, RECETAS, ANTECEDNTES
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_05112023()
        {
            // Same gated sequence, reusing the procedure name upsql.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // Only the FinSql text for this tag follows the InicioSql head.
                sql += ClassC.FinSql("5-05112023");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }

        /// <summary>
        /// CORRECCION RECETA, ANTECEDNTES
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_06112023()
        {
            // Same gated sequence, reusing the procedure name upsql.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // Only the FinSql text for this tag follows the InicioSql head.
                sql += ClassC.FinSql("5-06112023");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }


        /// <summary>
        /// CORRECCION RECETA, DIAGNOSTICO, ANTECEDNTES
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_12112023()
        {
            // Same gated sequence, reusing the procedure name upsql.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // Only the FinSql text for this tag follows the InicioSql head.
                sql += ClassC.FinSql("5-12112023");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }

        /// <summary>
        /// CORRECCION RECETA, -CONCEPTOS- 
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_19112023()
        {
            // Same gated sequence, reusing the procedure name upsql.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // Only the FinSql text for this tag follows the InicioSql head.
                sql += ClassC.FinSql("5-19112023");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }

        /// <summary>
        /// CAMPOS INVENTARIO - APPS
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_23112023()
        {
            // Same gated sequence, but this script alters versatile in place instead of rebuilding
            // a table, so existing rows are kept.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // The guard checks only ver_appinventario. If that column already exists, none of
                // the four ALTERs run; if it is missing, all four run. The four columns are
                // therefore added together or not at all, and a rerun adds nothing.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                // INFORMATION_SCHEMA.COLUMNS has one row per column, so any matching row makes NOT
                // EXISTS false.
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'versatile' AND [COLUMN_NAME] = 'ver_appinventario' ";
                sql += ") ";
                sql += "BEGIN ";
                // WITH VALUES makes the default fill the new column in every existing row even
                // though the column is nullable, where otherwise those rows would get NULL. The
                // default text is the same tag passed to FinSql below.
                sql += "    ALTER TABLE versatile ADD ver_appinventario NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                sql += "    ALTER TABLE versatile ADD ver_apprestcomandero NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                sql += "    ALTER TABLE versatile ADD ver_appvendedores NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                sql += "    ALTER TABLE versatile ADD ver_appestetica NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                // The FinSql tag matches the column defaults above.
                sql += ClassC.FinSql("5-23112023");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }

        /// <summary>
        /// Receta conceptos
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_04122023()
        {
            // Same gated sequence, reusing the procedure name upsql.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // When assortedf exists it is dropped with all its rows, then recreated
                // unconditionally.
                sql += "    WHERE[TABLE_NAME] = 'assortedf' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE assortedf; ";
                sql += "END " + Environment.NewLine;
                // assortedf is rebuilt with two columns: ass_bloque as text of up to 300
                // characters and ass_visible as TINYINT, which holds only 0 to 255.
                sql += "CREATE TABLE assortedf ";
                sql += "( ";
                sql += "    ass_bloque NVARCHAR(300), ";
                sql += "    ass_visible TINYINT ";
                sql += "); " + Environment.NewLine;

                // No index is created for assortedf before the script is closed.
                sql += ClassC.FinSql("5-04122023");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }

        /// <summary>
        /// Receta conceptos
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_06122023()
        {
            // Same gated sequence, reusing the procedure name upsql.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // Only the FinSql text for this tag follows the InicioSql head.
                sql += ClassC.FinSql("5-06122023");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }

        /// <summary>
        /// Receta conceptos
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql5_31122023()
        {
            // Same gated sequence, reusing the procedure name upsql.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // Only the FinSql text for this tag follows the InicioSql head.
                sql += ClassC.FinSql("5-31122023");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }

        /// <summary>
        /// Receta conceptos
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql6_09012024()
        {
            // Same gated sequence. The tag passed to FinSql begins with 6 instead of 5.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // Only the FinSql text for this tag follows the InicioSql head.
                sql += ClassC.FinSql("6-09012024");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }

        /// <summary>
        /// Cartaporte
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql6_10012024()
        {
            // Same gated sequence, but one procedure rebuilds nine tables, so a single call resets
            // all of them.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // Each of the nine blocks repeats the pattern of an IF EXISTS drop followed by an
                // unconditional CREATE. Every call empties all nine tables.
                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'conceptosporte' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE conceptosporte; ";
                sql += "END " + Environment.NewLine;
                sql += "CREATE TABLE conceptosporte ";
                sql += "( ";
                // Six of the nine tables carry an _idtemp INT column (cpg, cpo, cpd, cpt, cpr and
                // cpp). conceptosportemercancia, conceptosportevehiculos and conceptosportefigura
                // do not.
                sql += "    cpg_idtemp INT, ";
                // Several fields come in groups of an INT id, often a 300-character name, and a
                // 30-character clave text, for example cpg_idpaisorigen, cpg_paisorigen and
                // cpg_paisorigenclave.
                sql += "    cpg_idtransporteinternacional INT, ";
                sql += "    cpg_transporteinternacionalclave NVARCHAR(30), ";
                sql += "    cpg_identradasalida INT, ";
                sql += "    cpg_entradasalidaclave NVARCHAR(30), ";
                sql += "    cpg_idpaisorigen INT, ";
                sql += "    cpg_paisorigen NVARCHAR(300), ";
                sql += "    cpg_paisorigenclave NVARCHAR(30), ";
                sql += "    cpg_idviaentrada INT, ";
                sql += "    cpg_viaentrada NVARCHAR(300), ";
                sql += "    cpg_viaentradaclave NVARCHAR(30), ";
                sql += "    cpg_idregimenaduanero INT, ";
                sql += "    cpg_regimenaduanero NVARCHAR(300), ";
                sql += "    cpg_regimenaduaneroclave NVARCHAR(30), ";
                sql += "    cpg_idregistroistmo INT, ";
                sql += "    cpg_registroistmoclave NVARCHAR(30), ";
                sql += "    cpg_idpoloorigen INT, ";
                sql += "    cpg_poloorigenclave NVARCHAR(30), ";
                sql += "    cpg_idpolodestino INT, ";
                sql += "    cpg_polodestinoclave NVARCHAR(30), ";
                // cpg_cargoportasacion uses DECIMAL(12,2), while the distance and weight totals
                // use DECIMAL(13,3), which keeps three decimals, so 1234.5678 is stored as
                // 1234.568.
                sql += "    cpg_cargoportasacion DECIMAL(12,2), ";
                sql += "    cpg_idccp NVARCHAR(60), ";
                sql += "    cpg_totaldistanciarecorrida DECIMAL(13,3), ";
                // cpg_numtotalmercancias is a plain INT count, with no link declared to the rows
                // of conceptosportemercancia.
                sql += "    cpg_numtotalmercancias INT, ";
                sql += "    cpg_pesobrutototal DECIMAL(13,3), ";
                sql += "    cpg_pesonetototal DECIMAL(13,3), ";
                sql += "    cpg_unidadpesoclave NVARCHAR(30), ";
                sql += "    cpg_permisosctclave NVARCHAR(30), ";
                sql += "    cpg_permisosctnumero NVARCHAR(100) ";
                sql += "); " + Environment.NewLine;

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'conceptosporteorigen' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE conceptosporteorigen; ";
                sql += "END " + Environment.NewLine;
                // conceptosporteorigen and conceptosportedestino both pair an idtemp with an
                // iddireccion and a fecha. Only the destination table adds a distance column.
                sql += "CREATE TABLE conceptosporteorigen ";
                sql += "( ";
                sql += "    cpo_idtemp INT, ";
                sql += "    cpo_iddireccion INT, ";
                sql += "    cpo_fecha DATETIME ";
                sql += "); " + Environment.NewLine;

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'conceptosportedestino' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE conceptosportedestino; ";
                sql += "END " + Environment.NewLine;
                sql += "CREATE TABLE conceptosportedestino ";
                sql += "( ";
                sql += "    cpd_idtemp INT, ";
                sql += "    cpd_iddireccion INT, ";
                sql += "    cpd_fecha DATETIME, ";
                // cpd_distancia has the same DECIMAL(13,3) type as cpg_totaldistanciarecorrida.
                sql += "    cpd_distancia DECIMAL(13,3) ";
                sql += "); " + Environment.NewLine;

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'conceptosportemercancia' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE conceptosportemercancia; ";
                sql += "END " + Environment.NewLine;
                sql += "CREATE TABLE conceptosportemercancia ";
                sql += "( ";
                sql += "    cpm_idmercancia INT, ";
                sql += "    cpm_idarticulo INT, ";
                sql += "    cpm_cantidad DECIMAL(13,3), ";
                sql += "    cpm_pesobruto DECIMAL(13,3), ";
                // cpm_pesobrutoxcantidad is DECIMAL(12,2), while cpm_cantidad and cpm_pesobruto
                // are DECIMAL(13,3), so a product stored here keeps only two decimals: 2.125 ×
                // 3.000 = 6.375 becomes 6.38.
                sql += "    cpm_pesobrutoxcantidad DECIMAL(12,2), ";
                sql += "    cpm_clavesat NVARCHAR(30) ";
                sql += "); " + Environment.NewLine;

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'conceptosportetransporta' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE conceptosportetransporta; ";
                sql += "END " + Environment.NewLine;
                sql += "CREATE TABLE conceptosportetransporta ";
                sql += "( ";
                // conceptosportetransporta and conceptosportedocuaduanera each hold an idmercancia
                // column next to their idtemp, with the same name pattern as cpm_idmercancia. No
                // foreign key is declared, so nothing checks that those values exist.
                sql += "    cpt_idtemp INT, ";
                sql += "    cpt_idmercancia INT, ";
                // cpt_idorigen and cpt_iddestino are plain INT columns, and no constraint ties
                // them to the origin or destination tables.
                sql += "    cpt_idorigen INT, ";
                sql += "    cpt_iddestino INT, ";
                sql += "    cpt_cantidad DECIMAL(13,3) ";
                sql += "); " + Environment.NewLine;

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'conceptosportevehiculos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE conceptosportevehiculos; ";
                sql += "END " + Environment.NewLine;
                sql += "CREATE TABLE conceptosportevehiculos ";
                sql += "( ";
                // conceptosportevehiculos holds only a vehicle id and a three-decimal gross
                // weight.
                sql += "    cpv_idvehiculo INT, ";
                sql += "    cpv_pesobruto DECIMAL(13,3) ";
                sql += "); " + Environment.NewLine;

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'conceptosporteremolques' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE conceptosporteremolques; ";
                sql += "END " + Environment.NewLine;
                sql += "CREATE TABLE conceptosporteremolques ";
                sql += "( ";
                // conceptosporteremolques holds only an idtemp and a remolque id, with no other
                // data.
                sql += "    cpr_idtemp INT, ";
                sql += "    cpr_idremolque INT ";
                sql += "); " + Environment.NewLine;

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'conceptosportefigura' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE conceptosportefigura; ";
                sql += "END " + Environment.NewLine;
                sql += "CREATE TABLE conceptosportefigura ";
                sql += "( ";
                // conceptosportefigura has a single INT column and nothing else.
                sql += "    cpf_idfigura INT ";
                sql += "); " + Environment.NewLine;

                sql += "IF EXISTS ";
                sql += "( ";
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sql += "    WHERE[TABLE_NAME] = 'conceptosportedocuaduanera' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "DROP TABLE conceptosportedocuaduanera; ";
                sql += "END " + Environment.NewLine;
                sql += "CREATE TABLE conceptosportedocuaduanera ";
                sql += "( ";
                sql += "    cpp_idtemp INT, ";
                sql += "    cpp_idmercancia INT, ";
                // cpp_idpedimento is the third INT column of conceptosportedocuaduanera, which has
                // no text or decimal columns.
                sql += "    cpp_idpedimento INT ";
                sql += "); " + Environment.NewLine;

                // Unlike comprasdettemp and sucursalescartaporte, none of these nine tables gets
                // an index before FinSql closes the script.
                sql += ClassC.FinSql("6-10012024");

                // The script for all nine tables is stored in one step. A false result skips the
                // call, so none of the nine statements run through upsql.
                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }

        /// <summary>
        /// Pagos-Complementos
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql6_01022024()
        {
            // Same gated sequence, reusing the procedure name upsql.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // Only the FinSql text for this tag follows the InicioSql head.
                sql += ClassC.FinSql("6-01022024");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns the result of the last step reached.
            return res;
        }

        /// <summary>
        /// Pagos-Complementos
        /// </summary>
        /// <returns></returns>
        public bool GuardarSql6_03022024()
        {
            // Same gated sequence, reusing the procedure name upsql.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");

            if (res)
            {
                string sql = ClassC.InicioSql("upsql");

                // Only the FinSql text for this tag follows the InicioSql head.
                sql += ClassC.FinSql("6-03022024");

                res = ClassC.GuardarSpSpeculum(sql);

                if (res)
                {
                    //Ejecutar procedimiento.
                    res = ClassC.LlamarSpSpeculum("upsql");
                }
            }
            // Returns false from the first failing step, otherwise the call's result.
            return res;
        }
    }
}
