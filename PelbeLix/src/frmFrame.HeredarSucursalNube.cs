/*
 * Builds SQL script text that copies one branch's configuration rows onto another branch; nothing
 * here opens a connection or runs a command, so the caller must execute the returned strings. Most
 * per-table builders follow the same five steps: drop a scratch table, fill it with the source
 * branch's rows, rewrite the branch column (and sometimes a sequence column) to the target branch,
 * insert the scratch rows back into the real table, and drop the scratch table again. The *Nube
 * builders branch on claseTemporal.NubeAmazon to choose MySQL syntax (CREATE TABLE ... LIKE,
 * LIMIT) or SQL Server syntax (SELECT ... INTO, TOP), while the Amb*Loc builders emit SQL Server
 * syntax only. CrearAlmacenNube and CrearSucursalLocal instead delegate to helper classes that
 * return insert or delete statements. Every builder starts from an empty string and appends
 * statements ending in ";" plus Environment.NewLine, so several results can be concatenated into
 * one batch in any order the caller needs.
 */
namespace PelbeLix
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    public partial class frmFrame : Form
    {
        /// <summary>
        /// Returns a script that copies the printer rows of branch idsucheredar to branch
        /// idsucursal, setting emp_consecutivo to the given text on every copied row. Scratch table
        /// names carry the idterminal suffix, so runs from different terminals work in differently
        /// named tables. Example: idterminal 3, idsucheredar 1, idsucursal 5 and consecutivo "7"
        /// stage branch 1's rows in sucursalesimpresoras3, restamp them as branch 5 with
        /// consecutivo 7, then copy one of them back into sucursalesimpresoras.
        /// </summary>
        private string SucImpresorasNube(int idsucursal, int idterminal, int idsucheredar, string consecutivo)
        {
            string str = string.Empty;
            // True selects the MySQL dialect and false selects the SQL Server dialect; both
            // branches make the same five-step round trip through the scratch table.
            if (claseTemporal.NubeAmazon)
            {
                // A scratch table left over from an earlier interrupted script would make the
                // following CREATE TABLE fail, so it is dropped first; IF EXISTS keeps the drop
                // from failing when there is nothing to remove.
                str = str + "DROP TABLE IF EXISTS sucursalesimpresoras" + idterminal.ToString() + ";" + Environment.NewLine;
                // CREATE TABLE ... LIKE copies the column list and order of the real table, which
                // the later INSERT ... SELECT * relies on to line columns up by position.
                str = str + "CREATE TABLE sucursalesimpresoras" + idterminal.ToString() + " LIKE sucursalesimpresoras;" + Environment.NewLine;
                // If the source branch has no printer rows, the scratch table stays empty and the
                // UPDATE and INSERT that follow change nothing, so the script still runs and adds
                // no rows.
                str = str + "INSERT INTO sucursalesimpresoras" + idterminal.ToString() + " SELECT * FROM sucursalesimpresoras WHERE emp_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // consecutivo is pasted into the SQL as raw text with no quoting, so the caller
                // must pass text the database accepts as a value; an empty string would leave "SET
                // emp_consecutivo = ," and the statement would not parse.
                str = str + "UPDATE sucursalesimpresoras" + idterminal.ToString() + " SET emp_consecutivo = " + consecutivo + ", emp_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // LIMIT 1 carries only one staged row back to the real table even when the source
                // branch has several printers; with no ORDER BY, MySQL decides which row that is.
                str = str + "INSERT INTO sucursalesimpresoras SELECT * FROM sucursalesimpresoras" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                // Dropping the scratch table at the end leaves the schema as it was before the
                // script, apart from the copied row.
                str = str + "DROP TABLE IF EXISTS sucursalesimpresoras" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                // Same sequence as the MySQL branch, written in SQL Server syntax.
                str = str + "DROP TABLE IF EXISTS sucursalesimpresoras" + idterminal.ToString() + ";" + Environment.NewLine;
                // SELECT ... INTO creates the scratch table and fills it in one statement, which
                // is why this branch has no separate CREATE; it only works because the DROP above
                // has removed any table of that name.
                str = str + "SELECT * INTO sucursalesimpresoras" + idterminal.ToString() + " FROM sucursalesimpresoras WHERE emp_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                str = str + "UPDATE sucursalesimpresoras" + idterminal.ToString() + " SET emp_consecutivo = " + consecutivo + ", emp_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // TOP(1) without ORDER BY gives the same one-row limit as the MySQL LIMIT 1; which
                // row goes back is up to SQL Server.
                str = str + "INSERT INTO sucursalesimpresoras SELECT TOP(1) * FROM sucursalesimpresoras" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS sucursalesimpresoras" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return str;
        }

        /// <summary>
        /// Returns a script that duplicates every per-branch article price row of branch
        /// idsucheredar under branch idsucursal, staging them in sucursalespreciosarticulos plus
        /// the terminal id. Unlike the printer copy, every staged row is inserted back and only
        /// spre_idsucursal is rewritten.
        /// </summary>
        private string SucPreciosDeArticulosNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string str = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                // Clearing the name before CREATE ... LIKE lets the same terminal run this script
                // again after a failure partway through.
                str = str + "DROP TABLE IF EXISTS sucursalespreciosarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "CREATE TABLE sucursalespreciosarticulos" + idterminal.ToString() + " LIKE sucursalespreciosarticulos;" + Environment.NewLine;
                str = str + "INSERT INTO sucursalespreciosarticulos" + idterminal.ToString() + " SELECT * FROM sucursalespreciosarticulos WHERE spre_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // Every column except spre_idsucursal is copied unchanged, so the new rows repeat
                // the source branch's values for every other column.
                str = str + "UPDATE sucursalespreciosarticulos" + idterminal.ToString() + " SET spre_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // The INSERT has no row limit: if branch idsucheredar has 200 price rows, branch
                // idsucursal gains 200 rows.
                str = str + "INSERT INTO sucursalespreciosarticulos SELECT * FROM sucursalespreciosarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS sucursalespreciosarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                str = str + "DROP TABLE IF EXISTS sucursalespreciosarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                // SELECT ... INTO gives the scratch table the source table's columns in the same
                // order, which the positional INSERT ... SELECT * below depends on.
                str = str + "SELECT * INTO sucursalespreciosarticulos" + idterminal.ToString() + " FROM sucursalespreciosarticulos WHERE spre_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                str = str + "UPDATE sucursalespreciosarticulos" + idterminal.ToString() + " SET spre_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // All staged rows are appended; running the same script twice for the same pair of
                // branches appends the rows a second time, since nothing here deletes the target
                // branch's existing rows.
                str = str + "INSERT INTO sucursalespreciosarticulos SELECT * FROM sucursalespreciosarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS sucursalespreciosarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return str;
        }

        /// <summary>
        /// Returns a script that copies the price-scale rows of branch idsucheredar to branch
        /// idsucursal through the scratch table escalasdeprecioarticulos plus the terminal id,
        /// rewriting only esca_idsucursal.
        /// </summary>
        private string SucEscalasDePrecioArticulosNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string str = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                str = str + "DROP TABLE IF EXISTS escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "CREATE TABLE escalasdeprecioarticulos" + idterminal.ToString() + " LIKE escalasdeprecioarticulos;" + Environment.NewLine;
                // Rows are chosen only by esca_idsucursal; other branches' rows in the same table
                // are never staged.
                str = str + "INSERT INTO escalasdeprecioarticulos" + idterminal.ToString() + " SELECT * FROM escalasdeprecioarticulos WHERE esca_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // The UPDATE has no WHERE clause because the scratch table holds only the source
                // branch's rows, so each of them is moved to the target branch.
                str = str + "UPDATE escalasdeprecioarticulos" + idterminal.ToString() + " SET esca_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // Example: three scale rows of branch 2 copied for branch 9 arrive as three new
                // rows carrying esca_idsucursal 9.
                str = str + "INSERT INTO escalasdeprecioarticulos SELECT * FROM escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                str = str + "DROP TABLE IF EXISTS escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                // SQL Server form of the same staging step; SELECT ... INTO needs the name to be
                // free, which the preceding DROP ensures.
                str = str + "SELECT * INTO escalasdeprecioarticulos" + idterminal.ToString() + " FROM escalasdeprecioarticulos WHERE esca_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                str = str + "UPDATE escalasdeprecioarticulos" + idterminal.ToString() + " SET esca_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // Every staged row is inserted back, as in the MySQL branch.
                str = str + "INSERT INTO escalasdeprecioarticulos SELECT * FROM escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return str;
        }

        /// <summary>
        /// Returns a script that copies article commission rows of branch idsucheredar to branch
        /// idsucursal by way of articuloscomisiones plus the terminal id, rewriting only
        /// artc_idsucursal.
        /// </summary>
        private string SucComisionesArtNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string str = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                str = str + "DROP TABLE IF EXISTS articuloscomisiones" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "CREATE TABLE articuloscomisiones" + idterminal.ToString() + " LIKE articuloscomisiones;" + Environment.NewLine;
                // Filtering on artc_idsucursal stages only the source branch's commission rows.
                str = str + "INSERT INTO articuloscomisiones" + idterminal.ToString() + " SELECT * FROM articuloscomisiones WHERE artc_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // The UPDATE covers the whole scratch table, so it relies on the scratch table
                // holding nothing but the rows staged just before it.
                str = str + "UPDATE articuloscomisiones" + idterminal.ToString() + " SET artc_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // Columns are matched by position, which holds because the scratch table was made
                // with LIKE from this same table.
                str = str + "INSERT INTO articuloscomisiones SELECT * FROM articuloscomisiones" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS articuloscomisiones" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                str = str + "DROP TABLE IF EXISTS articuloscomisiones" + idterminal.ToString() + ";" + Environment.NewLine;
                // SQL Server creates and fills the scratch table here in one statement.
                str = str + "SELECT * INTO articuloscomisiones" + idterminal.ToString() + " FROM articuloscomisiones WHERE artc_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                str = str + "UPDATE articuloscomisiones" + idterminal.ToString() + " SET artc_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // All staged commission rows are added, with no row limit.
                str = str + "INSERT INTO articuloscomisiones SELECT * FROM articuloscomisiones" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS articuloscomisiones" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return str;
        }

        /// <summary>
        /// Returns a script that copies promotion detail rows of branch idsucheredar to branch
        /// idsucursal through articulospromocionesdetalle plus the terminal id, rewriting only
        /// artpd_idsucursal.
        /// </summary>
        private string SucPromoDetNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string str = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                str = str + "DROP TABLE IF EXISTS articulospromocionesdetalle" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "CREATE TABLE articulospromocionesdetalle" + idterminal.ToString() + " LIKE articulospromocionesdetalle;" + Environment.NewLine;
                // When the source branch has no promotion detail rows, the remaining statements
                // run over an empty table and add nothing.
                str = str + "INSERT INTO articulospromocionesdetalle" + idterminal.ToString() + " SELECT * FROM articulospromocionesdetalle WHERE artpd_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // Only the branch column changes; every other column keeps its source value in the
                // new rows.
                str = str + "UPDATE articulospromocionesdetalle" + idterminal.ToString() + " SET artpd_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // Example: with idterminal 4, rows of branch 1 pass through
                // articulospromocionesdetalle4 and come back as rows of branch idsucursal.
                str = str + "INSERT INTO articulospromocionesdetalle SELECT * FROM articulospromocionesdetalle" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS articulospromocionesdetalle" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                str = str + "DROP TABLE IF EXISTS articulospromocionesdetalle" + idterminal.ToString() + ";" + Environment.NewLine;
                // SELECT ... INTO builds the scratch table with the source layout, so the
                // positional insert back lines up.
                str = str + "SELECT * INTO articulospromocionesdetalle" + idterminal.ToString() + " FROM articulospromocionesdetalle WHERE artpd_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                str = str + "UPDATE articulospromocionesdetalle" + idterminal.ToString() + " SET artpd_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // Every staged row is inserted back; this dialect has no row limit here either.
                str = str + "INSERT INTO articulospromocionesdetalle SELECT * FROM articulospromocionesdetalle" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS articulospromocionesdetalle" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return str;
        }

        /// <summary>
        /// Returns a script that copies promotion schedule rows of branch idsucheredar to branch
        /// idsucursal through articulospromocioneshorarios plus the terminal id, rewriting only
        /// artph_idsucursal.
        /// </summary>
        private string SucPromoHorNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string str = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                str = str + "DROP TABLE IF EXISTS articulospromocioneshorarios" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "CREATE TABLE articulospromocioneshorarios" + idterminal.ToString() + " LIKE articulospromocioneshorarios;" + Environment.NewLine;
                // The copy is selected by artph_idsucursal alone, so every schedule row of the
                // source branch is staged.
                str = str + "INSERT INTO articulospromocioneshorarios" + idterminal.ToString() + " SELECT * FROM articulospromocioneshorarios WHERE artph_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // The unfiltered UPDATE works because the scratch table was filled only from the
                // source branch a step earlier.
                str = str + "UPDATE articulospromocioneshorarios" + idterminal.ToString() + " SET artph_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // This step appends the copies and leaves the target branch's existing schedule
                // rows untouched.
                str = str + "INSERT INTO articulospromocioneshorarios SELECT * FROM articulospromocioneshorarios" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS articulospromocioneshorarios" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                str = str + "DROP TABLE IF EXISTS articulospromocioneshorarios" + idterminal.ToString() + ";" + Environment.NewLine;
                // SQL Server form of the staging step; the earlier DROP frees the name SELECT ...
                // INTO needs.
                str = str + "SELECT * INTO articulospromocioneshorarios" + idterminal.ToString() + " FROM articulospromocioneshorarios WHERE artph_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                str = str + "UPDATE articulospromocioneshorarios" + idterminal.ToString() + " SET artph_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // All staged rows go back, with no row limit.
                str = str + "INSERT INTO articulospromocioneshorarios SELECT * FROM articulospromocioneshorarios" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS articulospromocioneshorarios" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return str;
        }

        /// <summary>
        /// Returns a script that copies the rows of articulosclasificacion2impuestos filtered by
        /// fil_idsucursal from branch idsucheredar to branch idsucursal. The two dialects differ in
        /// one column: only the SQL Server branch also sets fil_consecutivo to 0.
        /// </summary>
        private string ArtsCla2ImpuestosNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string str = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                str = str + "DROP TABLE IF EXISTS articulosclasificacion2impuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "CREATE TABLE articulosclasificacion2impuestos" + idterminal.ToString() + " LIKE articulosclasificacion2impuestos;" + Environment.NewLine;
                // Staging selects on fil_idsucursal, the branch column this table uses.
                str = str + "INSERT INTO articulosclasificacion2impuestos" + idterminal.ToString() + " SELECT * FROM articulosclasificacion2impuestos WHERE fil_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // In this dialect only fil_idsucursal changes, so fil_consecutivo keeps its source
                // values in the new rows.
                str = str + "UPDATE articulosclasificacion2impuestos" + idterminal.ToString() + " SET fil_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // All staged rows are appended to the real table.
                str = str + "INSERT INTO articulosclasificacion2impuestos SELECT * FROM articulosclasificacion2impuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS articulosclasificacion2impuestos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                str = str + "DROP TABLE IF EXISTS articulosclasificacion2impuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                // SQL Server builds the scratch table from the source layout here.
                str = str + "SELECT * INTO articulosclasificacion2impuestos" + idterminal.ToString() + " FROM articulosclasificacion2impuestos WHERE fil_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // Here fil_consecutivo is set to 0 on every staged row together with the branch
                // column, so all copied rows arrive with the same value 0 in that column.
                str = str + "UPDATE articulosclasificacion2impuestos" + idterminal.ToString() + " SET fil_consecutivo=0, fil_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // Every staged row is inserted back, each with fil_consecutivo 0.
                str = str + "INSERT INTO articulosclasificacion2impuestos SELECT * FROM articulosclasificacion2impuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS articulosclasificacion2impuestos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return str;
        }

        /// <summary>
        /// Returns a script that copies article tax rows of branch idsucheredar to branch
        /// idsucursal through articulosimpuestos plus the terminal id, rewriting only
        /// arti_idsucursal.
        /// </summary>
        private string ArtsImpuestosNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string str = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                str = str + "DROP TABLE IF EXISTS articulosimpuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "CREATE TABLE articulosimpuestos" + idterminal.ToString() + " LIKE articulosimpuestos;" + Environment.NewLine;
                // Only rows whose arti_idsucursal equals idsucheredar are staged.
                str = str + "INSERT INTO articulosimpuestos" + idterminal.ToString() + " SELECT * FROM articulosimpuestos WHERE arti_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // Each staged row is moved to the target branch; no other column is changed.
                str = str + "UPDATE articulosimpuestos" + idterminal.ToString() + " SET arti_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // All staged rows are appended; the target branch's existing tax rows are not
                // removed first.
                str = str + "INSERT INTO articulosimpuestos SELECT * FROM articulosimpuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS articulosimpuestos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                str = str + "DROP TABLE IF EXISTS articulosimpuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                // SELECT ... INTO both creates and fills the scratch table in SQL Server.
                str = str + "SELECT * INTO articulosimpuestos" + idterminal.ToString() + " FROM articulosimpuestos WHERE arti_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                str = str + "UPDATE articulosimpuestos" + idterminal.ToString() + " SET arti_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // Insert back with no row limit, as in the MySQL branch.
                str = str + "INSERT INTO articulosimpuestos SELECT * FROM articulosimpuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS articulosimpuestos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return str;
        }

        /// <summary>
        /// Returns a script that copies article withholding rows of branch idsucheredar to branch
        /// idsucursal through articulosretenciones plus the terminal id, rewriting only
        /// artr_idsucursal.
        /// </summary>
        private string ArtsRetencionesNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string str = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                str = str + "DROP TABLE IF EXISTS articulosretenciones" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "CREATE TABLE articulosretenciones" + idterminal.ToString() + " LIKE articulosretenciones;" + Environment.NewLine;
                // Staging filters on artr_idsucursal, so rows of other branches stay out of the
                // scratch table.
                str = str + "INSERT INTO articulosretenciones" + idterminal.ToString() + " SELECT * FROM articulosretenciones WHERE artr_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // The UPDATE has no WHERE clause; it relies on the scratch table holding only the
                // rows just staged.
                str = str + "UPDATE articulosretenciones" + idterminal.ToString() + " SET artr_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // Example: two withholding rows of branch 1 copied for branch 6 arrive as two new
                // rows with artr_idsucursal 6.
                str = str + "INSERT INTO articulosretenciones SELECT * FROM articulosretenciones" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS articulosretenciones" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                str = str + "DROP TABLE IF EXISTS articulosretenciones" + idterminal.ToString() + ";" + Environment.NewLine;
                // SQL Server form of the staging step.
                str = str + "SELECT * INTO articulosretenciones" + idterminal.ToString() + " FROM articulosretenciones WHERE artr_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                str = str + "UPDATE articulosretenciones" + idterminal.ToString() + " SET artr_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // All staged rows are inserted back with no row limit.
                str = str + "INSERT INTO articulosretenciones SELECT * FROM articulosretenciones" + idterminal.ToString() + ";" + Environment.NewLine;
                str = str + "DROP TABLE IF EXISTS articulosretenciones" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return str;
        }

        /// <summary>
        /// Returns the script from claseAlmacenesa that inserts a warehouse for branch idsucursal,
        /// followed by the script from ClonarExistenciasStr for the same warehouse id. The name
        /// joins the branch name, the branch id, the letter "a" and the warehouse id: sucursal
        /// "Centro", idsucursal 5 and idalmacen 12 give "Centro5a12". Because the two scripts are
        /// concatenated in this order, whatever ClonarExistenciasStr emits runs after the warehouse
        /// insert in the combined batch. consecutivo is passed through unchanged to
        /// InsertAlmacenStr.
        /// </summary>
        private string CrearAlmacenNube(int idsucursal, string sucursal, int idalmacen, string consecutivo)
        {
            claseAlmacenesa almacenes = new claseAlmacenesa();
            string str = string.Empty;
            string name = sucursal + idsucursal.ToString() + "a" + idalmacen.ToString();
            str = str + almacenes.InsertAlmacenStr(consecutivo, idalmacen, name, idsucursal, 1);
            str = str + almacenes.ClonarExistenciasStr(idalmacen);
            return str;
        }

        /// <summary>
        /// Returns delete-then-insert statements that recreate branch idsucursal from its row in
        /// dtSucursales, using claseSucursalesaLocal to build each statement. Each value is read
        /// from the row, converted, and passed positionally to InsertSucursalStr, so the argument
        /// order there must match that method's parameter list. The delete comes first so that
        /// running the script replaces any existing branch row instead of adding a second one.
        /// </summary>
        private string CrearSucursalLocal(int idsucursal, DataTable dtSucursales)
        {
            string str = string.Empty;
            claseSucursalesaLocal local = new claseSucursalesaLocal();
            // The filter text is built from the integer id; when no row matches, the loop does not
            // run and the method returns an empty string, and if several rows matched, each would
            // add its own delete and insert pair.
            DataRow[] rowArray = dtSucursales.Select("suc_id = " + idsucursal);
            foreach (DataRow row in rowArray)
            {
                // Convert.ToInt64 and Convert.ToInt32 throw InvalidCastException on DBNull, so
                // each numeric column read this way must hold a value, while a null text column
                // just becomes an empty string through ToString.
                long num = Convert.ToInt64(row["suc_consecutivo"]);
                string sucursal = row["suc_nombre"].ToString();
                string nombre = row["suc_nombreinterno"].ToString();
                string razonsocial = row["suc_razonsocial"].ToString();
                string rfc = row["suc_rfc"].ToString();
                string atendidoPor = row["suc_atravesadquiriente"].ToString();
                int idregimenfiscal = Convert.ToInt32(row["suc_idregimenfiscal"]);
                int idalmacencedis = Convert.ToInt32(row["suc_idalmacencedis"]);
                int idalmacenprincipal = Convert.ToInt32(row["suc_idalmacenprincipal"]);
                int idalmacenventa = Convert.ToInt32(row["suc_idalmacenventa"]);
                int idalmacennofacturado = Convert.ToInt32(row["suc_idalmacennofacturado"]);
                string email = row["suc_email"].ToString();
                string telefonos = row["suc_telefonos"].ToString();
                string callefiscal = row["suc_callefiscal"].ToString();
                string numextfiscal = row["suc_numextfiscal"].ToString();
                string numintfiscal = row["suc_numintfiscal"].ToString();
                string coloniafiscal = row["suc_coloniafiscal"].ToString();
                string localidadfiscal = row["suc_localidadfiscal"].ToString();
                string municipiofiscal = row["suc_municipiofiscal"].ToString();
                string estadofiscal = row["suc_estadofiscal"].ToString();
                string paisfiscal = row["suc_paisfiscal"].ToString();
                string cpfiscal = row["suc_cpfiscal"].ToString();
                string referenciafiscal = row["suc_referenciafiscal"].ToString();
                string calleexpedicion = row["suc_calleexpedicion"].ToString();
                string numextexpedicion = row["suc_numextexpedicion"].ToString();
                string numintexpedicion = row["suc_numintexpedicion"].ToString();
                string coloniaexpedicion = row["suc_coloniaexpedicion"].ToString();
                string localidadexpedicion = row["suc_localidadexpedicion"].ToString();
                string municipioexpedicion = row["suc_municipioexpedicion"].ToString();
                string estadoexpedicion = row["suc_estadoexpedicion"].ToString();
                string paisexpedicion = row["suc_paisexpedicion"].ToString();
                string cpexpedicion = row["suc_cpexpedicion"].ToString();
                string referenciaexpedicion = row["suc_referenciaexpedicion"].ToString();
                // Starting from an empty array means a missing or non-binary logo still passes a
                // non-null byte array to InsertSucursalStr.
                byte[] logotipo = new byte[0];
                try
                {
                    // A DBNull in suc_logotipo cannot be cast to byte[]; the exception is
                    // swallowed and the empty array above is kept.
                    logotipo = (byte[])row["suc_logotipo"];
                }
                catch (Exception)
                {
                }
                // The ticket logo is handled the same way: empty array by default, replaced only
                // when the column holds bytes.
                byte[] logotipoticket = new byte[0];
                try
                {
                    logotipoticket = (byte[])row["suc_logotipoticket"];
                }
                catch (Exception)
                {
                }
                // The three groups of server, port, account, password, SSL and authentication
                // columns (plain, cfdi_ and cot_) are read with the same conversions and passed as
                // separate argument groups.
                string servidorcor = row["suc_servidorcor"].ToString();
                string puertocor = row["suc_puertocor"].ToString();
                string cuentacor = row["suc_cuentacor"].ToString();
                string passcor = row["suc_passcor"].ToString();
                int sslcor = Convert.ToInt32(row["suc_sslcor"]);
                int autenticacioncor = Convert.ToInt32(row["suc_autenticacioncor"]);
                string cfdi_servidorcor = row["suc_cfdi_servidorcor"].ToString();
                string cfdi_puertocor = row["suc_cfdi_puertocor"].ToString();
                string cfdi_cuentacor = row["suc_cfdi_cuentacor"].ToString();
                string cfdi_passcor = row["suc_cfdi_passcor"].ToString();
                int cfdi_sslcor = Convert.ToInt32(row["suc_cfdi_sslcor"]);
                int cfdi_autenticacioncor = Convert.ToInt32(row["suc_cfdi_autenticacioncor"]);
                string cot_servidorcor = row["suc_cot_servidorcor"].ToString();
                string cot_puertocor = row["suc_cot_puertocor"].ToString();
                string cot_cuentacor = row["suc_cot_cuentacor"].ToString();
                string cot_passcor = row["suc_cot_passcor"].ToString();
                int cot_sslcor = Convert.ToInt32(row["suc_cot_sslcor"]);
                int cot_autenticacioncor = Convert.ToInt32(row["suc_cot_autenticacioncor"]);
                int idempresa = Convert.ToInt32(row["suc_idempresa"]);
                int idpermiso = Convert.ToInt32(row["suc_idpermisosict"]);
                string numeropermiso = row["suc_numeropermisosict"].ToString();
                // Each weekday column is read as an integer and passed on unchanged; their meaning
                // is decided by the code that consumes them.
                int sunday = Convert.ToInt32(row["suc_sunday"]);
                int monday = Convert.ToInt32(row["suc_monday"]);
                int tuesday = Convert.ToInt32(row["suc_tuesday"]);
                int wednesday = Convert.ToInt32(row["suc_wednesday"]);
                int thursday = Convert.ToInt32(row["suc_thursday"]);
                int friday = Convert.ToInt32(row["suc_friday"]);
                int saturday = Convert.ToInt32(row["suc_saturday"]);
                int status = Convert.ToInt32(row["suc_status"]);
                // Delete before insert: reversing the order would remove the row just inserted.
                str = str + local.DeleteSucursalStr(idsucursal);
                // Arguments are positional; adding or moving a column means changing this call and
                // InsertSucursalStr together.
                str = str + local.InsertSucursalStr(num, idsucursal, sucursal, nombre, razonsocial, rfc, atendidoPor, telefonos, email, callefiscal, numextfiscal, numintfiscal, coloniafiscal, localidadfiscal, municipiofiscal, estadofiscal, paisfiscal, cpfiscal, referenciafiscal, calleexpedicion, numextexpedicion, numintexpedicion, coloniaexpedicion, localidadexpedicion, municipioexpedicion, estadoexpedicion, paisexpedicion, cpexpedicion, referenciaexpedicion, logotipo, logotipoticket, servidorcor, puertocor, cuentacor, passcor, sslcor, autenticacioncor, cfdi_servidorcor, cfdi_puertocor, cfdi_cuentacor, cfdi_passcor, cfdi_sslcor, cfdi_autenticacioncor, cot_servidorcor, cot_puertocor, cot_cuentacor, cot_passcor, cot_sslcor, cot_autenticacioncor, idregimenfiscal, idalmacencedis, idalmacenprincipal, idalmacenventa, idalmacennofacturado, idempresa, idpermiso, numeropermiso, sunday, monday, tuesday, wednesday, thursday, friday, saturday, status);
            }
            return str;
        }

        /// <summary>
        /// Returns a SQL Server script that copies one zzambientearticulos row of branch
        /// idsucheredar to branch idsucursal, with amb_consecutivo reset to 0. The scratch table
        /// takes the target branch id as its suffix, unlike the *Nube builders, which use the
        /// terminal id.
        /// </summary>
        private string AmbArticulosLoc(int idsucursal, int idsucheredar)
        {
            // Dropping first clears a scratch table left by an earlier failed run, which SELECT
            // ... INTO would otherwise refuse to create.
            string str = string.Empty + ("DROP TABLE IF EXISTS zzambientearticulos" + idsucursal.ToString() + ";") + Environment.NewLine;
            str = str + ("SELECT * INTO zzambientearticulos" + idsucursal.ToString() + " FROM zzambientearticulos WHERE amb_idsucursal = " + idsucheredar.ToString() + ";") + Environment.NewLine;
            // Both the branch column and amb_consecutivo are rewritten on every staged row.
            str = str + ("UPDATE zzambientearticulos" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";") + Environment.NewLine;
            // TOP(1) with no ORDER BY keeps one staged row; if the source branch has none, nothing
            // is inserted.
            str = str + "INSERT INTO zzambientearticulos SELECT TOP(1) * FROM zzambientearticulos" + idsucursal.ToString() + ";" + Environment.NewLine;
            return (str + ("DROP TABLE IF EXISTS zzambientearticulos" + idsucursal.ToString() + ";") + Environment.NewLine);
        }

        /// <summary>
        /// Same one-row copy as AmbArticulosLoc, applied to zzambienteclientes: stage branch
        /// idsucheredar, restamp with amb_consecutivo 0 and branch idsucursal, insert one row, drop
        /// the scratch table.
        /// </summary>
        private string AmbClientesLoc(int idsucursal, int idsucheredar)
        {
            string str = string.Empty + ("DROP TABLE IF EXISTS zzambienteclientes" + idsucursal.ToString() + ";") + Environment.NewLine;
            // Example: idsucursal 5 and idsucheredar 1 stage branch 1's rows in
            // zzambienteclientes5.
            str = str + ("SELECT * INTO zzambienteclientes" + idsucursal.ToString() + " FROM zzambienteclientes WHERE amb_idsucursal = " + idsucheredar.ToString() + ";") + Environment.NewLine;
            str = str + ("UPDATE zzambienteclientes" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";") + Environment.NewLine;
            // Only one row returns to the real table, whichever one SQL Server picks.
            str = str + "INSERT INTO zzambienteclientes SELECT TOP(1) * FROM zzambienteclientes" + idsucursal.ToString() + ";" + Environment.NewLine;
            return (str + ("DROP TABLE IF EXISTS zzambienteclientes" + idsucursal.ToString() + ";") + Environment.NewLine);
        }

        /// <summary>
        /// One-row copy of zzambientecortesx settings from branch idsucheredar to branch
        /// idsucursal, with amb_consecutivo set to 0.
        /// </summary>
        private string AmbCortexLoc(int idsucursal, int idsucheredar)
        {
            string str = string.Empty + ("DROP TABLE IF EXISTS zzambientecortesx" + idsucursal.ToString() + ";") + Environment.NewLine;
            // Staging relies on SELECT ... INTO, so this builder emits SQL Server syntax only and
            // has no MySQL branch.
            str = str + ("SELECT * INTO zzambientecortesx" + idsucursal.ToString() + " FROM zzambientecortesx WHERE amb_idsucursal = " + idsucheredar.ToString() + ";") + Environment.NewLine;
            str = str + ("UPDATE zzambientecortesx" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";") + Environment.NewLine;
            // TOP(1) limits the copy to a single row.
            str = str + "INSERT INTO zzambientecortesx SELECT TOP(1) * FROM zzambientecortesx" + idsucursal.ToString() + ";" + Environment.NewLine;
            return (str + ("DROP TABLE IF EXISTS zzambientecortesx" + idsucursal.ToString() + ";") + Environment.NewLine);
        }

        /// <summary>
        /// One-row copy of zzambientecortesz from branch idsucheredar to branch idsucursal,
        /// following the same drop, stage, restamp, insert and drop order.
        /// </summary>
        private string AmbCortezLoc(int idsucursal, int idsucheredar)
        {
            string str = string.Empty + ("DROP TABLE IF EXISTS zzambientecortesz" + idsucursal.ToString() + ";") + Environment.NewLine;
            str = str + ("SELECT * INTO zzambientecortesz" + idsucursal.ToString() + " FROM zzambientecortesz WHERE amb_idsucursal = " + idsucheredar.ToString() + ";") + Environment.NewLine;
            // amb_consecutivo is set to 0 on the staged rows before they are copied back.
            str = str + ("UPDATE zzambientecortesz" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";") + Environment.NewLine;
            // A source branch with no rows leaves the scratch table empty, so this insert adds
            // nothing.
            str = str + "INSERT INTO zzambientecortesz SELECT TOP(1) * FROM zzambientecortesz" + idsucursal.ToString() + ";" + Environment.NewLine;
            return (str + ("DROP TABLE IF EXISTS zzambientecortesz" + idsucursal.ToString() + ";") + Environment.NewLine);
        }

        /// <summary>
        /// One-row copy of zzambientecotizaciones from branch idsucheredar to branch idsucursal.
        /// </summary>
        private string AmbCotizacionesLoc(int idsucursal, int idsucheredar)
        {
            string str = string.Empty + ("DROP TABLE IF EXISTS zzambientecotizaciones" + idsucursal.ToString() + ";") + Environment.NewLine;
            // The scratch table name uses the target branch id, so copies into two different
            // branches use two different names.
            str = str + ("SELECT * INTO zzambientecotizaciones" + idsucursal.ToString() + " FROM zzambientecotizaciones WHERE amb_idsucursal = " + idsucheredar.ToString() + ";") + Environment.NewLine;
            str = str + ("UPDATE zzambientecotizaciones" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";") + Environment.NewLine;
            // Only the first row TOP(1) returns is copied back.
            str = str + "INSERT INTO zzambientecotizaciones SELECT TOP(1) * FROM zzambientecotizaciones" + idsucursal.ToString() + ";" + Environment.NewLine;
            return (str + ("DROP TABLE IF EXISTS zzambientecotizaciones" + idsucursal.ToString() + ";") + Environment.NewLine);
        }

        /// <summary>
        /// One-row copy of zzambientefacturas from branch idsucheredar to branch idsucursal, with
        /// amb_consecutivo reset to 0.
        /// </summary>
        private string AmbFacturasLoc(int idsucursal, int idsucheredar)
        {
            string str = string.Empty + ("DROP TABLE IF EXISTS zzambientefacturas" + idsucursal.ToString() + ";") + Environment.NewLine;
            str = str + ("SELECT * INTO zzambientefacturas" + idsucursal.ToString() + " FROM zzambientefacturas WHERE amb_idsucursal = " + idsucheredar.ToString() + ";") + Environment.NewLine;
            // The UPDATE has no WHERE clause; it relies on the scratch table holding only the
            // source branch's rows.
            str = str + ("UPDATE zzambientefacturas" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";") + Environment.NewLine;
            str = str + "INSERT INTO zzambientefacturas SELECT TOP(1) * FROM zzambientefacturas" + idsucursal.ToString() + ";" + Environment.NewLine;
            // The final DROP is part of the returned string, so the scratch table is removed only
            // when the caller runs the whole script.
            return (str + ("DROP TABLE IF EXISTS zzambientefacturas" + idsucursal.ToString() + ";") + Environment.NewLine);
        }

        /// <summary>
        /// One-row copy of zzambienteglobal from branch idsucheredar to branch idsucursal, built
        /// exactly like the other Amb*Loc methods.
        /// </summary>
        private string AmbGlobalLoc(int idsucursal, int idsucheredar)
        {
            string str = string.Empty + ("DROP TABLE IF EXISTS zzambienteglobal" + idsucursal.ToString() + ";") + Environment.NewLine;
            str = str + ("SELECT * INTO zzambienteglobal" + idsucursal.ToString() + " FROM zzambienteglobal WHERE amb_idsucursal = " + idsucheredar.ToString() + ";") + Environment.NewLine;
            // Example: idsucursal 8 turns every staged row into amb_idsucursal 8 with
            // amb_consecutivo 0.
            str = str + ("UPDATE zzambienteglobal" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";") + Environment.NewLine;
            str = str + "INSERT INTO zzambienteglobal SELECT TOP(1) * FROM zzambienteglobal" + idsucursal.ToString() + ";" + Environment.NewLine;
            // One row goes back to zzambienteglobal, and the scratch table is then dropped.
            return (str + ("DROP TABLE IF EXISTS zzambienteglobal" + idsucursal.ToString() + ";") + Environment.NewLine);
        }
    }
}
