/*
 * Builds and runs one-off schema and data update scripts against two back ends: the Sql methods
 * emit T-SQL with bracketed INFORMATION_SCHEMA checks and NONCLUSTERED indexes, and the My methods
 * emit MySQL-style statements with inline KEY clauses and ENGINE=INNODB. Every method follows the
 * same sequence: it opens a StringBuilder with ClassC.InicioSql or ClassC.InicioMy, appends
 * statements, closes it with ClassC.FinSql or ClassC.FinMy and a version tag, stores the text
 * through GuardarSpNube or GuardarSpNubeMy, and then calls the stored routine by the same name.
 * Each Sql method first issues a drop of the upsql procedure so that it can be stored again. Each
 * method returns false at the first step that reports failure, and later steps are then skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
using Telerik.Reporting.Processing;
using System.Text.Json;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Runs an update that has no body between the opening and closing pieces, so only whatever
        /// InicioSql and FinSql produce for this tag reaches the server.
        /// </summary>
        public bool GuardarSql7_04122025()
        {
            // The drop runs before anything is built because the procedure name upsql is reused by
            // every Sql method here; a failure ends the method before any script is stored.
            bool Resultado = ClassC.BorrarSpNube($"DROP PROCEDURE IF EXISTS upsql;");
            if (!Resultado)
            {
                return false;
            }

            StringBuilder Comandos = new StringBuilder();

            // The name given to InicioSql must match the name later passed to LlamarSpNube, or the
            // stored text and the call would refer to different procedures.
            Comandos.AppendLine(ClassC.InicioSql("upsql"));

            // Append rather than AppendLine is used for the closing piece, so the script ends
            // exactly with whatever FinSql returns, carrying this method's version tag.
            Comandos.Append(ClassC.FinSql("7-04122025"));

            // The script is only stored here; it has no effect on the tables until the
            // LlamarSpNube call below succeeds.
            Resultado = ClassC.GuardarSpNube(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            // Runs only after a successful store, so a failed GuardarSpNube never leads to calling
            // a stale or missing upsql.
            Resultado = ClassC.LlamarSpNube("upsql");
            if (!Resultado)
            {
                return false;
            }

            // At this point every step has returned true, so this is equivalent to returning true
            // as the My methods do.
            return Resultado;
        }

        /// <summary>
        /// MySQL counterpart with the same empty body; unlike the Sql methods it makes no separate
        /// drop call before storing the routine named upmy.
        /// </summary>
        public bool GuardarMy7_04122025()
        {
            StringBuilder Comandos = new StringBuilder();

            // InicioMy receives upmy, the same name later passed to LlamarSpNubeMy.
            Comandos.AppendLine(ClassC.InicioMy("upmy"));

            Comandos.Append(ClassC.FinMy("7-04122025"));

            // Storing and calling are two separate results; a false from either ends the method
            // with false.
            bool Resultado = ClassC.GuardarSpNubeMy(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNubeMy("upmy");
            if (!Resultado)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Recreates the ticketsformasdepagocambio table on SQL Server, with an amount column of up
        /// to 10 integer digits and 2 decimals and an exchange-rate column of up to 6 integer
        /// digits and 4 decimals.
        /// </summary>
        public bool GuardarSql7_05122025()
        {
            bool Resultado = ClassC.BorrarSpNube($"DROP PROCEDURE IF EXISTS upsql;");
            if (!Resultado)
            {
                return false;
            }

            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioSql("upsql"));

            // Dropping before creating lets the script run on databases with or without the table,
            // but any rows already stored in it are lost each time this script runs.
            Comandos.AppendLine("DROP TABLE IF EXISTS ticketsformasdepagocambio; ");

            Comandos.AppendLine("CREATE TABLE ticketsformasdepagocambio ");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    tfc_idticket INT, ");
            Comandos.AppendLine("    tfc_idsucursal INT, ");
            Comandos.AppendLine("    tfc_idterminal INT, ");
            Comandos.AppendLine("    tfc_idformapago INT, ");
            Comandos.AppendLine("    tfc_cantidad DECIMAL(12,2), ");
            Comandos.AppendLine("    tfc_idmoneda INT, ");
            Comandos.AppendLine("    tfc_tipocambio DECIMAL(10,4)");
            Comandos.AppendLine("); ");

            // The composite index covers ticket, branch and terminal in that order, so lookups
            // that filter by ticket id alone or by the leading columns can use it.
            Comandos.AppendLine("CREATE NONCLUSTERED INDEX tfc_idticket ON ticketsformasdepagocambio(tfc_idticket,tfc_idsucursal,tfc_idterminal); ");

            Comandos.Append(ClassC.FinSql("7-05122025"));

            Resultado = ClassC.GuardarSpNube(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNube("upsql");
            if (!Resultado)
            {
                return false;
            }

            return Resultado;
        }

        /// <summary>
        /// MySQL version of the same table; the column list matches the SQL Server one, but the
        /// index is declared inside CREATE TABLE instead of as a separate statement.
        /// </summary>
        public bool GuardarMy7_05122025()
        {
            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioMy("upmy"));

            Comandos.AppendLine("DROP TABLE IF EXISTS ticketsformasdepagocambio; ");

            Comandos.AppendLine("CREATE TABLE ticketsformasdepagocambio ");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    tfc_idticket INT, ");
            Comandos.AppendLine("    tfc_idsucursal INT, ");
            Comandos.AppendLine("    tfc_idterminal INT, ");
            Comandos.AppendLine("    tfc_idformapago INT, ");
            Comandos.AppendLine("    tfc_cantidad DECIMAL(12,2), ");
            Comandos.AppendLine("    tfc_idmoneda INT, ");
            Comandos.AppendLine("    tfc_tipocambio DECIMAL(10,4), ");
            // Inline KEY gives the same three-column index as the SQL Server variant, and the
            // preceding column line needs its trailing comma for this clause to parse.
            Comandos.AppendLine("    KEY tfc_idticket (tfc_idticket,tfc_idsucursal,tfc_idterminal)");
            // The table is created with the InnoDB engine and utf8 as its default character set.
            Comandos.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            Comandos.Append(ClassC.FinMy("7-05122025"));

            bool Resultado = ClassC.GuardarSpNubeMy(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNubeMy("upmy");
            if (!Resultado)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Emits the same drop-and-create script for ticketsformasdepagocambio as
        /// GuardarSql7_05122025 under a later version tag, so running it clears that table again.
        /// </summary>
        public bool GuardarSql8_01012026()
        {
            bool Resultado = ClassC.BorrarSpNube($"DROP PROCEDURE IF EXISTS upsql;");
            if (!Resultado)
            {
                return false;
            }

            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioSql("upsql"));

            // As before, DROP TABLE IF EXISTS makes the create repeatable at the cost of
            // discarding existing rows.
            Comandos.AppendLine("DROP TABLE IF EXISTS ticketsformasdepagocambio; ");

            Comandos.AppendLine("CREATE TABLE ticketsformasdepagocambio ");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    tfc_idticket INT, ");
            Comandos.AppendLine("    tfc_idsucursal INT, ");
            Comandos.AppendLine("    tfc_idterminal INT, ");
            Comandos.AppendLine("    tfc_idformapago INT, ");
            Comandos.AppendLine("    tfc_cantidad DECIMAL(12,2), ");
            Comandos.AppendLine("    tfc_idmoneda INT, ");
            Comandos.AppendLine("    tfc_tipocambio DECIMAL(10,4)");
            Comandos.AppendLine("); ");

            Comandos.AppendLine("CREATE NONCLUSTERED INDEX tfc_idticket ON ticketsformasdepagocambio(tfc_idticket,tfc_idsucursal,tfc_idterminal); ");

            Comandos.Append(ClassC.FinSql("8-01012026"));

            Resultado = ClassC.GuardarSpNube(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNube("upsql");
            if (!Resultado)
            {
                return false;
            }

            return Resultado;
        }

        /// <summary>
        /// MySQL counterpart that again recreates ticketsformasdepagocambio with the inline
        /// three-column key and the same column types.
        /// </summary>
        public bool GuardarMy8_01012026()
        {
            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioMy("upmy"));

            Comandos.AppendLine("DROP TABLE IF EXISTS ticketsformasdepagocambio; ");

            Comandos.AppendLine("CREATE TABLE ticketsformasdepagocambio ");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    tfc_idticket INT, ");
            Comandos.AppendLine("    tfc_idsucursal INT, ");
            Comandos.AppendLine("    tfc_idterminal INT, ");
            Comandos.AppendLine("    tfc_idformapago INT, ");
            Comandos.AppendLine("    tfc_cantidad DECIMAL(12,2), ");
            Comandos.AppendLine("    tfc_idmoneda INT, ");
            Comandos.AppendLine("    tfc_tipocambio DECIMAL(10,4), ");
            Comandos.AppendLine("    KEY tfc_idticket (tfc_idticket,tfc_idsucursal,tfc_idterminal)");
            Comandos.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");

            Comandos.Append(ClassC.FinMy("8-01012026"));

            bool Resultado = ClassC.GuardarSpNubeMy(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNubeMy("upmy");
            if (!Resultado)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Empty update: only the opening piece and the closing piece with this version tag are
        /// stored and executed.
        /// </summary>
        public bool GuardarSql8_02012026()
        {
            bool Resultado = ClassC.BorrarSpNube($"DROP PROCEDURE IF EXISTS upsql;");
            if (!Resultado)
            {
                return false;
            }

            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioSql("upsql"));

            Comandos.Append(ClassC.FinSql("8-02012026"));

            Resultado = ClassC.GuardarSpNube(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNube("upsql");
            if (!Resultado)
            {
                return false;
            }

            return Resultado;
        }

        /// <summary>
        /// Empty MySQL update under the same version tag as GuardarSql8_02012026.
        /// </summary>
        public bool GuardarMy8_02012026()
        {
            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioMy("upmy"));

            Comandos.Append(ClassC.FinMy("8-02012026"));

            bool Resultado = ClassC.GuardarSpNubeMy(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNubeMy("upmy");
            if (!Resultado)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds the amb_bloquearalerta flag to ambienteventas on SQL Server, guarded so the script
        /// can run more than once.
        /// </summary>
        public bool GuardarSql8_03012026()
        {
            bool Resultado = ClassC.BorrarSpNube($"DROP PROCEDURE IF EXISTS upsql;");
            if (!Resultado)
            {
                return false;
            }

            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioSql("upsql"));

            // The INFORMATION_SCHEMA check makes the ALTER run only when the column is absent; a
            // second run skips it instead of failing on a duplicate column.
            Comandos.AppendLine("IF NOT EXISTS ");
            Comandos.AppendLine("( ");
            Comandos.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            Comandos.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_bloquearalerta' ");
            Comandos.AppendLine(") ");
            Comandos.AppendLine("BEGIN ");
            // WITH VALUES makes the default of 0 fill the new nullable column in rows that already
            // exist, instead of leaving them NULL.
            Comandos.AppendLine("    ALTER TABLE ambienteventas ADD amb_bloquearalerta TINYINT NULL DEFAULT 0 WITH VALUES; ");
            Comandos.AppendLine("END ");

            Comandos.Append(ClassC.FinSql("8-03012026"));

            Resultado = ClassC.GuardarSpNube(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNube("upsql");
            if (!Resultado)
            {
                return false;
            }

            return Resultado;
        }

        /// <summary>
        /// MySQL version of the amb_bloquearalerta addition; the column is placed right after
        /// amb_bloquearconlogin.
        /// </summary>
        public bool GuardarMy8_03012026()
        {
            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioMy("upmy"));

            // IF NOT EXISTS on ADD COLUMN lets the statement succeed when the column is already
            // there.
            Comandos.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_bloquearalerta TINYINT AFTER amb_bloquearconlogin; ");
            // The UPDATE has no WHERE clause, so every row is set to 0 each time this runs,
            // whether or not the column was just added.
            Comandos.AppendLine("UPDATE ambienteventas SET ");
            Comandos.AppendLine("amb_bloquearalerta = 0;");

            Comandos.Append(ClassC.FinMy("8-03012026"));

            bool Resultado = ClassC.GuardarSpNubeMy(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNubeMy("upmy");
            if (!Resultado)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Empty update carrying only this version tag between the opening and closing pieces.
        /// </summary>
        public bool GuardarSql8_04012026()
        {
            bool Resultado = ClassC.BorrarSpNube($"DROP PROCEDURE IF EXISTS upsql;");
            if (!Resultado)
            {
                return false;
            }

            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioSql("upsql"));

            Comandos.Append(ClassC.FinSql("8-04012026"));

            Resultado = ClassC.GuardarSpNube(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNube("upsql");
            if (!Resultado)
            {
                return false;
            }

            return Resultado;
        }

        /// <summary>
        /// Empty MySQL update under the same tag as GuardarSql8_04012026.
        /// </summary>
        public bool GuardarMy8_04012026()
        {
            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioMy("upmy"));

            Comandos.Append(ClassC.FinMy("8-04012026"));

            bool Resultado = ClassC.GuardarSpNubeMy(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNubeMy("upmy");
            if (!Resultado)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Empty update carrying only this version tag between the opening and closing pieces.
        /// </summary>
        public bool GuardarSql8_05012026()
        {
            bool Resultado = ClassC.BorrarSpNube($"DROP PROCEDURE IF EXISTS upsql;");
            if (!Resultado)
            {
                return false;
            }

            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioSql("upsql"));

            Comandos.Append(ClassC.FinSql("8-05012026"));

            Resultado = ClassC.GuardarSpNube(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNube("upsql");
            if (!Resultado)
            {
                return false;
            }

            return Resultado;
        }

        /// <summary>
        /// Empty MySQL update under the same tag as GuardarSql8_05012026.
        /// </summary>
        public bool GuardarMy8_05012026()
        {
            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioMy("upmy"));

            Comandos.Append(ClassC.FinMy("8-05012026"));

            bool Resultado = ClassC.GuardarSpNubeMy(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNubeMy("upmy");
            if (!Resultado)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes two columns from ambienteventas on SQL Server.
        /// </summary>
        public bool GuardarSql8_06012026()
        {
            bool Resultado = ClassC.BorrarSpNube($"DROP PROCEDURE IF EXISTS upsql;");
            if (!Resultado)
            {
                return false;
            }

            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioSql("upsql"));

            // IF EXISTS on each DROP COLUMN lets the script run again without an error once the
            // columns are already gone.
            Comandos.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_mandarventasaotraterminal; ");
            Comandos.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_pedirmonedaaldarcambio; ");

            Comandos.Append(ClassC.FinSql("8-06012026"));

            Resultado = ClassC.GuardarSpNube(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNube("upsql");
            if (!Resultado)
            {
                return false;
            }

            return Resultado;
        }

        /// <summary>
        /// MySQL version of the same two column removals from ambienteventas.
        /// </summary>
        public bool GuardarMy8_06012026()
        {
            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioMy("upmy"));

            // Each column is dropped in its own statement, so one being absent does not stop the
            // other from being dropped.
            Comandos.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_mandarventasaotraterminal; ");
            Comandos.AppendLine("ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_pedirmonedaaldarcambio; ");


            Comandos.Append(ClassC.FinMy("8-06012026"));

            bool Resultado = ClassC.GuardarSpNubeMy(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNubeMy("upmy");
            if (!Resultado)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Grants five quotation-related permissions to every employee by writing one INSERT per
        /// employee and permission into the stored procedure. The employee ids are read when the
        /// script is built, so the procedure only covers employees present at that moment.
        /// </summary>
        public bool GuardarSql8_07012026()
        {
            bool Resultado = ClassC.BorrarSpNube($"DROP PROCEDURE IF EXISTS upsql;");
            if (!Resultado)
            {
                return false;
            }

            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioSql("upsql"));

            #region ACTUALIZACION DE PERMISOS

            // Ordering by empl_id only affects the order of the generated INSERT lines, not which
            // rows are written.
            String CadenaEmpleados = "SELECT * FROM empleados ORDER BY empl_id ASC;";
            DataTable TablaEmpleados = ClassC.LeerDataTable(CadenaEmpleados, ClassAb.Cnube);
            // When the employee read yields no usable rows the method ends with false; by then the
            // upsql drop above has already run.
            Resultado = ClassAb.DatatableWhithRows(TablaEmpleados);
            if (!Resultado)
            {
                return false;
            }

            // These names drive the INSERT loop and must match the quoted list used by the DELETE
            // below, or a permission could be inserted without first being cleared.
            List<String> PermisosNuevos = new List<String>();
            PermisosNuevos.Add("cotizar");
            PermisosNuevos.Add("cotizacionesmodificar");
            PermisosNuevos.Add("cotizacionesborrar");
            PermisosNuevos.Add("cotizacionesimprimir");
            PermisosNuevos.Add("cotizacionesenviar");

            // Hand-written IN list of the same five names, each already wrapped in single quotes
            // for direct placement into the SQL text.
            String ListaPermisosNuevos = "'cotizar', 'cotizacionesmodificar', 'cotizacionesborrar', 'cotizacionesimprimir', 'cotizacionesenviar'";
            // Deleting these permissions for all employees before inserting keeps a rerun from
            // leaving duplicate rows for the same employee and permission.
            Comandos.AppendFormat("DELETE FROM empleadospermisos WHERE per_permiso IN({0});", ListaPermisosNuevos).AppendLine();

            // Produces employees times permissions statements; for example, 3 employees and 5
            // permissions give 15 INSERT lines after the DELETE.
            foreach (DataRow dr in TablaEmpleados.Rows)
            {
                // A DBNull in empl_id would make Convert.ToInt32 throw, and this method does not
                // catch it.
                Int32 idEmpleado = Convert.ToInt32(dr["empl_id"]);

                foreach (String PermisoNuevo in PermisosNuevos)
                {
                    // Each INSERT is assembled piece by piece and ends with AppendLine so that
                    // every statement sits on its own line of the procedure text.
                    Comandos.Append("INSERT empleadospermisos (");
                    Comandos.Append("per_idempleado, ");
                    Comandos.Append("per_permiso");
                    Comandos.Append(") VALUES (");
                    // The integer id is written unquoted, while the permission name is wrapped in
                    // single quotes as a string literal.
                    Comandos.AppendFormat("{0}, ", idEmpleado);
                    Comandos.AppendFormat("'{0}'", PermisoNuevo);
                    Comandos.AppendLine(");");
                }
            }

            #endregion ACTUALIZACION DE PERMISOS

            // The closing piece is appended only after all generated INSERT statements.
            Comandos.Append(ClassC.FinSql("8-07012026"));

            // A large employee table makes this procedure text grow linearly, at five INSERT lines
            // per employee.
            Resultado = ClassC.GuardarSpNube(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNube("upsql");
            if (!Resultado)
            {
                return false;
            }

            return Resultado;
        }

        /// <summary>
        /// MySQL version of the permission grant, generating the same DELETE and per-employee
        /// INSERT statements into the upmy routine.
        /// </summary>
        public bool GuardarMy8_07012026()
        {
            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioMy("upmy"));

            #region ACTUALIZACION DE PERMISOS

            // The employee list is read through ClassAb.Cnube, the same source the SQL Server
            // variant uses.
            String CadenaEmpleados = "SELECT * FROM empleados ORDER BY empl_id ASC;";
            DataTable TablaEmpleados = ClassC.LeerDataTable(CadenaEmpleados, ClassAb.Cnube);
            // Without employee rows the method stops with false before anything is stored or
            // called.
            if (!ClassAb.DatatableWhithRows(TablaEmpleados))
            {
                return false;
            }

            List<String> PermisosNuevos = new List<String>();
            PermisosNuevos.Add("cotizar");
            PermisosNuevos.Add("cotizacionesmodificar");
            PermisosNuevos.Add("cotizacionesborrar");
            PermisosNuevos.Add("cotizacionesimprimir");
            PermisosNuevos.Add("cotizacionesenviar");

            String ListaPermisosNuevos = "'cotizar', 'cotizacionesmodificar', 'cotizacionesborrar', 'cotizacionesimprimir', 'cotizacionesenviar'";
            // Clears the five permissions for all employees first, so repeated runs do not
            // duplicate grants.
            Comandos.AppendFormat("DELETE FROM empleadospermisos WHERE per_permiso IN({0});", ListaPermisosNuevos).AppendLine();

            // One INSERT per employee for each of the five permissions, in the order of the list
            // above.
            foreach (DataRow dr in TablaEmpleados.Rows)
            {
                Int32 idEmpleado = Convert.ToInt32(dr["empl_id"]);

                foreach (String PermisoNuevo in PermisosNuevos)
                {
                    Comandos.Append("INSERT empleadospermisos (");
                    Comandos.Append("per_idempleado, ");
                    Comandos.Append("per_permiso");
                    Comandos.Append(") VALUES (");
                    Comandos.AppendFormat("{0}, ", idEmpleado);
                    Comandos.AppendFormat("'{0}'", PermisoNuevo);
                    Comandos.AppendLine(");");
                }
            }

            #endregion ACTUALIZACION DE PERMISOS

            // Closes the routine with this version tag after all generated statements.
            Comandos.Append(ClassC.FinMy("8-07012026"));

            bool Resultado = ClassC.GuardarSpNubeMy(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            Resultado = ClassC.LlamarSpNubeMy("upmy");
            if (!Resultado)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Large SQL Server update: it resets ticket delivery ids, empties three size-related
        /// tables, renames and adds flag columns in two closing-report settings tables, and
        /// recreates the dynamic-variant and article-comment tables, seeding one default variant
        /// class.
        /// </summary>
        public bool GuardarSql8_01022026()
        {
            bool Resultado = ClassC.BorrarSpNube($"DROP PROCEDURE IF EXISTS upsql;");
            if (!Resultado)
            {
                return false;
            }

            StringBuilder Comandos = new StringBuilder();

            Comandos.AppendLine(ClassC.InicioSql("upsql"));

            // The existence check lets this UPDATE be skipped on databases without
            // tic_idrepartidor, where referencing it would otherwise fail.
            Comandos.AppendLine("IF EXISTS");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Comandos.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND[COLUMN_NAME] = 'tic_idrepartidor'");
            Comandos.AppendLine(")");
            Comandos.AppendLine("BEGIN");
            // With no WHERE clause, every ticket gets repartidor id 1, overwriting any earlier
            // value.
            Comandos.AppendLine("    UPDATE tickets SET tic_idrepartidor = 1;");
            Comandos.AppendLine("END");

            // These three DELETE statements remove all rows but keep the tables and their
            // structure.
            Comandos.AppendLine("DELETE FROM almacenesexistenciastallas;");

            Comandos.AppendLine("DELETE FROM articulostallas;");

            Comandos.AppendLine("DELETE FROM sucursalespreciostallas;");

            // Renames run only while the old column name still exists, so after the first
            // successful run these blocks are skipped.
            Comandos.AppendLine("IF EXISTS");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Comandos.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND[COLUMN_NAME] = 'amb_imprimirfiltrosespeciales'");
            Comandos.AppendLine(")");
            Comandos.AppendLine("BEGIN");
            // sp_RENAME takes the table-qualified old name, the bare new name and the object type
            // COLUMN.
            Comandos.AppendLine("    EXEC sp_RENAME 'ambientecortesz.amb_imprimirfiltrosespeciales' , 'amb_imprimirmatrizinventario', 'COLUMN';");
            Comandos.AppendLine("END");

            Comandos.AppendLine("IF EXISTS");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Comandos.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND[COLUMN_NAME] = 'amb_enviarfiltrosespeciales'");
            Comandos.AppendLine(")");
            Comandos.AppendLine("BEGIN");
            Comandos.AppendLine("    EXEC sp_RENAME 'ambientecortesz.amb_enviarfiltrosespeciales' , 'amb_enviarmatrizinventario', 'COLUMN';");
            Comandos.AppendLine("END");

            // New flags are added only when missing, and WITH VALUES fills existing rows with 0.
            Comandos.AppendLine("IF NOT EXISTS");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Comandos.AppendLine("    WHERE[TABLE_NAME] = 'ambientecortesz' AND[COLUMN_NAME] = 'amb_imprimirmatrizventas'");
            Comandos.AppendLine(")");
            Comandos.AppendLine("BEGIN");
            Comandos.AppendLine("    ALTER TABLE ambientecortesz ADD amb_imprimirmatrizventas TINYINT NULL DEFAULT 0 WITH VALUES;");
            Comandos.AppendLine("END");

            Comandos.AppendLine("IF NOT EXISTS");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Comandos.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesz' AND[COLUMN_NAME] = 'amb_enviarmatrizventas'");
            Comandos.AppendLine(")");
            Comandos.AppendLine("BEGIN");
            Comandos.AppendLine("    ALTER TABLE ambientecortesz ADD amb_enviarmatrizventas TINYINT NULL DEFAULT 0 WITH VALUES;");
            Comandos.AppendLine("END");

            // The same rename and add steps are repeated for ambientecortesx, keeping its columns
            // aligned with ambientecortesz.
            Comandos.AppendLine("IF EXISTS");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Comandos.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND[COLUMN_NAME] = 'amb_imprimirfiltrosespeciales'");
            Comandos.AppendLine(")");
            Comandos.AppendLine("BEGIN");
            Comandos.AppendLine("    EXEC sp_RENAME 'ambientecortesx.amb_imprimirfiltrosespeciales' , 'amb_imprimirmatrizinventario', 'COLUMN';");
            Comandos.AppendLine("END");

            Comandos.AppendLine("IF EXISTS");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Comandos.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND[COLUMN_NAME] = 'amb_enviarfiltrosespeciales'");
            Comandos.AppendLine(")");
            Comandos.AppendLine("BEGIN");
            Comandos.AppendLine("    EXEC sp_RENAME 'ambientecortesx.amb_enviarfiltrosespeciales' , 'amb_enviarmatrizinventario', 'COLUMN';");
            Comandos.AppendLine("END");

            Comandos.AppendLine("IF NOT EXISTS");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Comandos.AppendLine("    WHERE[TABLE_NAME] = 'ambientecortesx' AND[COLUMN_NAME] = 'amb_imprimirmatrizventas'");
            Comandos.AppendLine(")");
            Comandos.AppendLine("BEGIN");
            Comandos.AppendLine("    ALTER TABLE ambientecortesx ADD amb_imprimirmatrizventas TINYINT NULL DEFAULT 0 WITH VALUES;");
            Comandos.AppendLine("END");

            Comandos.AppendLine("IF NOT EXISTS");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            Comandos.AppendLine("    WHERE [TABLE_NAME] = 'ambientecortesx' AND[COLUMN_NAME] = 'amb_enviarmatrizventas'");
            Comandos.AppendLine(")");
            Comandos.AppendLine("BEGIN");
            Comandos.AppendLine("    ALTER TABLE ambientecortesx ADD amb_enviarmatrizventas TINYINT NULL DEFAULT 0 WITH VALUES;");
            Comandos.AppendLine("END");

            // The classes table is dropped and rebuilt, so any classes created before a rerun are
            // replaced by the single seeded row.
            Comandos.AppendLine("DROP TABLE IF EXISTS articulosvariantesdinamicasclas;");

            Comandos.AppendLine("CREATE TABLE articulosvariantesdinamicasclas ");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    avdc_id INT, ");
            Comandos.AppendLine("    avdc_consecutivo BIGINT, ");
            Comandos.AppendLine("    avdc_nombre NVARCHAR(300), ");
            Comandos.AppendLine("    avdc_status TINYINT ");
            Comandos.AppendLine(");");

            Comandos.AppendLine("CREATE NONCLUSTERED INDEX avdc_id ON articulosvariantesdinamicasclas(avdc_id); ");

            // Seeds class id 1 with consecutivo 0, name PREDETERMINADA and status 1, so the table
            // always holds one default class after this script.
            Comandos.AppendLine("INSERT INTO articulosvariantesdinamicasclas(");
            Comandos.AppendLine("   avdc_id, ");
            Comandos.AppendLine("   avdc_consecutivo, ");
            Comandos.AppendLine("   avdc_nombre, ");
            Comandos.AppendLine("   avdc_status");
            Comandos.AppendLine(") VALUES (");
            Comandos.AppendLine("1,");
            Comandos.AppendLine("0,");
            Comandos.AppendLine("'PREDETERMINADA',");
            Comandos.AppendLine("1");
            Comandos.AppendLine(");");

            // Variant table; avd_idcla holds a class id such as the seeded 1, and the a, r, g, b
            // integers are stored alongside bold, white, name-visibility and image fields.
            Comandos.AppendLine("DROP TABLE IF EXISTS articulosvariantesdinamicas;");

            Comandos.AppendLine("CREATE TABLE articulosvariantesdinamicas ");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    avd_id INT, ");
            Comandos.AppendLine("    avd_consecutivo BIGINT, ");
            Comandos.AppendLine("    avd_idcla INT, ");
            Comandos.AppendLine("    avd_activa TINYINT, ");
            Comandos.AppendLine("    avd_mismoprecio TINYINT, ");
            Comandos.AppendLine("    avd_nombre NVARCHAR(300), ");
            Comandos.AppendLine("    avd_nombrecorto NVARCHAR(300), ");
            Comandos.AppendLine("    avd_a INT, ");
            Comandos.AppendLine("    avd_r INT, ");
            Comandos.AppendLine("    avd_g INT, ");
            Comandos.AppendLine("    avd_b INT, ");
            Comandos.AppendLine("    avd_bold TINYINT, ");
            Comandos.AppendLine("    avd_white TINYINT, ");
            Comandos.AppendLine("    avd_vernombre TINYINT, ");
            Comandos.AppendLine("    avd_imagen VARBINARY(MAX), ");
            Comandos.AppendLine("    avd_imagenstretch TINYINT, ");
            Comandos.AppendLine("    avd_status TINYINT ");
            Comandos.AppendLine(");");

            // Separate indexes on avd_id and avd_consecutivo allow lookups by either column.
            Comandos.AppendLine("CREATE NONCLUSTERED INDEX avd_id ON articulosvariantesdinamicas(avd_id); ");
            Comandos.AppendLine("CREATE NONCLUSTERED INDEX avd_consecutivo ON articulosvariantesdinamicas(avd_consecutivo); ");

            // Link table holding, for each variant, inventory article ids and quantities with
            // three decimals.
            Comandos.AppendLine("DROP TABLE IF EXISTS articulosvariantesdinamicasinv;");

            Comandos.AppendLine("CREATE TABLE articulosvariantesdinamicasinv ");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    avdi_idvariante INT, ");
            Comandos.AppendLine("    avdi_idarticuloinv INT, ");
            Comandos.AppendLine("    avdi_cantidad DECIMAL(10,3) ");
            Comandos.AppendLine(");");

            Comandos.AppendLine("CREATE NONCLUSTERED INDEX avdi_idvariante ON articulosvariantesdinamicasinv(avdi_idvariante); ");

            // Price table keyed by variant, branch and schedule, with current and new prices of up
            // to 8 integer digits and 2 decimals.
            Comandos.AppendLine("DROP TABLE IF EXISTS articulosvariantesdinamicasprecios;");

            Comandos.AppendLine("CREATE TABLE articulosvariantesdinamicasprecios ");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    avdp_idvariante INT, ");
            Comandos.AppendLine("    avdp_idsucursal INT, ");
            Comandos.AppendLine("    avdp_idhorario INT, ");
            Comandos.AppendLine("    avdp_precio DECIMAL(10,2), ");
            Comandos.AppendLine("    avdp_precionuevo DECIMAL(10,2) ");
            Comandos.AppendLine(");");

            // The three-column index follows the same variant, branch, schedule order as the key
            // columns above.
            Comandos.AppendLine("CREATE NONCLUSTERED INDEX avdp_idvariante ON articulosvariantesdinamicasprecios(avdp_idvariante,avdp_idsucursal,avdp_idhorario); ");

            // Comments table per article, with the same colour, style and image columns as
            // variants plus an ac_posicion ordering value; it is also emptied on every run.
            Comandos.AppendLine("DROP TABLE IF EXISTS articuloscomentarios;");

            Comandos.AppendLine("CREATE TABLE articuloscomentarios ");
            Comandos.AppendLine("(");
            Comandos.AppendLine("    ac_idcomentario INT, ");
            Comandos.AppendLine("    ac_idarticulo INT, ");
            Comandos.AppendLine("    ac_activo TINYINT, ");
            Comandos.AppendLine("    ac_nombrecorto NVARCHAR(300), ");
            Comandos.AppendLine("    ac_a INT, ");
            Comandos.AppendLine("    ac_r INT, ");
            Comandos.AppendLine("    ac_g INT, ");
            Comandos.AppendLine("    ac_b INT, ");
            Comandos.AppendLine("    ac_bold TINYINT, ");
            Comandos.AppendLine("    ac_white TINYINT, ");
            Comandos.AppendLine("    ac_vernombre TINYINT, ");
            Comandos.AppendLine("    ac_imagen VARBINARY(MAX), ");
            Comandos.AppendLine("    ac_imagenstretch TINYINT, ");
            Comandos.AppendLine("    ac_posicion INT, ");
            Comandos.AppendLine("    ac_status TINYINT ");
            Comandos.AppendLine(");");

            Comandos.AppendLine("CREATE NONCLUSTERED INDEX ac_idarticulo ON articuloscomentarios(ac_idarticulo); ");

            // The version tag is appended last, after all table rebuilds.
            Comandos.Append(ClassC.FinSql("8-01022026"));

            Resultado = ClassC.GuardarSpNube(Comandos.ToString());
            if (!Resultado)
            {
                return false;
            }

            // Nothing above takes effect until this call runs the stored upsql procedure.
            Resultado = ClassC.LlamarSpNube("upsql");
            if (!Resultado)
            {
                return false;
            }

            // Reached only when dropping, storing and calling all succeeded.
            return Resultado;
        }
    }
}
