/*
 * Builds, for each of several ambiente settings tables, a SQL script that copies an existing
 * branch's rows (idsucheredar) to a new branch (idsucursal) through a scratch table whose name
 * ends in idterminal. Every method follows the same order: drop any leftover scratch table, fill
 * it with the source branch's rows, set amb_idsucursal to the new branch and amb_consecutivo to 0,
 * insert one row back into the main table, then drop the scratch table. The
 * claseTemporal.NubeAmazon flag chooses MySQL-style syntax (CREATE TABLE LIKE, LIMIT) or SQL
 * Server-style syntax (SELECT INTO, TOP). The methods only return text, and the caller runs it;
 * each script creates and drops its own scratch table.
 */
using System;

namespace PelbeLix {
  public partial class frmFrame {
    // Codigo para reacomodo de los ambientes de articulos al crear la nueva sucursal.
    private string AmbienteArticulosNube(int idsucursal, int idterminal, int idsucheredar) {
      // The script is built one statement at a time. Each statement ends in a semicolon and
      // Environment.NewLine, so the whole string can run as one batch. One of the two branches
      // always runs, so the result is never empty.
      string sql = string.Empty;

      // When the flag is true, the statements use MySQL syntax. Otherwise the else branch uses SQL
      // Server syntax. Both make the same five changes to the data, in the same order.
      if (claseTemporal.NubeAmazon) {
        // The scratch table name is the base name plus idterminal in decimal, so idterminal 3
        // gives ambientearticulos3, and different terminals get different tables. Dropping it
        // first clears a copy left by an earlier run that stopped before its final drop, because
        // the create step fails if the name already exists.
        sql += "DROP TABLE IF EXISTS ambientearticulos" + idterminal + ";" + Environment.NewLine;
        // CREATE TABLE ... LIKE gives the scratch table the same columns, in the same order, as
        // ambientearticulos. The later SELECT * insert back into the main table relies on that
        // order.
        sql += "CREATE TABLE ambientearticulos" + idterminal + " LIKE ambientearticulos;" + Environment.NewLine;
        // Only rows whose amb_idsucursal equals idsucheredar are copied. If the source branch has
        // none, the scratch table stays empty and the later insert adds nothing.
        sql += "INSERT INTO ambientearticulos" + idterminal + " SELECT * FROM ambientearticulos WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        // No WHERE is needed because the scratch table holds only the copied rows. Example: with
        // idsucursal 5 and idsucheredar 1, every row copied from branch 1 now says branch 5 and
        // has amb_consecutivo 0. This must run before the insert below, or the rows would go back
        // under the source branch's id.
        sql += "UPDATE ambientearticulos" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // At most one row from the scratch table goes back into ambientearticulos, so the new
        // branch gets a single row however many the source branch had.
        sql += "INSERT INTO ambientearticulos SELECT * FROM ambientearticulos" + idterminal + " LIMIT 1;" + Environment.NewLine;
        // Removes the scratch table after the insert, so the next call with the same idterminal
        // starts clean.
        sql += "DROP TABLE IF EXISTS ambientearticulos" + idterminal + ";" + Environment.NewLine;
      }
      else {
        sql += "DROP TABLE IF EXISTS ambientearticulos" + idterminal + ";" + Environment.NewLine;
        // SELECT INTO creates and fills the scratch table in one statement, taking its columns
        // from ambientearticulos in their order, so this branch needs no separate CREATE step.
        sql += "SELECT * INTO ambientearticulos" + idterminal + " FROM ambientearticulos WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientearticulos" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // TOP(1) does the job that LIMIT 1 does in the MySQL branch: one row at most is inserted.
        sql += "INSERT INTO ambientearticulos SELECT TOP(1) * FROM ambientearticulos" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientearticulos" + idterminal + ";" + Environment.NewLine;
      }
      // The caller receives script text only; no table has been touched when this returns.
      return sql;
    }

    // Codigo para reacomodo de los ambientes de clientes al crear la nueva sucursal.
    private string AmbienteClientesNube(int idsucursal, int idterminal, int idsucheredar) {
      // Same construction as AmbienteArticulosNube, applied to ambienteclientes, with
      // ambienteclientes plus idterminal as the scratch table.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {
        sql += "DROP TABLE IF EXISTS ambienteclientes" + idterminal + ";" + Environment.NewLine;
        sql += "CREATE TABLE ambienteclientes" + idterminal + " LIKE ambienteclientes;" + Environment.NewLine;
        // Example: idsucheredar 2 copies branch 2's rows into the scratch table. Rows of other
        // branches are not copied, and the live table is not changed by this step.
        sql += "INSERT INTO ambienteclientes" + idterminal + " SELECT * FROM ambienteclientes WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambienteclientes" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // Sends one copied row at most to ambienteclientes. Because the earlier UPDATE already
        // ran, it carries the new branch id.
        sql += "INSERT INTO ambienteclientes SELECT * FROM ambienteclientes" + idterminal + " LIMIT 1;" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambienteclientes" + idterminal + ";" + Environment.NewLine;
      }
      else {
        sql += "DROP TABLE IF EXISTS ambienteclientes" + idterminal + ";" + Environment.NewLine;
        // In the SQL Server branch, SELECT INTO creates the scratch table itself and fails if the
        // name still exists. That is why the drop just above must come first.
        sql += "SELECT * INTO ambienteclientes" + idterminal + " FROM ambienteclientes WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambienteclientes" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        sql += "INSERT INTO ambienteclientes SELECT TOP(1) * FROM ambienteclientes" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambienteclientes" + idterminal + ";" + Environment.NewLine;
      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes de cortes al crear la nueva sucursal.
    private string AmbienteCortexNube(int idsucursal, int idterminal, int idsucheredar) {
      // Builds the script for ambientecortesx. The body mirrors the other methods in this class,
      // so a change to the copy steps here usually needs the same change in every sibling.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {

        sql += "DROP TABLE IF EXISTS ambientecortesx" + idterminal + ";" + Environment.NewLine;
        sql += "CREATE TABLE ambientecortesx" + idterminal + " LIKE ambientecortesx;" + Environment.NewLine;
        sql += "INSERT INTO ambientecortesx" + idterminal + " SELECT * FROM ambientecortesx WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        // Moves every scratch row to idsucursal and zeroes amb_consecutivo before any row reaches
        // the live ambientecortesx.
        sql += "UPDATE ambientecortesx" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        sql += "INSERT INTO ambientecortesx SELECT * FROM ambientecortesx" + idterminal + " LIMIT 1;" + Environment.NewLine;
        // Final cleanup. If the batch stops before this line, the scratch table remains until the
        // next call with the same idterminal drops it.
        sql += "DROP TABLE IF EXISTS ambientecortesx" + idterminal + ";" + Environment.NewLine;

      }
      else {

        sql += "DROP TABLE IF EXISTS ambientecortesx" + idterminal + ";" + Environment.NewLine;
        sql += "SELECT * INTO ambientecortesx" + idterminal + " FROM ambientecortesx WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientecortesx" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // SQL Server form of the single-row copy back into ambientecortesx.
        sql += "INSERT INTO ambientecortesx SELECT TOP(1) * FROM ambientecortesx" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientecortesx" + idterminal + ";" + Environment.NewLine;
      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes de cortes al crear la nueva sucursal.
    private string AmbienteCortezNube(int idsucursal, int idterminal, int idsucheredar) {
      // Same pattern for ambientecortesz. Its only difference from AmbienteCortexNube is the table
      // name.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {

        sql += "DROP TABLE IF EXISTS ambientecortesz" + idterminal + ";" + Environment.NewLine;
        sql += "CREATE TABLE ambientecortesz" + idterminal + " LIKE ambientecortesz;" + Environment.NewLine;
        // The filter uses amb_idsucursal, so ambientecortesz must have that column, just like
        // every other table handled here.
        sql += "INSERT INTO ambientecortesz" + idterminal + " SELECT * FROM ambientecortesz WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientecortesz" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // Adds at most one row for the new branch, even when the source branch has several cut
        // settings rows.
        sql += "INSERT INTO ambientecortesz SELECT * FROM ambientecortesz" + idterminal + " LIMIT 1;" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientecortesz" + idterminal + ";" + Environment.NewLine;

      }
      else {

        sql += "DROP TABLE IF EXISTS ambientecortesz" + idterminal + ";" + Environment.NewLine;
        sql += "SELECT * INTO ambientecortesz" + idterminal + " FROM ambientecortesz WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientecortesz" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // TOP(1) limits the insert to one row, as LIMIT 1 does in the MySQL branch.
        sql += "INSERT INTO ambientecortesz SELECT TOP(1) * FROM ambientecortesz" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientecortesz" + idterminal + ";" + Environment.NewLine;

      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes de cotizaciones al crear la nueva sucursal.
    private string AmbienteCotizacionesNube(int idsucursal, int idterminal, int idsucheredar) {
      // Builds the copy script for ambientecotizaciones with the same drop, fill, update, insert
      // and drop order.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {
        sql += "DROP TABLE IF EXISTS ambientecotizaciones" + idterminal + ";" + Environment.NewLine;
        // LIKE copies the table definition, not its data. The rows arrive in the next statement.
        sql += "CREATE TABLE ambientecotizaciones" + idterminal + " LIKE ambientecotizaciones;" + Environment.NewLine;
        sql += "INSERT INTO ambientecotizaciones" + idterminal + " SELECT * FROM ambientecotizaciones WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientecotizaciones" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // With idsucursal 7 and idterminal 4, this inserts one row from ambientecotizaciones4 into
        // ambientecotizaciones, now marked branch 7.
        sql += "INSERT INTO ambientecotizaciones SELECT * FROM ambientecotizaciones" + idterminal + " LIMIT 1;" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientecotizaciones" + idterminal + ";" + Environment.NewLine;
      }
      else {
        sql += "DROP TABLE IF EXISTS ambientecotizaciones" + idterminal + ";" + Environment.NewLine;
        // SQL Server path: one statement creates and fills ambientecotizaciones plus idterminal
        // from the source branch's rows.
        sql += "SELECT * INTO ambientecotizaciones" + idterminal + " FROM ambientecotizaciones WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientecotizaciones" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        sql += "INSERT INTO ambientecotizaciones SELECT TOP(1) * FROM ambientecotizaciones" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientecotizaciones" + idterminal + ";" + Environment.NewLine;
      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes de facturas al crear la nueva sucursal.
    private string AmbienteFacturasNube(int idsucursal, int idterminal, int idsucheredar) {
      // Copy script for ambientefacturas. The parameters mean the same as in the other methods:
      // new branch, terminal suffix, and the branch to copy from.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {

        sql += "DROP TABLE IF EXISTS ambientefacturas" + idterminal + ";" + Environment.NewLine;
        sql += "CREATE TABLE ambientefacturas" + idterminal + " LIKE ambientefacturas;" + Environment.NewLine;
        // If idsucheredar names a branch with no rows in ambientefacturas, every later step still
        // runs but the new branch gets no row.
        sql += "INSERT INTO ambientefacturas" + idterminal + " SELECT * FROM ambientefacturas WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientefacturas" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // The single-row insert needs the scratch table's columns to match ambientefacturas in
        // count and order, which the CREATE ... LIKE above ensures.
        sql += "INSERT INTO ambientefacturas SELECT * FROM ambientefacturas" + idterminal + " LIMIT 1;" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientefacturas" + idterminal + ";" + Environment.NewLine;

      }
      else {

        sql += "DROP TABLE IF EXISTS ambientefacturas" + idterminal + ";" + Environment.NewLine;
        sql += "SELECT * INTO ambientefacturas" + idterminal + " FROM ambientefacturas WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientefacturas" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // SQL Server form of the same single-row insert.
        sql += "INSERT INTO ambientefacturas SELECT TOP(1) * FROM ambientefacturas" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientefacturas" + idterminal + ";" + Environment.NewLine;

      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes Globales al crear la nueva sucursal.
    private string AmbienteGlobalNube(int idsucursal, int idterminal, int idsucheredar) {
      // Copy script for ambienteglobal, built the same way as the other methods.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {
        sql += "DROP TABLE IF EXISTS ambienteglobal" + idterminal + ";" + Environment.NewLine;
        sql += "CREATE TABLE ambienteglobal" + idterminal + " LIKE ambienteglobal;" + Environment.NewLine;
        // Only the inherited branch's rows are staged. The live ambienteglobal table is not
        // changed until the insert two statements later.
        sql += "INSERT INTO ambienteglobal" + idterminal + " SELECT * FROM ambienteglobal WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambienteglobal" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // Adds one row for the new branch. The source branch's own rows in ambienteglobal stay as
        // they were.
        sql += "INSERT INTO ambienteglobal SELECT * FROM ambienteglobal" + idterminal + " LIMIT 1;" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambienteglobal" + idterminal + ";" + Environment.NewLine;

      }
      else {
        sql += "DROP TABLE IF EXISTS ambienteglobal" + idterminal + ";" + Environment.NewLine;
        sql += "SELECT * INTO ambienteglobal" + idterminal + " FROM ambienteglobal WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambienteglobal" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // TOP(1) keeps the SQL Server branch to the same one-row result.
        sql += "INSERT INTO ambienteglobal SELECT TOP(1) * FROM ambienteglobal" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambienteglobal" + idterminal + ";" + Environment.NewLine;

      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes de pedidos al crear la nueva sucursal.
    private string AmbientePedProvNube(int idsucursal, int idterminal, int idsucheredar) {
      // Copy script for ambientepedidosaproveedor. Its scratch table is that name plus idterminal.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {
        sql += "DROP TABLE IF EXISTS ambientepedidosaproveedor" + idterminal + ";" + Environment.NewLine;
        sql += "CREATE TABLE ambientepedidosaproveedor" + idterminal + " LIKE ambientepedidosaproveedor;" + Environment.NewLine;
        sql += "INSERT INTO ambientepedidosaproveedor" + idterminal + " SELECT * FROM ambientepedidosaproveedor WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        // Runs unfiltered over the scratch table because it holds only rows copied from
        // idsucheredar.
        sql += "UPDATE ambientepedidosaproveedor" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        sql += "INSERT INTO ambientepedidosaproveedor SELECT * FROM ambientepedidosaproveedor" + idterminal + " LIMIT 1;" + Environment.NewLine;
        // Drops the scratch table after the insert. Dropping it earlier would leave the insert
        // with no source.
        sql += "DROP TABLE IF EXISTS ambientepedidosaproveedor" + idterminal + ";" + Environment.NewLine;
      }
      else {
        sql += "DROP TABLE IF EXISTS ambientepedidosaproveedor" + idterminal + ";" + Environment.NewLine;
        // SELECT INTO takes the place of the CREATE plus INSERT pair used in the MySQL branch.
        sql += "SELECT * INTO ambientepedidosaproveedor" + idterminal + " FROM ambientepedidosaproveedor WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientepedidosaproveedor" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        sql += "INSERT INTO ambientepedidosaproveedor SELECT TOP(1) * FROM ambientepedidosaproveedor" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientepedidosaproveedor" + idterminal + ";" + Environment.NewLine;
      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes de pedidos internos al crear la nueva sucursal.
    private string AmbientePedInterNube(int idsucursal, int idterminal, int idsucheredar) {
      // Copy script for ambientepedidosinternos, in the same five-step order as its siblings.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {
        sql += "DROP TABLE IF EXISTS ambientepedidosinternos" + idterminal + ";" + Environment.NewLine;
        // The scratch table gets its structure from ambientepedidosinternos, so later changes to
        // that table's columns carry over with no edit here.
        sql += "CREATE TABLE ambientepedidosinternos" + idterminal + " LIKE ambientepedidosinternos;" + Environment.NewLine;
        sql += "INSERT INTO ambientepedidosinternos" + idterminal + " SELECT * FROM ambientepedidosinternos WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientepedidosinternos" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // One row at most returns to ambientepedidosinternos for the new branch.
        sql += "INSERT INTO ambientepedidosinternos SELECT * FROM ambientepedidosinternos" + idterminal + " LIMIT 1;" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientepedidosinternos" + idterminal + ";" + Environment.NewLine;
      }
      else {

        sql += "DROP TABLE IF EXISTS ambientepedidosinternos" + idterminal + ";" + Environment.NewLine;
        // The SQL Server scratch table takes its columns from the SELECT, so it matches
        // ambientepedidosinternos column for column.
        sql += "SELECT * INTO ambientepedidosinternos" + idterminal + " FROM ambientepedidosinternos WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientepedidosinternos" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        sql += "INSERT INTO ambientepedidosinternos SELECT TOP(1) * FROM ambientepedidosinternos" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientepedidosinternos" + idterminal + ";" + Environment.NewLine;
      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes de pedimentos al crear la nueva sucursal.
    private string AmbientePedimentosNube(int idsucursal, int idterminal, int idsucheredar) {
      // Copy script for ambientepedimentos, following the same steps.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {
        sql += "DROP TABLE IF EXISTS ambientepedimentos" + idterminal + ";" + Environment.NewLine;
        sql += "CREATE TABLE ambientepedimentos" + idterminal + " LIKE ambientepedimentos;" + Environment.NewLine;
        // Example: idsucheredar 1 and idterminal 2 stage branch 1's ambientepedimentos rows in
        // ambientepedimentos2.
        sql += "INSERT INTO ambientepedimentos" + idterminal + " SELECT * FROM ambientepedimentos WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientepedimentos" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // Inserts the single updated row, so ambientepedimentos gains at most one row per call.
        sql += "INSERT INTO ambientepedimentos SELECT * FROM ambientepedimentos" + idterminal + " LIMIT 1;" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientepedimentos" + idterminal + ";" + Environment.NewLine;
      }
      else {
        sql += "DROP TABLE IF EXISTS ambientepedimentos" + idterminal + ";" + Environment.NewLine;
        sql += "SELECT * INTO ambientepedimentos" + idterminal + " FROM ambientepedimentos WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientepedimentos" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // SQL Server equivalent of the one-row insert back into ambientepedimentos.
        sql += "INSERT INTO ambientepedimentos SELECT TOP(1) * FROM ambientepedimentos" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientepedimentos" + idterminal + ";" + Environment.NewLine;
      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes de restaurant al crear la nueva sucursal.
    private string AmbienteRestaurantNube(int idsucursal, int idterminal, int idsucheredar) {
      // Copy script for ambienterestaurant, in the same order as the other methods.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {
        sql += "DROP TABLE IF EXISTS ambienterestaurant" + idterminal + ";" + Environment.NewLine;
        sql += "CREATE TABLE ambienterestaurant" + idterminal + " LIKE ambienterestaurant;" + Environment.NewLine;
        sql += "INSERT INTO ambienterestaurant" + idterminal + " SELECT * FROM ambienterestaurant WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        // Every staged row gets idsucursal and amb_consecutivo 0 before anything is written back.
        sql += "UPDATE ambienterestaurant" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // One row at most goes to ambienterestaurant, however many the source branch had.
        sql += "INSERT INTO ambienterestaurant SELECT * FROM ambienterestaurant" + idterminal + " LIMIT 1;" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambienterestaurant" + idterminal + ";" + Environment.NewLine;
      }
      else {

        sql += "DROP TABLE IF EXISTS ambienterestaurant" + idterminal + ";" + Environment.NewLine;
        // SQL Server branch: creates and fills the scratch table from ambienterestaurant in a
        // single step.
        sql += "SELECT * INTO ambienterestaurant" + idterminal + " FROM ambienterestaurant WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambienterestaurant" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        sql += "INSERT INTO ambienterestaurant SELECT TOP(1) * FROM ambienterestaurant" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambienterestaurant" + idterminal + ";" + Environment.NewLine;

      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes de usuarios al crear la nueva sucursal.
    private string AmbienteUsuariosNube(int idsucursal, int idterminal, int idsucheredar) {
      // Copy script for ambienteusuarios. The only change from the sibling methods is the table
      // name.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {
        sql += "DROP TABLE IF EXISTS ambienteusuarios" + idterminal + ";" + Environment.NewLine;
        sql += "CREATE TABLE ambienteusuarios" + idterminal + " LIKE ambienteusuarios;" + Environment.NewLine;
        // Copies only the rows of branch idsucheredar from ambienteusuarios into the scratch
        // table.
        sql += "INSERT INTO ambienteusuarios" + idterminal + " SELECT * FROM ambienteusuarios WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambienteusuarios" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // With idsucursal 5, adds one row to ambienteusuarios carrying amb_idsucursal 5.
        sql += "INSERT INTO ambienteusuarios SELECT * FROM ambienteusuarios" + idterminal + " LIMIT 1;" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambienteusuarios" + idterminal + ";" + Environment.NewLine;
      }
      else {
        sql += "DROP TABLE IF EXISTS ambienteusuarios" + idterminal + ";" + Environment.NewLine;
        sql += "SELECT * INTO ambienteusuarios" + idterminal + " FROM ambienteusuarios WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambienteusuarios" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // TOP(1) gives the same single-row limit on SQL Server.
        sql += "INSERT INTO ambienteusuarios SELECT TOP(1) * FROM ambienteusuarios" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambienteusuarios" + idterminal + ";" + Environment.NewLine;
      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes de VENTAS al crear la nueva sucursal.
    private string AmbienteVentasNube(int idsucursal, int idterminal, int idsucheredar) {
      // Copy script for ambienteventas, built the same way as the others.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {
        sql += "DROP TABLE IF EXISTS ambienteventas" + idterminal + ";" + Environment.NewLine;
        sql += "CREATE TABLE ambienteventas" + idterminal + " LIKE ambienteventas;" + Environment.NewLine;
        // Stages the source branch's ambienteventas rows. An empty source leaves the table empty
        // and makes the later insert a no-op.
        sql += "INSERT INTO ambienteventas" + idterminal + " SELECT * FROM ambienteventas WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambienteventas" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // Writes one staged row back, already moved to the new branch.
        sql += "INSERT INTO ambienteventas SELECT * FROM ambienteventas" + idterminal + " LIMIT 1;" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambienteventas" + idterminal + ";" + Environment.NewLine;
      }
      else {
        sql += "DROP TABLE IF EXISTS ambienteventas" + idterminal + ";" + Environment.NewLine;
        sql += "SELECT * INTO ambienteventas" + idterminal + " FROM ambienteventas WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambienteventas" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // SQL Server form of the one-row write back into ambienteventas.
        sql += "INSERT INTO ambienteventas SELECT TOP(1) * FROM ambienteventas" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambienteventas" + idterminal + ";" + Environment.NewLine;
      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes de COMPRAS al crear la nueva sucursal.
    private string AmbienteComprasNube(int idsucursal, int idterminal, int idsucheredar) {
      // Copy script for ambientecompras, following the same pattern.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {
        sql += "DROP TABLE IF EXISTS ambientecompras" + idterminal + ";" + Environment.NewLine;
        sql += "CREATE TABLE ambientecompras" + idterminal + " LIKE ambientecompras;" + Environment.NewLine;
        sql += "INSERT INTO ambientecompras" + idterminal + " SELECT * FROM ambientecompras WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        // Moves the staged rows to idsucursal and resets amb_consecutivo to 0.
        sql += "UPDATE ambientecompras" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        sql += "INSERT INTO ambientecompras SELECT * FROM ambientecompras" + idterminal + " LIMIT 1;" + Environment.NewLine;
        // Drops ambientecompras plus idterminal, so the scratch table does not outlive the script.
        sql += "DROP TABLE IF EXISTS ambientecompras" + idterminal + ";" + Environment.NewLine;
      }
      else {
        sql += "DROP TABLE IF EXISTS ambientecompras" + idterminal + ";" + Environment.NewLine;
        sql += "SELECT * INTO ambientecompras" + idterminal + " FROM ambientecompras WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambientecompras" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // TOP(1) caps the SQL Server insert into ambientecompras at one row.
        sql += "INSERT INTO ambientecompras SELECT TOP(1) * FROM ambientecompras" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambientecompras" + idterminal + ";" + Environment.NewLine;
      }
      return sql;
    }

    // Codigo para reacomodo de los ambientes especial al crear la nueva sucursal.
    private string AmbienteEspecialNube(int idsucursal, int idterminal, int idsucheredar) {
      // Copy script for ambienteespecial, the last table handled in this class.
      string sql = string.Empty;

      if (claseTemporal.NubeAmazon) {
        sql += "DROP TABLE IF EXISTS ambienteespecial" + idterminal + ";" + Environment.NewLine;
        sql += "CREATE TABLE ambienteespecial" + idterminal + " LIKE ambienteespecial;" + Environment.NewLine;
        // Only rows of branch idsucheredar are staged from ambienteespecial.
        sql += "INSERT INTO ambienteespecial" + idterminal + " SELECT * FROM ambienteespecial WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambienteespecial" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // Adds at most one row for the new branch to ambienteespecial.
        sql += "INSERT INTO ambienteespecial SELECT * FROM ambienteespecial" + idterminal + " LIMIT 1;" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambienteespecial" + idterminal + ";" + Environment.NewLine;
      }
      else {
        sql += "DROP TABLE IF EXISTS ambienteespecial" + idterminal + ";" + Environment.NewLine;
        sql += "SELECT * INTO ambienteespecial" + idterminal + " FROM ambienteespecial WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;
        sql += "UPDATE ambienteespecial" + idterminal + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;
        // SQL Server equivalent: one row at most from the scratch table goes into
        // ambienteespecial.
        sql += "INSERT INTO ambienteespecial SELECT TOP(1) * FROM ambienteespecial" + idterminal + ";" + Environment.NewLine;
        sql += "DROP TABLE IF EXISTS ambienteespecial" + idterminal + ";" + Environment.NewLine;
      }
      // As in every sibling method, returns the script text for the caller to run.
      return sql;
    }
  }
}
