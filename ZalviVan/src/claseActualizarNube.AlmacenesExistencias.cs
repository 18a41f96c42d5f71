/*
 * Builds database upgrade scripts as text and runs them through ClassC, once in T-SQL (the Sql
 * methods) and once in a MySQL dialect (the My methods), plus two variants aimed at the Jalmenia
 * calls. Each public method wraps its statements between an Inicio call and a Fin call, hands the
 * whole text to a Guardar call and, only when that returns true, invokes the Llamar call with the
 * same procedure name given to Inicio, upsql or upmy. The Sql methods first pass DROP PROCEDURE IF
 * EXISTS upsql to a Borrar call and return false without building anything if that fails; the My
 * methods have no such step. AlmacenesExistenciasSql and AlmacenesExistenciasMy read the current
 * tables while the script is being built and turn what they find into literal DELETE and INSERT
 * statements. Their output therefore reflects the data at build time, not at the moment the
 * procedure runs.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds ten per-article count columns to articulos and zeroes them. Purges rows flagged
        /// with status 0 before dropping the status and consecutive columns from related tables,
        /// then swaps the primary key on almacenes for a plain index. Returns true only if both the
        /// save and the call of upmy succeed.
        /// </summary>
        public bool GuardarMy4_15072022()
        {
            //upmy
            string sql = this.ClassC.InicioMy("upmy");
            
            #region QUERY 4-15072022
            // Each new column is placed AFTER the column added by the previous statement, so this
            // order must be kept. Moving a line up would name an AFTER column that does not exist
            // yet, and that ALTER would fail. IF NOT EXISTS lets the statements run again without
            // error.
            sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numatributos INT AFTER art_variantes;"+ Environment.NewLine;
            sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numcombos INT AFTER art_numatributos;"+ Environment.NewLine;
            sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numimpuestos INT AFTER art_numcombos;"+ Environment.NewLine;
            sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numretenciones INT AFTER art_numimpuestos;"+ Environment.NewLine;
            sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numproveedores INT AFTER art_numretenciones;"+ Environment.NewLine;
            sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numvariantes INT AFTER art_numproveedores;"+ Environment.NewLine;
            sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numvariantesconsin INT AFTER art_numvariantes;"+ Environment.NewLine;
            sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numexistencias INT AFTER art_numvariantesconsin;"+ Environment.NewLine;
            sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numprecios INT AFTER art_numexistencias;"+ Environment.NewLine;
            sql += "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_numescalaspre INT AFTER art_numprecios;"+ Environment.NewLine;
            // The new columns are created without a default, so existing rows would hold NULL.
            // These ten UPDATEs have no WHERE, so they set every article's counts to 0 and also
            // overwrite any values already there on a rerun.
            sql += "UPDATE articulos SET art_numatributos = 0;"+ Environment.NewLine;
            sql += "UPDATE articulos SET art_numcombos = 0;"+ Environment.NewLine;
            sql += "UPDATE articulos SET art_numimpuestos = 0;"+ Environment.NewLine;
            sql += "UPDATE articulos SET art_numretenciones = 0;"+ Environment.NewLine;
            sql += "UPDATE articulos SET art_numproveedores = 0;"+ Environment.NewLine;
            sql += "UPDATE articulos SET art_numvariantes = 0;"+ Environment.NewLine;
            sql += "UPDATE articulos SET art_numvariantesconsin = 0;"+ Environment.NewLine;
            sql += "UPDATE articulos SET art_numexistencias = 0;"+ Environment.NewLine;
            sql += "UPDATE articulos SET art_numprecios = 0;"+ Environment.NewLine;
            sql += "UPDATE articulos SET art_numescalaspre = 0;"+ Environment.NewLine;

            //Arreglar variables sin sentido
            sql += "DELETE FROM articulosproveedores WHERE artp_status = 0;"+ Environment.NewLine;
            // The DELETE just above filters on artp_status, so it has to run before this DROP
            // removes that column; in reverse order the DELETE would fail on a missing column.
            sql += "ALTER TABLE articulosproveedores DROP COLUMN IF EXISTS artp_status;"+ Environment.NewLine;
            sql += "ALTER TABLE articulosproveedores DROP COLUMN IF EXISTS artp_consecutivo;"+ Environment.NewLine;

            // Same order rule as for articulosproveedores: rows with com_status = 0 are deleted
            // while the column still exists, and only then is the column dropped.
            sql += "DELETE FROM articuloscombos WHERE com_status = 0;"+ Environment.NewLine;
            sql += "ALTER TABLE articuloscombos DROP COLUMN IF EXISTS com_status;"+ Environment.NewLine;

            // DROP COLUMN IF EXISTS makes these five drops harmless on a table that no longer has
            // the column.
            sql += "ALTER TABLE articulosvariantes DROP COLUMN IF EXISTS artv_consecutivo;"+ Environment.NewLine;
            sql += "ALTER TABLE articulosvariantesconsin DROP COLUMN IF EXISTS artvc_consecutivo;"+ Environment.NewLine;
            sql += "ALTER TABLE almacenesexistencias DROP COLUMN IF EXISTS exi_consecutivo;"+ Environment.NewLine;
            sql += "ALTER TABLE articuloscampos DROP COLUMN IF EXISTS art_consecutivo;"+ Environment.NewLine;
            sql += "ALTER TABLE articulosclasificacion2impuestos DROP COLUMN IF EXISTS fil_consecutivo;" + Environment.NewLine;
            // With no WHERE clause, every article gets art_consecutivo = 1 and the same fixed
            // art_consecutivofecha text.
            sql += "UPDATE articulos SET ";
            sql += "art_consecutivo = 1, ";
            sql += "art_consecutivofecha = '0|0|1900-01-01 00:00:00';" + Environment.NewLine;

            // The key change runs in three steps. alm_id is redefined as a non-null INT, the
            // PRIMARY index is dropped, and a non-unique index named alm_id is created so lookups
            // by alm_id stay indexed. Because the new index is not UNIQUE, duplicate alm_id values
            // are no longer rejected.
            sql += "ALTER TABLE almacenes CHANGE alm_id alm_id INT(11) NOT NULL; ";
            sql += "ALTER TABLE almacenes DROP INDEX IF EXISTS `PRIMARY`; ";
            sql += "CREATE INDEX IF NOT EXISTS alm_id ON almacenes(alm_id); ";
            #endregion

            // The step tag goes into the procedure's closing text. The two Jalmenia methods pass an
            // empty tag instead.
            sql += this.ClassC.FinMy("4-15072022");

            // upmy is not dropped beforehand, unlike upsql in the Sql methods. LlamarSpNubeMy runs
            // only when saving returned true, and its result becomes the method's result.
            bool exito = this.ClassC.GuardarSpNubeMy(sql);

            if (exito)
            {
                exito = this.ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }
        /// <summary>
        /// T-SQL step for warehouses. It fills in missing stock rows, rebuilds alm_id from alm_idd,
        /// and replaces NULLs in three ambienteventas settings with 0.
        /// </summary>
        public bool GuardarSql4_16072022()
        {
            // If BorrarSpNube returns false, nothing is built and false is returned as is.
            bool exito = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito)
            {
                string sql = this.ClassC.InicioSql("upsql");
                // Runs its queries against the cloud data now, while the script is being built,
                // and appends the resulting DELETE and INSERT statements. It may add nothing at
                // all.
                sql += this.AlmacenesExistenciasSql();

                // These four steps depend on their order. Values are copied into alm_idd before
                // alm_id is dropped, or they would be lost. sp_rename then gives alm_idd the old
                // name, and the index is created last so it lands on the renamed column. alm_idd
                // is not created here, so it must already exist in almacenes.
                sql += "UPDATE almacenes SET alm_idd = alm_id;" + Environment.NewLine;
                sql += "ALTER TABLE almacenes DROP COLUMN alm_id;" + Environment.NewLine;
                sql += @"EXEC sp_rename 'almacenes.alm_idd' , 'alm_id', 'COLUMN';" + Environment.NewLine; 
                sql += @"CREATE NONCLUSTERED INDEX alm_id ON almacenes(alm_id);" + Environment.NewLine; 

                // T-SQL tests with IS NULL, so only rows still NULL are changed; values already
                // set are kept.
                sql += "UPDATE ambienteventas SET amb_automaticocobrarctecred = 0 WHERE amb_automaticocobrarctecred IS NULL;" + Environment.NewLine;
                sql += "UPDATE ambienteventas SET amb_valorctecred = 0.0 WHERE amb_valorctecred IS NULL;" + Environment.NewLine;
                sql += "UPDATE ambienteventas SET amb_valorcteboleto = 0.0 WHERE amb_valorcteboleto IS NULL;" + Environment.NewLine;

                // The step tag passed to FinSql matches the one in the MySQL counterpart of this
                // step.
                sql += this.ClassC.FinSql("4-16072022");

                // The save result decides whether upsql is called at all.
                exito = this.ClassC.GuardarSpNube(sql);

                if (exito)
                {
                    exito = this.ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// The Jalmenia database only gets suc_idsuchereda. The procedure ends with an empty step tag.
        /// </summary>
        public bool GuardarJalmenia4_16072022()
        {
            // Goes through the Jalmenia Borrar, Guardar and Llamar calls instead of the Nube ones,
            // with the same drop-first pattern as the other Sql methods.
            bool exito = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito)
            {
                string sql = this.ClassC.InicioSql("upsql");

                #region QUERY 4-16072022
                // The INFORMATION_SCHEMA check lets the ALTER run only when sucursales lacks
                // suc_idsuchereda, so repeated runs do not fail on an existing column.
                sql += @"IF NOT EXISTS ";
                sql += @"( ";
                sql += @"    SELECT TOP 1 1 ";
                sql += @"    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += @"    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_idsuchereda' ";
                sql += @") ";
                sql += @"BEGIN ";
                // WITH VALUES makes the default 1 apply to rows already in the table, not only to
                // later inserts; the MySQL version reaches the same values with an explicit
                // UPDATE.
                sql += @"    ALTER TABLE sucursales ADD suc_idsuchereda INT NULL DEFAULT 1 WITH VALUES; ";
                sql += @"END ";
                #endregion

                sql += this.ClassC.FinSql("");

                exito = this.ClassC.GuardarSpJalmeniaNube(sql);

                if (exito)
                {
                    exito = this.ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Builds T-SQL, from data read through LeerTablaNube, that makes each warehouse's stock
        /// rows match articulos. Rows for articles no longer present are deleted, and a zeroed row
        /// is inserted for each article the warehouse lacks. Returns an empty string when almacenes
        /// cannot be read or has no rows.
        /// </summary>
        private string AlmacenesExistenciasSql()
        {
            string sql = string.Empty;

            // Used for both the last-sale and last-purchase columns of every inserted row, written
            // in yyyy-MM-dd form so the text does not depend on culture.
            DateTime Fecha = Convert.ToDateTime("1900-01-01");

            //Arreglar que tengan todos los articulos en todas las sucursales
            string myquery1 = "SELECT * FROM almacenes ORDER BY alm_id ASC";
            DataTable TablaArriba = this.ClassC.LeerTablaNube(myquery1);
            if (TablaArriba != null)
            {
                if (TablaArriba.Rows.Count > 0)
                {
                    //Primero borrar los que no deben estar
                    foreach (DataRow DR in TablaArriba.Rows)
                    {
                        // Convert.ToInt32 throws if alm_id is DBNull, and that exception leaves
                        // this method uncaught.
                        int Idalmacen = Convert.ToInt32(DR["alm_id"]);

                        myquery1 = "SELECT exi_idarticulo ";
                        myquery1 += "FROM almacenesexistencias ";
                        myquery1 += " WHERE exi_idalmacen = " + Idalmacen.ToString();
                        // Finds stock rows in this warehouse whose article id is absent from
                        // articulos.
                        myquery1 += " AND exi_idarticulo NOT IN(SELECT art_id FROM articulos)";
                        DataTable ExistenciasExtras = this.ClassC.LeerTablaNube(myquery1);
                        if (ExistenciasExtras != null)
                        {
                            if (ExistenciasExtras.Rows.Count > 0)
                            {
                                // Starting the list with 0 means every id can be added with a
                                // leading comma. For orphan ids 5 and 9 the list becomes 0,5,9,
                                // and the statement reads exi_idarticulo IN(0,5,9).
                                string Claves = "0";

                                foreach (DataRow DR2 in ExistenciasExtras.Rows)
                                {
                                    int Idarticulo = Convert.ToInt32(DR2["exi_idarticulo"]);
                                    Claves += "," + Idarticulo.ToString();
                                }

                                // One DELETE per warehouse covers all of its orphan rows.
                                sql += "DELETE FROM almacenesexistencias WHERE exi_idalmacen = " + Idalmacen.ToString() + " AND exi_idarticulo IN(" + Claves + ");" + Environment.NewLine;
                            }
                        }
                                
                        //Agregar los nuevos
                        myquery1 = "SELECT art_id ";
                        myquery1 += "FROM articulos ";
                        // Lists articles with no stock row in this warehouse. This query runs
                        // before any generated DELETE executes, which does not conflict, since
                        // those DELETEs only touch ids missing from articulos.
                        myquery1 += "WHERE art_id NOT IN(SELECT exi_idarticulo FROM almacenesexistencias WHERE exi_idalmacen = " + Idalmacen.ToString() + ")";
                        ExistenciasExtras = this.ClassC.LeerTablaNube(myquery1);
                        if (ExistenciasExtras != null)
                        {
                            if (ExistenciasExtras.Rows.Count > 0)
                            {
                                foreach (DataRow DR2 in ExistenciasExtras.Rows)
                                {
                                    int Idarticulo = Convert.ToInt32(DR2["art_id"]);

                                    // One INSERT is emitted per missing pair; for example, 3
                                    // warehouses each missing 2 articles yield 6 statements.
                                    // INSERT without INTO is accepted by both T-SQL and MySQL.
                                    sql += "INSERT almacenesexistencias ";
                                    sql += "(exi_idarticulo, ";
                                    sql += "exi_idalmacen, ";
                                    sql += "exi_existencia, ";
                                    sql += "exi_existencia2, ";
                                    sql += "exi_minimo, ";
                                    sql += "exi_maximo, ";
                                    sql += "exi_entradas, ";
                                    sql += "exi_salidas, ";
                                    sql += "exi_ultimaventa, ";
                                    sql += "exi_ultimacompra, ";
                                    sql += "exi_numerodeinventario, ";
                                    sql += "exi_ubicacion, ";
                                    sql += "exi_marcado, ";
                                    sql += "exi_nuevaexistencia, ";
                                    sql += "exi_nuevaexistencia2, ";
                                    sql += "exi_diferencia, ";
                                    sql += "exi_diferencia2, ";
                                    sql += "exi_caja) ";
                                    sql += "VALUES ";
                                    sql += "(";
                                    // The 18 values follow the column list in order: both ids, six
                                    // numeric zeros, the two dates, inventory number 0, an empty
                                    // location, marked 0, four more zeros and a fixed exi_caja
                                    // text.
                                    sql += Idarticulo.ToString() + ",";
                                    sql += Idalmacen.ToString() + ",";
                                    // decimal.Zero.ToString() yields 0 with no decimal separator,
                                    // so the current culture cannot change the text.
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += "'" + Fecha.ToString("yyyy-MM-dd") + "',";
                                    sql += "'" + Fecha.ToString("yyyy-MM-dd") + "',";
                                    sql += 0.ToString() + ",";
                                    sql += "'',";
                                    sql += 0.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += "'0000_0000'";
                                    sql += ");" + Environment.NewLine;
                                }

                            }
                        }
                    }
                }
            }

            return sql;
        }
        /// <summary>
        /// MySQL counterpart for stock rows and ambienteventas NULLs. Unlike the T-SQL step, it
        /// leaves the columns of almacenes untouched.
        /// </summary>
        public bool GuardarMy4_16072022()
        {
            //upmy
            string sql = this.ClassC.InicioMy("upmy");

            #region QUERY 4-16072022
            // Reads through LeerTablaNubeMy at build time, so the statements reflect the MySQL
            // data as read now.
            sql += this.AlmacenesExistenciasMy();
            
            // Here ISNULL(column) is the one-argument MySQL test that returns 1 for NULL, so each
            // UPDATE fills only rows still NULL and keeps values already set.
            sql += "UPDATE ambienteventas SET amb_automaticocobrarctecred = 0 WHERE ISNULL(amb_automaticocobrarctecred);" + Environment.NewLine;
            sql += "UPDATE ambienteventas SET amb_valorctecred = 0.0 WHERE ISNULL(amb_valorctecred);" + Environment.NewLine;
            sql += "UPDATE ambienteventas SET amb_valorcteboleto = 0.0 WHERE ISNULL(amb_valorcteboleto);" + Environment.NewLine;
            #endregion

            sql += this.ClassC.FinMy("4-16072022");

            bool exito = this.ClassC.GuardarSpNubeMy(sql);

            if (exito)
            {
                exito = this.ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }

        /// <summary>
        /// MySQL version for the Jalmenia target. It adds suc_idsuchereda after suc_idempresa and
        /// sets it to 1. The T-SQL version fills rows only when the column is first added, but this
        /// UPDATE has no WHERE and resets every branch to 1 on each run.
        /// </summary>
        public bool GuardarJalmeniaMy4_16072022()
        {
            //upmy
            string sql = this.ClassC.InicioMy("upmy");

            #region QUERY 4-16072022
            sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_idsuchereda INT AFTER suc_idempresa;" + Environment.NewLine;
            
            sql += "UPDATE sucursales SET suc_idsuchereda = 1;" + Environment.NewLine;
            #endregion

            sql += this.ClassC.FinMy("");

            // Saved and called through the Jalmenia My calls, with no prior drop of upmy.
            bool exito = this.ClassC.GuardarSpJalmeniaNubeMy(sql);

            if (exito)
            {
                exito = this.ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }
            return exito;
        }
        /// <summary>
        /// Same reconciliation as AlmacenesExistenciasSql, reading through LeerTablaNubeMy. The
        /// generated statements use syntax both dialects accept, so the two bodies differ only in
        /// the read call.
        /// </summary>
        private string AlmacenesExistenciasMy()
        {
            string sql = string.Empty;

            DateTime Fecha = Convert.ToDateTime("1900-01-01");

            //Arreglar que tengan todos los articulos en todas las sucursales
            string myquery1 = "SELECT * FROM almacenes ORDER BY alm_id ASC";
            // A null result or an empty almacenes table leaves sql empty.
            DataTable TablaArriba = this.ClassC.LeerTablaNubeMy(myquery1);
            if (TablaArriba != null)
            {
                if (TablaArriba.Rows.Count > 0)
                {
                    //Primero borrar los que no deben estar
                    foreach (DataRow DR in TablaArriba.Rows)
                    {
                        int Idalmacen = Convert.ToInt32(DR["alm_id"]);

                        myquery1 = "SELECT exi_idarticulo ";
                        myquery1 += "FROM almacenesexistencias ";
                        myquery1 += " WHERE exi_idalmacen = " + Idalmacen.ToString();
                        myquery1 += " AND exi_idarticulo NOT IN(SELECT art_id FROM articulos)";
                        DataTable ExistenciasExtras = this.ClassC.LeerTablaNubeMy(myquery1);
                        if (ExistenciasExtras != null)
                        {
                            if (ExistenciasExtras.Rows.Count > 0)
                            {
                                // Same 0-prefixed id list as in the T-SQL version.
                                string Claves = "0";

                                foreach (DataRow DR2 in ExistenciasExtras.Rows)
                                {
                                    int Idarticulo = Convert.ToInt32(DR2["exi_idarticulo"]);
                                    Claves += "," + Idarticulo.ToString();
                                }

                                sql += "DELETE FROM almacenesexistencias WHERE exi_idalmacen = " + Idalmacen.ToString() + " AND exi_idarticulo IN(" + Claves + ");" + Environment.NewLine;
                            }
                        }

                        //Agregar los nuevos
                        myquery1 = "SELECT art_id ";
                        myquery1 += "FROM articulos ";
                        // As in the T-SQL version, this read does not see the DELETEs generated
                        // above, which run only when the procedure executes.
                        myquery1 += "WHERE art_id NOT IN(SELECT exi_idarticulo FROM almacenesexistencias WHERE exi_idalmacen = " + Idalmacen.ToString() + ")";
                        ExistenciasExtras = this.ClassC.LeerTablaNubeMy(myquery1);
                        if (ExistenciasExtras != null)
                        {
                            if (ExistenciasExtras.Rows.Count > 0)
                            {
                                foreach (DataRow DR2 in ExistenciasExtras.Rows)
                                {
                                    int Idarticulo = Convert.ToInt32(DR2["art_id"]);

                                    // One INSERT per missing article and warehouse, with the same
                                    // 18 values as the T-SQL version.
                                    sql += "INSERT almacenesexistencias ";
                                    sql += "(exi_idarticulo, ";
                                    sql += "exi_idalmacen, ";
                                    sql += "exi_existencia, ";
                                    sql += "exi_existencia2, ";
                                    sql += "exi_minimo, ";
                                    sql += "exi_maximo, ";
                                    sql += "exi_entradas, ";
                                    sql += "exi_salidas, ";
                                    sql += "exi_ultimaventa, ";
                                    sql += "exi_ultimacompra, ";
                                    sql += "exi_numerodeinventario, ";
                                    sql += "exi_ubicacion, ";
                                    sql += "exi_marcado, ";
                                    sql += "exi_nuevaexistencia, ";
                                    sql += "exi_nuevaexistencia2, ";
                                    sql += "exi_diferencia, ";
                                    sql += "exi_diferencia2, ";
                                    sql += "exi_caja) ";
                                    sql += "VALUES ";
                                    sql += "(";
                                    sql += Idarticulo.ToString() + ",";
                                    sql += Idalmacen.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += "'" + Fecha.ToString("yyyy-MM-dd") + "',";
                                    sql += "'" + Fecha.ToString("yyyy-MM-dd") + "',";
                                    sql += 0.ToString() + ",";
                                    sql += "'',";
                                    sql += 0.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += decimal.Zero.ToString() + ",";
                                    sql += "'0000_0000'";
                                    sql += ");" + Environment.NewLine;
                                }
                            }
                        }
                    }
                }
            }

            return sql;
        }
        /// <summary>
        /// T-SQL step that recreates three tickets helper columns, adds
        /// amb_mandarventasaotraterminal, and strips apostrophes from four name columns.
        /// </summary>
        public bool GuardarSql4_21082022()
        {
            bool exito = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito)
            {
                string sql = this.ClassC.InicioSql("upsql");

                #region QUERY 4-21082022
                // All eight helper columns are dropped first. Only tic_id2, tic_idterminal2 and
                // tic_enviado2 are added back below, so tic_idsucursal2 and the ticketscancelados
                // columns stay removed.
                sql += "ALTER TABLE tickets DROP COLUMN IF EXISTS tic_id2;" + Environment.NewLine;
                sql += "ALTER TABLE tickets DROP COLUMN IF EXISTS tic_idsucursal2;" + Environment.NewLine;
                sql += "ALTER TABLE tickets DROP COLUMN IF EXISTS tic_idterminal2;" + Environment.NewLine;
                sql += "ALTER TABLE tickets DROP COLUMN IF EXISTS tic_enviado2;" + Environment.NewLine;
                sql += "ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_idticket2;" + Environment.NewLine;
                sql += "ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_idsucursal2;" + Environment.NewLine;
                sql += "ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_idterminal2;" + Environment.NewLine;
                sql += "ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_enviado2;" + Environment.NewLine;

                // The guard checks tic_id2 alone, and the three ADDs run together when it is
                // missing. After the drops above that is the expected case, and WITH VALUES fills
                // existing tickets with 0, 0 and 1.
                sql += @"IF NOT EXISTS ";
                sql += @"( ";
                sql += @"    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += @"    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_id2' ";
                sql += @") ";
                sql += @"BEGIN ";
                sql += @"    ALTER TABLE tickets ADD tic_id2 INT NULL DEFAULT 0 WITH VALUES; ";
                sql += @"    ALTER TABLE tickets ADD tic_idterminal2 INT NULL DEFAULT 0 WITH VALUES; ";
                sql += @"    ALTER TABLE tickets ADD tic_enviado2 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += @"END " + Environment.NewLine;

                sql += @"IF NOT EXISTS ";
                sql += @"( ";
                sql += @"    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += @"    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mandarventasaotraterminal' ";
                sql += @") ";
                sql += @"BEGIN ";
                // Default 0 with WITH VALUES sets the new flag to 0 on rows already present.
                sql += @"    ALTER TABLE ambienteventas ADD amb_mandarventasaotraterminal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += @"END " + Environment.NewLine;

                // '''' in the SQL text is a literal holding one apostrophe, so REPLACE deletes
                // every apostrophe: pan d'oro becomes pan doro. There is no WHERE, so every row is
                // rewritten.
                sql += "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
                sql += "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
                sql += "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;
                sql += "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '''', ''); " + Environment.NewLine;
                #endregion

                sql += this.ClassC.FinSql("4-21082022");

                exito = this.ClassC.GuardarSpNube(sql);

                if (exito)
                {
                    exito = this.ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }


        /// <summary>
        /// MySQL counterpart of GuardarSql4_21082022, with the same drop-then-add of the tickets
        /// helper columns.
        /// </summary>
        public bool GuardarMy4_21082022()
        {
            //upmy
            string sql = this.ClassC.InicioMy("upmy");

            #region QUERY 4-21082022
            sql += "ALTER TABLE tickets DROP COLUMN IF EXISTS tic_id2;" + Environment.NewLine;
            sql += "ALTER TABLE tickets DROP COLUMN IF EXISTS tic_idsucursal2;" + Environment.NewLine;
            sql += "ALTER TABLE tickets DROP COLUMN IF EXISTS tic_idterminal2;" + Environment.NewLine;
            sql += "ALTER TABLE tickets DROP COLUMN IF EXISTS tic_enviado2;" + Environment.NewLine;
            sql += "ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_idticket2;" + Environment.NewLine;
            sql += "ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_idsucursal2;" + Environment.NewLine;
            sql += "ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_idterminal2;" + Environment.NewLine;
            sql += "ALTER TABLE ticketscancelados DROP COLUMN IF EXISTS tic_enviado2;" + Environment.NewLine;

            // Positions come from AFTER: tic_id2 must be added before tic_idterminal2, which is
            // placed after it. tic_enviado2 is placed after tic_enviado.
            sql += "ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_id2 INT AFTER tic_idterminal;" + Environment.NewLine;
            sql += "ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_idterminal2 INT AFTER tic_id2;" + Environment.NewLine;
            sql += "ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_enviado2 TINYINT AFTER tic_enviado;" + Environment.NewLine;

            // Sets the values the T-SQL version gets from its defaults, 0, 0 and 1, on every
            // ticket.
            sql += "UPDATE tickets SET tic_id2 = 0, tic_idterminal2 = 0, tic_enviado2 = 1;" + Environment.NewLine;

            // AFTER amb_valorcteboleto requires that column to exist already, or this ALTER fails.
            sql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mandarventasaotraterminal TINYINT AFTER amb_valorcteboleto;" + Environment.NewLine;
            sql += "UPDATE ambienteventas SET amb_mandarventasaotraterminal = 0;" + Environment.NewLine;

            // Same apostrophe removal as the T-SQL version.
            sql += "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
            sql += "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
            sql += "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;
            sql += "UPDATE clientes SET cli_nombre = REPLACE(cli_nombre, '''', ''); " + Environment.NewLine;
            #endregion

            sql += this.ClassC.FinMy("4-21082022");

            bool exito = this.ClassC.GuardarSpNubeMy(sql);

            if (exito)
            {
                exito = this.ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }

        /// <summary>
        /// T-SQL step that adds two ambientearticulos flags, adds fil_comisiontipo to both
        /// classification tables, and drops arta_status.
        /// </summary>
        public bool GuardarSql4_29082022()
        {
            bool exito = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito)
            {
                string sql = this.ClassC.InicioSql("upsql");

                #region QUERY 4-29082022
                // Only amb_buscarentiemporeal is checked, yet amb_mostrarexistenciaautomatico is
                // added in the same block. If the first column exists on its own, the second is
                // not added.
                sql += @"IF NOT EXISTS ";
                sql += @"( ";
                sql += @"    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += @"    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_buscarentiemporeal' ";
                sql += @") ";
                sql += @"BEGIN ";
                sql += @"    ALTER TABLE ambientearticulos ADD amb_buscarentiemporeal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += @"    ALTER TABLE ambientearticulos ADD amb_mostrarexistenciaautomatico TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += @"END " + Environment.NewLine;

                sql += @"IF NOT EXISTS ";
                sql += @"( ";
                sql += @"    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Each classification table has its own check, so either one can gain
                // fil_comisiontipo independently; WITH VALUES writes the default 1 into existing
                // rows.
                sql += @"    WHERE [TABLE_NAME] = 'articulosclasificacion1' AND [COLUMN_NAME] = 'fil_comisiontipo' ";
                sql += @") ";
                sql += @"BEGIN ";
                sql += @"    ALTER TABLE articulosclasificacion1 ADD fil_comisiontipo INT NULL DEFAULT 1 WITH VALUES; ";
                sql += @"END " + Environment.NewLine;

                sql += @"IF NOT EXISTS ";
                sql += @"( ";
                sql += @"    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += @"    WHERE [TABLE_NAME] = 'articulosclasificacion2' AND [COLUMN_NAME] = 'fil_comisiontipo' ";
                sql += @") ";
                sql += @"BEGIN ";
                sql += @"    ALTER TABLE articulosclasificacion2 ADD fil_comisiontipo INT NULL DEFAULT 1 WITH VALUES; ";
                sql += @"END " + Environment.NewLine;
                // IF EXISTS lets the drop pass on a table already without arta_status.
                sql += "ALTER TABLE articulosatributos DROP COLUMN IF EXISTS arta_status;" + Environment.NewLine;
                #endregion

                sql += this.ClassC.FinSql("4-29082022");

                exito = this.ClassC.GuardarSpNube(sql);

                if (exito)
                {
                    exito = this.ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// MySQL counterpart of GuardarSql4_29082022. The explicit UPDATEs after the ADDs set 0, 0
        /// and 1 to match the T-SQL defaults, and they overwrite existing values on every run.
        /// </summary>
        public bool GuardarMy4_29082022()
        {
            //upmy
            string sql = this.ClassC.InicioMy("upmy");

            #region QUERY 4-29082022
            // amb_mostrarexistenciaautomatico is placed after amb_buscarentiemporeal, so these two
            // ADDs must stay in this order.
            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_buscarentiemporeal TINYINT AFTER amb_ocultarpaquetes;" + Environment.NewLine;
            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_mostrarexistenciaautomatico TINYINT AFTER amb_buscarentiemporeal;" + Environment.NewLine;
            sql += "UPDATE ambientearticulos SET amb_buscarentiemporeal = 0, amb_mostrarexistenciaautomatico = 0;" + Environment.NewLine;

            // AFTER fil_comisionventa requires that column in each classification table.
            sql += "ALTER TABLE articulosclasificacion1 ADD COLUMN IF NOT EXISTS fil_comisiontipo INT AFTER fil_comisionventa;" + Environment.NewLine;
            sql += "UPDATE articulosclasificacion1 SET fil_comisiontipo = 1;" + Environment.NewLine;

            sql += "ALTER TABLE articulosclasificacion2 ADD COLUMN IF NOT EXISTS fil_comisiontipo INT AFTER fil_comisionventa;" + Environment.NewLine;
            sql += "UPDATE articulosclasificacion2 SET fil_comisiontipo = 1;" + Environment.NewLine;

            sql += "ALTER TABLE articulosatributos DROP COLUMN IF EXISTS arta_status;" + Environment.NewLine;
            #endregion

            sql += this.ClassC.FinMy("4-29082022");

            bool exito = this.ClassC.GuardarSpNubeMy(sql);

            if (exito)
            {
                exito = this.ClassC.LlamarSpNubeMy("upmy");
            }
            return exito;
        }
        

    }
}
