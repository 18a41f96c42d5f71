/*
 * Builds SQL scripts that copy one branch's configuration rows into another branch, one script per
 * table, returned as text for the caller to run. Every method follows the same pattern: drop a
 * staging table named after the base table plus the terminal id, fill it with the rows whose
 * branch column equals idsucheredar, rewrite the branch column to idsucursal, insert from the
 * staging table back into the base table, and drop the staging table again. ClassO.NubeAmazon
 * picks the dialect: MySQL-style CREATE TABLE ... LIKE with LIMIT when true, T-SQL SELECT ... INTO
 * with TOP(1) otherwise. The settings methods copy one row; the two price methods copy every
 * matching row.
 */
using global::ZalviVan;
using System;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Windows.Forms;
namespace Versatil
{
    partial class claseImportar
    {
        #region QUERYS
        /// <summary>
        /// Returns the script that gives branch idsucursal one row of ambientecortesz, copied from
        /// branch idsucheredar, with amb_consecutivo set to 0. Example with idsucursal 7,
        /// idterminal 3, idsucheredar 2: drop ambientecortesz3, create it like ambientecortesz,
        /// copy the rows with amb_idsucursal = 2, set amb_consecutivo = 0 and amb_idsucursal = 7,
        /// insert one of them into ambientecortesz, then drop ambientecortesz3.
        /// </summary>
        private string AmbienteCortezNube(int idsucursal, int idterminal, int idsucheredar)
        {
            // Each statement ends with ";" and a newline, so the returned string holds several
            // statements that must run in the order they are appended.
            String query = String.Empty;
            // The flag is read on each call, so the same arguments give a different script when
            // the flag changes between calls.
            if (ClassO.NubeAmazon)
            {
                // Removes any staging table left by an earlier run that stopped before its final
                // DROP; without it the CREATE on the next line would fail because the table
                // already exists.
                query += "DROP TABLE IF EXISTS ambientecortesz" + idterminal.ToString() + ";" + Environment.NewLine;
                // LIKE copies the column layout of ambientecortesz, so the plain SELECT * inserts
                // below line up column for column.
                query += "CREATE TABLE ambientecortesz" + idterminal.ToString() + " LIKE ambientecortesz;" + Environment.NewLine;
                // Only the source branch's rows reach the staging table, so the UPDATE after it
                // may change every row without a WHERE clause.
                query += "INSERT INTO ambientecortesz" + idterminal.ToString() + " SELECT * FROM ambientecortesz WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // The copy is edited in the staging table, not in place, so the source branch's
                // own rows keep their values and SELECT * can still copy every column without
                // naming them.
                query += "UPDATE ambientecortesz" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // LIMIT 1 inserts at most one row; when the source branch has no rows, nothing is
                // inserted and the script still ends normally. With several source rows, no ORDER
                // BY fixes which one is taken.
                query += "INSERT INTO ambientecortesz SELECT * FROM ambientecortesz" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                // Dropping here leaves no staging table once the script has run in full; a script
                // stopped partway leaves it for the leading DROP of the next run to remove.
                query += "DROP TABLE IF EXISTS ambientecortesz" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                // T-SQL branch: one statement fewer than the other branch, because SELECT ... INTO
                // creates the staging table and fills it in one step.
                query += "DROP TABLE IF EXISTS ambientecortesz" + idterminal.ToString() + ";" + Environment.NewLine;
                // SELECT ... INTO fails if the target table exists, which is why the DROP before
                // it comes first.
                query += "SELECT * INTO ambientecortesz" + idterminal.ToString() + " FROM ambientecortesz WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientecortesz" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // TOP(1) limits this branch to at most one row, as LIMIT 1 does in the other
                // branch.
                query += "INSERT INTO ambientecortesz SELECT TOP(1) * FROM ambientecortesz" + idterminal.ToString() + ";" + Environment.NewLine;
                // Same final cleanup as in the other branch, so both dialects leave the database
                // in the same shape.
                query += "DROP TABLE IF EXISTS ambientecortesz" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            // Returns only the text; these methods never open a connection or run the script.
            return query;
        }
        /// <summary>
        /// Same copy as AmbienteCortezNube, applied to ambientecotizaciones with staging table
        /// ambientecotizaciones plus idterminal: at most one row of branch idsucheredar is copied
        /// to idsucursal, with amb_consecutivo reset to 0.
        /// </summary>
        private string AmbienteCotizacionesNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            // Both branches build the same five logical steps, so a change to one dialect needs
            // the matching change in the other.
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS ambientecotizaciones" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE ambientecotizaciones" + idterminal.ToString() + " LIKE ambientecotizaciones;" + Environment.NewLine;
                query += "INSERT INTO ambientecotizaciones" + idterminal.ToString() + " SELECT * FROM ambientecotizaciones WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientecotizaciones" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // As in every ambiente method, only one staged row is written back to the base
                // table.
                query += "INSERT INTO ambientecotizaciones SELECT * FROM ambientecotizaciones" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambientecotizaciones" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS ambientecotizaciones" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO ambientecotizaciones" + idterminal.ToString() + " FROM ambientecotizaciones WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientecotizaciones" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // The T-SQL form of the same one-row insert.
                query += "INSERT INTO ambientecotizaciones SELECT TOP(1) * FROM ambientecotizaciones" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambientecotizaciones" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Gives branch idsucursal one ambientefacturas row copied from idsucheredar, staged in
        /// ambientefacturas plus idterminal, with amb_consecutivo reset to 0; same step order as
        /// the other ambiente methods.
        /// </summary>
        private string AmbienteFacturasNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS ambientefacturas" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE ambientefacturas" + idterminal.ToString() + " LIKE ambientefacturas;" + Environment.NewLine;
                query += "INSERT INTO ambientefacturas" + idterminal.ToString() + " SELECT * FROM ambientefacturas WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientefacturas" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambientefacturas SELECT * FROM ambientefacturas" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambientefacturas" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS ambientefacturas" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO ambientefacturas" + idterminal.ToString() + " FROM ambientefacturas WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientefacturas" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambientefacturas SELECT TOP(1) * FROM ambientefacturas" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambientefacturas" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Copies at most one ambienteglobal row from idsucheredar to idsucursal through the
        /// staging table ambienteglobal plus idterminal, setting amb_consecutivo to 0.
        /// </summary>
        private string AmbienteGlobalNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS ambienteglobal" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE ambienteglobal" + idterminal.ToString() + " LIKE ambienteglobal;" + Environment.NewLine;
                query += "INSERT INTO ambienteglobal" + idterminal.ToString() + " SELECT * FROM ambienteglobal WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambienteglobal" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambienteglobal SELECT * FROM ambienteglobal" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambienteglobal" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS ambienteglobal" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO ambienteglobal" + idterminal.ToString() + " FROM ambienteglobal WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambienteglobal" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambienteglobal SELECT TOP(1) * FROM ambienteglobal" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambienteglobal" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Copies at most one ambientepedidosaproveedor row from idsucheredar to idsucursal through
        /// the staging table ambientepedidosaproveedor plus idterminal, setting amb_consecutivo to
        /// 0.
        /// </summary>
        private string AmbientePedProvNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS ambientepedidosaproveedor" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE ambientepedidosaproveedor" + idterminal.ToString() + " LIKE ambientepedidosaproveedor;" + Environment.NewLine;
                query += "INSERT INTO ambientepedidosaproveedor" + idterminal.ToString() + " SELECT * FROM ambientepedidosaproveedor WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientepedidosaproveedor" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambientepedidosaproveedor SELECT * FROM ambientepedidosaproveedor" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambientepedidosaproveedor" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS ambientepedidosaproveedor" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO ambientepedidosaproveedor" + idterminal.ToString() + " FROM ambientepedidosaproveedor WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientepedidosaproveedor" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambientepedidosaproveedor SELECT TOP(1) * FROM ambientepedidosaproveedor" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambientepedidosaproveedor" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Copies at most one ambientealmacenes row from idsucheredar to idsucursal through the
        /// staging table ambientealmacenes plus idterminal, setting amb_consecutivo to 0.
        /// </summary>
        private string AmbienteAlmacenNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS ambientealmacenes" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE ambientealmacenes" + idterminal.ToString() + " LIKE ambientealmacenes;" + Environment.NewLine;
                query += "INSERT INTO ambientealmacenes" + idterminal.ToString() + " SELECT * FROM ambientealmacenes WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientealmacenes" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambientealmacenes SELECT * FROM ambientealmacenes" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambientealmacenes" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS ambientealmacenes" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO ambientealmacenes" + idterminal.ToString() + " FROM ambientealmacenes WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientealmacenes" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambientealmacenes SELECT TOP(1) * FROM ambientealmacenes" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambientealmacenes" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Copies at most one ambientepedimentos row from idsucheredar to idsucursal through the
        /// staging table ambientepedimentos plus idterminal, setting amb_consecutivo to 0.
        /// </summary>
        private string AmbientePedimentosNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS ambientepedimentos" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE ambientepedimentos" + idterminal.ToString() + " LIKE ambientepedimentos;" + Environment.NewLine;
                query += "INSERT INTO ambientepedimentos" + idterminal.ToString() + " SELECT * FROM ambientepedimentos WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientepedimentos" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambientepedimentos SELECT * FROM ambientepedimentos" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambientepedimentos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS ambientepedimentos" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO ambientepedimentos" + idterminal.ToString() + " FROM ambientepedimentos WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientepedimentos" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambientepedimentos SELECT TOP(1) * FROM ambientepedimentos" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambientepedimentos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Copies at most one ambienterestaurant row from idsucheredar to idsucursal through the
        /// staging table ambienterestaurant plus idterminal, setting amb_consecutivo to 0.
        /// </summary>
        private string AmbienteRestaurantNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS ambienterestaurant" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE ambienterestaurant" + idterminal.ToString() + " LIKE ambienterestaurant;" + Environment.NewLine;
                query += "INSERT INTO ambienterestaurant" + idterminal.ToString() + " SELECT * FROM ambienterestaurant WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambienterestaurant" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambienterestaurant SELECT * FROM ambienterestaurant" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambienterestaurant" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS ambienterestaurant" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO ambienterestaurant" + idterminal.ToString() + " FROM ambienterestaurant WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambienterestaurant" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambienterestaurant SELECT TOP(1) * FROM ambienterestaurant" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambienterestaurant" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Copies at most one ambienteusuarios row from idsucheredar to idsucursal through the
        /// staging table ambienteusuarios plus idterminal, setting amb_consecutivo to 0.
        /// </summary>
        private string AmbienteUsuariosNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS ambienteusuarios" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE ambienteusuarios" + idterminal.ToString() + " LIKE ambienteusuarios;" + Environment.NewLine;
                query += "INSERT INTO ambienteusuarios" + idterminal.ToString() + " SELECT * FROM ambienteusuarios WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambienteusuarios" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambienteusuarios SELECT * FROM ambienteusuarios" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambienteusuarios" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS ambienteusuarios" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO ambienteusuarios" + idterminal.ToString() + " FROM ambienteusuarios WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambienteusuarios" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambienteusuarios SELECT TOP(1) * FROM ambienteusuarios" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambienteusuarios" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Copies at most one ambienteventas row from idsucheredar to idsucursal through the
        /// staging table ambienteventas plus idterminal, setting amb_consecutivo to 0.
        /// </summary>
        private string AmbienteVentasNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS ambienteventas" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE ambienteventas" + idterminal.ToString() + " LIKE ambienteventas;" + Environment.NewLine;
                query += "INSERT INTO ambienteventas" + idterminal.ToString() + " SELECT * FROM ambienteventas WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambienteventas" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambienteventas SELECT * FROM ambienteventas" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambienteventas" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS ambienteventas" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO ambienteventas" + idterminal.ToString() + " FROM ambienteventas WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambienteventas" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambienteventas SELECT TOP(1) * FROM ambienteventas" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambienteventas" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Copies at most one ambientecompras row from idsucheredar to idsucursal through the
        /// staging table ambientecompras plus idterminal, setting amb_consecutivo to 0.
        /// </summary>
        private string AmbienteComprasNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS ambientecompras" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE ambientecompras" + idterminal.ToString() + " LIKE ambientecompras;" + Environment.NewLine;
                query += "INSERT INTO ambientecompras" + idterminal.ToString() + " SELECT * FROM ambientecompras WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientecompras" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambientecompras SELECT * FROM ambientecompras" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambientecompras" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS ambientecompras" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO ambientecompras" + idterminal.ToString() + " FROM ambientecompras WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambientecompras" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambientecompras SELECT TOP(1) * FROM ambientecompras" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambientecompras" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Copies at most one ambienteespecial row from idsucheredar to idsucursal through the
        /// staging table ambienteespecial plus idterminal, setting amb_consecutivo to 0.
        /// </summary>
        private string AmbienteEspecialNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS ambienteespecial" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE ambienteespecial" + idterminal.ToString() + " LIKE ambienteespecial;" + Environment.NewLine;
                query += "INSERT INTO ambienteespecial" + idterminal.ToString() + " SELECT * FROM ambienteespecial WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambienteespecial" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambienteespecial SELECT * FROM ambienteespecial" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambienteespecial" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS ambienteespecial" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO ambienteespecial" + idterminal.ToString() + " FROM ambienteespecial WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE ambienteespecial" + idterminal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                query += "INSERT INTO ambienteespecial SELECT TOP(1) * FROM ambienteespecial" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS ambienteespecial" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Copies at most one sucursalesimpresoras row from idsucheredar to idsucursal, like the
        /// ambiente methods, but the branch column is emp_idsucursal and emp_consecutivo takes the
        /// caller's value instead of 0.
        /// </summary>
        private string SucImpresorasNube(int idsucursal, int idterminal, int idsucheredar, string consecutivo)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS sucursalesimpresoras" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE sucursalesimpresoras" + idterminal.ToString() + " LIKE sucursalesimpresoras;" + Environment.NewLine;
                // Filters on emp_idsucursal; the ambiente column names do not apply to this table.
                query += "INSERT INTO sucursalesimpresoras" + idterminal.ToString() + " SELECT * FROM sucursalesimpresoras WHERE emp_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // consecutivo goes into the SQL exactly as given, with no quotes or conversion, so
                // it must already be a valid SQL value: "5" yields "emp_consecutivo = 5", and an
                // empty string yields "emp_consecutivo = ," and the script fails at this
                // statement.
                query += "UPDATE sucursalesimpresoras" + idterminal.ToString() + " SET emp_consecutivo = " + consecutivo + ", emp_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // Only one printer row is written back, as in the ambiente methods.
                query += "INSERT INTO sucursalesimpresoras SELECT * FROM sucursalesimpresoras" + idterminal.ToString() + " LIMIT 1;" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS sucursalesimpresoras" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS sucursalesimpresoras" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO sucursalesimpresoras" + idterminal.ToString() + " FROM sucursalesimpresoras WHERE emp_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE sucursalesimpresoras" + idterminal.ToString() + " SET emp_consecutivo = " + consecutivo + ", emp_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // The T-SQL form takes one row with TOP(1), matching the LIMIT 1 in the other
                // branch.
                query += "INSERT INTO sucursalesimpresoras SELECT TOP(1) * FROM sucursalesimpresoras" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS sucursalesimpresoras" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Copies all of branch idsucheredar's sucursalespreciosarticulos rows to branch
        /// idsucursal, staged in sucursalespreciosarticulos plus idterminal; unlike the settings
        /// methods, there is no row limit and no counter reset.
        /// </summary>
        private string SucPreciosDeArticulosNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS sucursalespreciosarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE sucursalespreciosarticulos" + idterminal.ToString() + " LIKE sucursalespreciosarticulos;" + Environment.NewLine;
                // Every row for the source branch is staged; with no matching rows, the later
                // insert adds nothing.
                query += "INSERT INTO sucursalespreciosarticulos" + idterminal.ToString() + " SELECT * FROM sucursalespreciosarticulos WHERE spre_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // Only spre_idsucursal changes, so each copied row keeps every other value of its
                // source row.
                query += "UPDATE sucursalespreciosarticulos" + idterminal.ToString() + " SET spre_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // No LIMIT here: if the source branch has 40 price rows, all 40 are inserted under
                // branch idsucursal. Running the script twice inserts them twice, because nothing
                // here removes rows already in the target branch.
                query += "INSERT INTO sucursalespreciosarticulos SELECT * FROM sucursalespreciosarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS sucursalespreciosarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS sucursalespreciosarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO sucursalespreciosarticulos" + idterminal.ToString() + " FROM sucursalespreciosarticulos WHERE spre_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE sucursalespreciosarticulos" + idterminal.ToString() + " SET spre_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // The T-SQL branch also copies every staged row, with no TOP.
                query += "INSERT INTO sucursalespreciosarticulos SELECT * FROM sucursalespreciosarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS sucursalespreciosarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return query;
        }
        /// <summary>
        /// Copies all of branch idsucheredar's escalasdeprecioarticulos rows to branch idsucursal
        /// through the staging table escalasdeprecioarticulos plus idterminal, changing only
        /// esca_idsucursal; the same steps as SucPreciosDeArticulosNube on another table and
        /// column.
        /// </summary>
        private string SucEscalasDePrecioArticulosNube(int idsucursal, int idterminal, int idsucheredar)
        {
            String query = String.Empty;
            if (ClassO.NubeAmazon)
            {
                query += "DROP TABLE IF EXISTS escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "CREATE TABLE escalasdeprecioarticulos" + idterminal.ToString() + " LIKE escalasdeprecioarticulos;" + Environment.NewLine;
                // Branch rows here are matched on esca_idsucursal, the column this table uses for
                // the branch.
                query += "INSERT INTO escalasdeprecioarticulos" + idterminal.ToString() + " SELECT * FROM escalasdeprecioarticulos WHERE esca_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE escalasdeprecioarticulos" + idterminal.ToString() + " SET esca_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // Inserts every staged row, so the target branch gets as many scale rows as the
                // source branch has.
                query += "INSERT INTO escalasdeprecioarticulos SELECT * FROM escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                query += "DROP TABLE IF EXISTS escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "SELECT * INTO escalasdeprecioarticulos" + idterminal.ToString() + " FROM escalasdeprecioarticulos WHERE esca_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                query += "UPDATE escalasdeprecioarticulos" + idterminal.ToString() + " SET esca_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // The T-SQL form likewise copies all staged rows.
                query += "INSERT INTO escalasdeprecioarticulos SELECT * FROM escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
                query += "DROP TABLE IF EXISTS escalasdeprecioarticulos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            // The script ends with the staging table dropped, the same as every other method in
            // this region.
            return query;
        }
        #endregion
    }
}
