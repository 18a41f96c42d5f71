/*
 * Builds MySQL INSERT and DELETE text for the tickets3devdetalle, tickets3devdetivasimpuestos and
 * tickets3devivasimpuestos tables, and reads those tables back through ClassC. The Insert and
 * Borrar methods run nothing. Each returns statement text ending in a semicolon, so results from
 * several calls can be appended into one script. The DataTable overloads walk their rows, pull key
 * and amount cells out of each DataRow, and pass them to a matching Base method that writes one
 * INSERT per row. String values go through EscaparSql and are wrapped in single quotes, while ints
 * and decimals are written unquoted.
 */
using System.Data;
using System.Text;
using System;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {
        #region Metodos
        /// <summary>
        /// Returns a single INSERT for tickets3devdetalle that fills 80 columns from its 80
        /// parameters, one value per line. iddev fills det_id, which is the key
        /// BorrarTicketDevDetSingle and LeerTicketDevDet filter on, together with det_idsucursal
        /// and det_idterminal. Most amounts arrive as strings and are inserted as quoted text, so
        /// the database receives them in whatever format the caller passes, changed only by
        /// escaping.
        /// </summary>
        public string InsertTicketDevDetBase(int iddev, int idsucursal, int idterminal, int idarticulo, int idescalaprecio, string cantidad, string cantidad2, string unidaddemedida, string unidaddemedida2, string claveunidaddemedida, string claveprodser, string codigo, string codigoalterno, string descripcion, int idmarca, string marca, string costom1, string margen, string descuentoporciento, int m2, decimal tipocambio,
            string precioplano, string importeplano, string costo, string precio, string preciounitario, string importe, string importeunitario, string descuento, string descuentounitario, string descuentoimporte, string descuentoimporteunitario, string ivas, string ieps, string retisr, string retiva, string retiep, string precioplanom1, string importeplanom1, string preciom1, string preciounitariom1, string importem1, string importeunitariom1, string descuentom1, string descuentounitariom1, string descuentoimportem1, string descuentoimporteunitariom1, string ivasm1, string iepsm1, string retisrm1, string retivam1, string retiepm1, string precioplanom2, string importeplanom2, string costom2, string preciom2, string preciounitariom2, string importem2, string importeunitariom2, string descuentom2, string descuentounitariom2, string descuentoimportem2, string descuentoimporteunitariom2, string ivasm2, string iepsm2, string retisrm2, string retivam2, string retiepm2,
            int lotes, int recetamedica, int idtalla, int idobjetoimpuesto, int idtemp, int posicion, int concargo,
            int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial, int tipopreciomayoreo)
        {
            var cadena = new StringBuilder();

            // The column list and the VALUES list are paired only by position. A column added,
            // removed or moved in one list must change at the same place in the other list.
            // Otherwise values land in the wrong columns or the two counts stop matching.
            cadena.AppendLine("INSERT tickets3devdetalle (");
            cadena.AppendLine("det_id,");
            cadena.AppendLine("det_idsucursal,");
            cadena.AppendLine("det_idterminal,");
            cadena.AppendLine("det_idarticulo,");
            cadena.AppendLine("det_idescalaprecio,");
            cadena.AppendLine("det_cantidad,");
            cadena.AppendLine("det_cantidad2,");
            cadena.AppendLine("det_unidaddemedida,");
            cadena.AppendLine("det_unidaddemedida2,");
            cadena.AppendLine("det_claveunidaddemedida,");
            cadena.AppendLine("det_claveprodser,");
            cadena.AppendLine("det_codigo,");
            cadena.AppendLine("det_codigoalterno,");
            cadena.AppendLine("det_descripcion,");
            cadena.AppendLine("det_idmarca,");
            cadena.AppendLine("det_marca,");
            cadena.AppendLine("det_costom1,");
            cadena.AppendLine("det_margen,");
            cadena.AppendLine("det_descuentoporciento,");
            cadena.AppendLine("det_m2,");
            cadena.AppendLine("det_tipocambio,");

            // Columns come in three amount blocks: base, m1 and m2. The m1 block has no cost
            // column because det_costom1 is listed earlier with the item data. The m2 block
            // carries det_costom2 in its third slot.
            cadena.AppendLine("det_precioplano,");
            cadena.AppendLine("det_importeplano,");
            cadena.AppendLine("det_costo,");
            cadena.AppendLine("det_precio,");
            cadena.AppendLine("det_preciounitario,");
            cadena.AppendLine("det_importe,");
            cadena.AppendLine("det_importeunitario,");
            cadena.AppendLine("det_descuento,");
            cadena.AppendLine("det_descuentounitario,");
            cadena.AppendLine("det_descuentoimporte,");
            cadena.AppendLine("det_descuentoimporteunitario,");
            cadena.AppendLine("det_ivas,");
            cadena.AppendLine("det_ieps,");
            cadena.AppendLine("det_retisr,");
            cadena.AppendLine("det_retiva,");
            cadena.AppendLine("det_retiep,");

            cadena.AppendLine("det_precioplanom1,");
            cadena.AppendLine("det_importeplanom1,");
            cadena.AppendLine("det_preciom1,");
            cadena.AppendLine("det_preciounitariom1,");
            cadena.AppendLine("det_importem1,");
            cadena.AppendLine("det_importeunitariom1,");
            cadena.AppendLine("det_descuentom1,");
            cadena.AppendLine("det_descuentounitariom1,");
            cadena.AppendLine("det_descuentoimportem1,");
            cadena.AppendLine("det_descuentoimporteunitariom1,");
            cadena.AppendLine("det_ivasm1,");
            cadena.AppendLine("det_iepsm1,");
            cadena.AppendLine("det_retisrm1,");
            cadena.AppendLine("det_retivam1,");
            cadena.AppendLine("det_retiepm1,");

            cadena.AppendLine("det_precioplanom2,");
            cadena.AppendLine("det_importeplanom2,");
            cadena.AppendLine("det_costom2,");
            cadena.AppendLine("det_preciom2,");
            cadena.AppendLine("det_preciounitariom2,");
            cadena.AppendLine("det_importem2,");
            cadena.AppendLine("det_importeunitariom2,");
            cadena.AppendLine("det_descuentom2,");
            cadena.AppendLine("det_descuentounitariom2,");
            cadena.AppendLine("det_descuentoimportem2,");
            cadena.AppendLine("det_descuentoimporteunitariom2,");
            cadena.AppendLine("det_ivasm2,");
            cadena.AppendLine("det_iepsm2,");
            cadena.AppendLine("det_retisrm2,");
            cadena.AppendLine("det_retivam2,");
            cadena.AppendLine("det_retiepm2,");

            cadena.AppendLine("det_lotes,");
            cadena.AppendLine("det_recetamedica,");
            cadena.AppendLine("det_idtalla,");
            cadena.AppendLine("det_idobjetoimpuesto,");

            cadena.AppendLine("det_idtemp,");
            cadena.AppendLine("det_posicion,");
            cadena.AppendLine("det_concargo,");
            cadena.AppendLine("det_idalmacenventa,");
            cadena.AppendLine("det_idalmacenespecial,");
            cadena.AppendLine("det_cantidadventa,");
            cadena.AppendLine("det_cantidadespecial,");
            // The last column has no trailing comma, which closes the list. The last value below
            // follows the same rule.
            cadena.AppendLine("det_tipopreciomayoreo");

            cadena.AppendLine(") VALUES (");

            // Integer keys and ids are written unquoted. For iddev 5, idsucursal 2 and idterminal
            // 1, the first three value lines read 5, then 2, then 1, each followed by a comma.
            cadena.AppendFormat("{0},", iddev).AppendLine();
            cadena.AppendFormat("{0},", idsucursal).AppendLine();
            cadena.AppendFormat("{0},", idterminal).AppendLine();
            cadena.AppendFormat("{0},", idarticulo).AppendLine();
            cadena.AppendFormat("{0},", idescalaprecio).AppendLine();
            // Each string is escaped and then wrapped in single quotes, so a cantidad of 2.5
            // becomes '2.5',. A null argument makes EscaparSql return null, which AppendFormat
            // writes as nothing, so that column receives an empty string '' rather than SQL NULL.
            cadena.AppendFormat("'{0}',", EscaparSql(cantidad)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(cantidad2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(unidaddemedida)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(unidaddemedida2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(claveunidaddemedida)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(claveprodser)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(codigo)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(codigoalterno)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descripcion)).AppendLine();
            cadena.AppendFormat("{0},", idmarca).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(marca)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(costom1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(margen)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuentoporciento)).AppendLine();
            cadena.AppendFormat("{0},", m2).AppendLine();
            cadena.AppendFormat("{0},", tipocambio).AppendLine();

            // Values follow the same block order as the columns: sixteen base amounts, fifteen m1
            // amounts, then sixteen m2 amounts that include costom2 in third place.
            cadena.AppendFormat("'{0}',", EscaparSql(precioplano)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(importeplano)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(costo)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(precio)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(preciounitario)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(importe)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(importeunitario)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuento)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuentounitario)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuentoimporte)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuentoimporteunitario)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(ivas)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(ieps)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(retisr)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(retiva)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(retiep)).AppendLine();

            cadena.AppendFormat("'{0}',", EscaparSql(precioplanom1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(importeplanom1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(preciom1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(preciounitariom1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(importem1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(importeunitariom1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuentom1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuentounitariom1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuentoimportem1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuentoimporteunitariom1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(ivasm1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(iepsm1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(retisrm1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(retivam1)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(retiepm1)).AppendLine();

            cadena.AppendFormat("'{0}',", EscaparSql(precioplanom2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(importeplanom2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(costom2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(preciom2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(preciounitariom2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(importem2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(importeunitariom2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuentom2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuentounitariom2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuentoimportem2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(descuentoimporteunitariom2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(ivasm2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(iepsm2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(retisrm2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(retivam2)).AppendLine();
            cadena.AppendFormat("'{0}',", EscaparSql(retiepm2)).AppendLine();

            // These four ids and flags are ints and go in unquoted, as do idtemp, posicion,
            // concargo and the two almacen ids that follow.
            cadena.AppendFormat("{0},", lotes).AppendLine();
            cadena.AppendFormat("{0},", recetamedica).AppendLine();
            cadena.AppendFormat("{0},", idtalla).AppendLine();
            cadena.AppendFormat("{0},", idobjetoimpuesto).AppendLine();

            cadena.AppendFormat("{0},", idtemp).AppendLine();
            cadena.AppendFormat("{0},", posicion).AppendLine();
            cadena.AppendFormat("{0},", concargo).AppendLine();
            cadena.AppendFormat("{0},", idalmacenventa).AppendLine();
            cadena.AppendFormat("{0},", idalmacenespecial).AppendLine();
            // cantidadventa and cantidadespecial are decimals written unquoted, unlike cantidad
            // and cantidad2, which arrive as strings and go in quoted.
            cadena.AppendFormat("{0},", cantidadventa).AppendLine();
            cadena.AppendFormat("{0},", cantidadespecial).AppendLine();
            cadena.AppendFormat("{0}", tipopreciomayoreo).AppendLine();

            // Ending with ');' and a newline lets the output of several calls be concatenated into
            // a multi-statement script.
            cadena.AppendLine(");");

            return cadena.ToString();
        }

        /// <summary>
        /// Returns DELETE text that removes every tickets3devdetalle row with the given det_id,
        /// det_idsucursal and det_idterminal, so all detail lines under that id go at once. For 5,
        /// 2 and 1 the second line reads 'WHERE det_id = 5 AND det_idsucursal = 2 AND
        /// det_idterminal = 1;' and is followed by a newline.
        /// </summary>
        public string BorrarTicketDevDetSingle(int iddev, int idsucursal, int idterminal)
        {
            var cadena = new StringBuilder();

            cadena.AppendLine("DELETE FROM tickets3devdetalle ");

            // The three conditions share one line, and the trailing space inside each format keeps
            // them apart. Without that space the text would fuse into tokens such as '5AND'.
            cadena.AppendFormat("WHERE det_id = {0} ", iddev);
            cadena.AppendFormat("AND det_idsucursal = {0} ", idsucursal);
            cadena.AppendFormat("AND det_idterminal = {0};", idterminal).AppendLine();

            return cadena.ToString();
        }

        /// <summary>
        /// Runs SELECT * over tickets3devdetalle with the same three-key filter that
        /// BorrarTicketDevDetSingle deletes by. It passes the SQL and the conex argument to
        /// ClassC.LeerDataTable and returns that DataTable.
        /// </summary>
        public DataTable LeerTicketDevDet(int iddev, int idsucursal, int idterminal, string conex)
        {
            var cadena = new StringBuilder();

            cadena.AppendLine("SELECT * ");
            cadena.AppendLine("FROM tickets3devdetalle ");
            cadena.AppendFormat("WHERE det_id = {0} ", iddev).AppendLine();
            cadena.AppendFormat("AND det_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND det_idterminal = {0};", idterminal).AppendLine();

            return ClassC.LeerDataTable(cadena.ToString(), conex);

        }

        /// <summary>
        /// Selects detail rows by det_idticket instead of det_id, together with det_idsucursal and
        /// det_idterminal, and reads them through ClassC.LeerDataTableFgv, which takes no
        /// connection argument.
        /// </summary>
        public DataTable LeerTicketDevDetFgv(int idsucursal, int idterminal, int idticket)
        {

            string cadena = "SELECT * ";
            cadena += "FROM tickets3devdetalle ";
            // Plain concatenation adds no separator, so each clause after the first starts with a
            // space. For idticket 7, idsucursal 2 and idterminal 1 the text reads 'SELECT * FROM
            // tickets3devdetalle WHERE det_idticket = 7 AND det_idsucursal = 2 AND det_idterminal
            // = 1', with no closing semicolon.
            cadena += "WHERE det_idticket = " + idticket;
            cadena += " AND det_idsucursal = " + idsucursal;
            cadena += " AND det_idterminal = " + idterminal;
            return ClassC.LeerDataTableFgv(cadena);
        }

        /// <summary>
        /// Turns every row of dtdetimp into one tickets3devdetivasimpuestos INSERT, taking all five
        /// values, ticdai_id included, from the row. An empty table yields an empty string. A
        /// missing column makes the indexer throw, and a DBNull cell makes Convert.ToInt32 throw,
        /// so the exception leaves the method and no text is returned for any row.
        /// </summary>
        public string InsertTicketDevDetImp(DataTable dtdetimp)
        {
            var cadena = new StringBuilder();


            foreach (DataRow dr in dtdetimp.Rows)
            {

                // Convert.ToInt32 accepts numeric and numeric-string cells, so the source columns
                // need not be int. A decimal cell is rounded to even, so 2.5 becomes 2 and 3.5
                // becomes 4.
                var pid = Convert.ToInt32(dr["ticdai_id"]);
                var pidsucursal = Convert.ToInt32(dr["ticdai_idsucursal"]);
                var pidterminal = Convert.ToInt32(dr["ticdai_idterminal"]);
                var pidtemp = Convert.ToInt32(dr["ticdai_idtemp"]);
                var pidimpuesto = Convert.ToInt32(dr["ticdai_idimpuesto"]);

                // Statements are appended in row order. Each one already ends in ');' and a
                // newline, so no separator is added here.
                cadena.Append(this.InsertTicketDevDetImpBase(pid, pidsucursal, pidterminal, pidtemp, pidimpuesto));
            }



            return cadena.ToString();
        }

        /// <summary>
        /// Same loop as the one-argument overload, but ticdai_id is taken from iddev instead of the
        /// row. Rows read under one id can therefore be rewritten under another id while each row
        /// keeps its own ticdai_idsucursal and ticdai_idterminal.
        /// </summary>
        public string InsertTicketDevDetImp(int iddev, DataTable dtdetimp)
        {
            var cadena = new StringBuilder();


            foreach (DataRow dr in dtdetimp.Rows)
            {

                var pidsucursal = Convert.ToInt32(dr["ticdai_idsucursal"]);
                var pidterminal = Convert.ToInt32(dr["ticdai_idterminal"]);
                var pidtemp = Convert.ToInt32(dr["ticdai_idtemp"]);
                var pidimpuesto = Convert.ToInt32(dr["ticdai_idimpuesto"]);

                cadena.Append(this.InsertTicketDevDetImpBase(iddev, pidsucursal, pidterminal, pidtemp, pidimpuesto));
            }



            return cadena.ToString();
        }

        /// <summary>
        /// Takes the id, idsucursal and idterminal from the arguments, and only ticdai_idtemp and
        /// ticdai_idimpuesto from each row, so every INSERT it builds shares the same three keys.
        /// With keys 9, 2 and 1 and rows (idtemp 1, idimpuesto 3) and (idtemp 2, idimpuesto 3), it
        /// produces two INSERTs whose values are 9,2,1,1,3 and 9,2,1,2,3.
        /// </summary>
        public string InsertTicketDevDetImp(int iddev, int idsucursal, int idterminal, DataTable dtdetimp)
        {
            var cadena = new StringBuilder();


            foreach (DataRow dr in dtdetimp.Rows)
            {
                var pidtemp = Convert.ToInt32(dr["ticdai_idtemp"]);
                var pidimpuesto = Convert.ToInt32(dr["ticdai_idimpuesto"]);

                cadena.Append(this.InsertTicketDevDetImpBase(iddev, idsucursal, idterminal, pidtemp, pidimpuesto));
            }



            return cadena.ToString();
        }

        /// <summary>
        /// Builds one tickets3devdetivasimpuestos INSERT from five unquoted integers, one per line.
        /// The column order is id, idsucursal, idterminal, idtemp, idimpuesto.
        /// </summary>
        public string InsertTicketDevDetImpBase(int iddev, int idsucursal, int idterminal, int idtemp, int idimpuesto)
        {
            var cadena = new StringBuilder();

            cadena.AppendLine("INSERT tickets3devdetivasimpuestos (");
            cadena.AppendLine("ticdai_id,");
            cadena.AppendLine("ticdai_idsucursal,");
            cadena.AppendLine("ticdai_idterminal,");
            cadena.AppendLine("ticdai_idtemp,");
            cadena.AppendLine("ticdai_idimpuesto");
            cadena.AppendLine(") VALUES (");


            // Placing Environment.NewLine in the format gives each value its own line, the same
            // layout AppendLine produces in the other builders.
            cadena.AppendFormat("{0},{1}", iddev, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", idsucursal, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", idterminal, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", idtemp, Environment.NewLine);
            // idimpuesto is the last value, so its format has no comma before the closing ');'.
            cadena.AppendFormat("{0}{1}", idimpuesto, Environment.NewLine);


            cadena.AppendLine(");");

            return cadena.ToString();
        }

        /// <summary>
        /// Deletes all tickets3devdetivasimpuestos rows for the id, idsucursal and idterminal
        /// triple. Unlike the other Borrar methods, the text stops at ';' with no newline. A
        /// statement appended right after it therefore continues on the same line, though it is
        /// still parsed as a separate statement.
        /// </summary>
        public string BorrarTicketDevDetImpSingle(int iddev, int idsucursal, int idterminal)
        {
            var cadena = new StringBuilder();
            cadena.AppendLine("DELETE FROM tickets3devdetivasimpuestos ");
            cadena.AppendFormat("WHERE ticdai_id = {0} ", iddev);
            cadena.AppendFormat("AND ticdai_idsucursal = {0} ", idsucursal);
            cadena.AppendFormat("AND ticdai_idterminal = {0};", idterminal);


            return cadena.ToString();
        }

        /// <summary>
        /// Selects tickets3devdetivasimpuestos rows by ticdai_id, ticdai_idsucursal and
        /// ticdai_idterminal, the keys InsertTicketDevDetImpBase writes, and reads them through
        /// ClassC.LeerDataTable with the given conex.
        /// </summary>
        public DataTable LeerTicketDevDetImp(int iddev, int idsucursal, int idterminal, string conex)
        {
            var cadena = new StringBuilder();

            cadena.AppendLine("SELECT * ");
            cadena.AppendLine("FROM tickets3devdetivasimpuestos ");
            cadena.AppendFormat("WHERE ticdai_id = {0} {1}", iddev, Environment.NewLine);
            cadena.AppendFormat("AND ticdai_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            cadena.AppendFormat("AND ticdai_idterminal = {0};{1}", idterminal, Environment.NewLine);


            return ClassC.LeerDataTable(cadena.ToString(), conex);
        }

        /// <summary>
        /// Filters on ticdai_idticket rather than ticdai_id and reads through
        /// ClassC.LeerDataTableFgv without a connection argument. The leading space in ' WHERE' and
        /// in each ' AND' keeps the concatenated clauses apart, and the text has no closing
        /// semicolon.
        /// </summary>
        public DataTable LeerTicketDevDetImpuestosFgv(int idsucursal, int idterminal, int idticket)
        {

            string cadena = "SELECT * ";
            cadena += "FROM tickets3devdetivasimpuestos ";
            cadena += " WHERE ticdai_idticket = " + idticket;
            cadena += " AND ticdai_idsucursal = " + idsucursal;
            cadena += " AND ticdai_idterminal = " + idterminal;


            return ClassC.LeerDataTableFgv(cadena);
        }

        /// <summary>
        /// Copies each row of dtivas into a tickets3devivasimpuestos INSERT through
        /// InsertTicketsDevIvasImpBase, reading every value, tici_id included, from the row's tici_
        /// columns. These are the same columns the Base method writes, so a table returned by
        /// LeerTicketDevIvasImp has the shape this overload reads.
        /// </summary>
        public string InsertTicketDevIvasImp(DataTable dtivas)
        {
            var cadena = new StringBuilder();


            foreach (DataRow dr in dtivas.Rows)
            {
                var pid = Convert.ToInt32(dr["tici_id"]);
                var pidsucursal = Convert.ToInt32(dr["tici_idsucursal"]);
                var pidterminal = Convert.ToInt32(dr["tici_idterminal"]);
                var pidimpuesto = Convert.ToInt32(dr["tici_idimpuesto"]);
                // tici_impuesto is the only text value read here. Calling ToString on a DBNull
                // cell gives an empty string instead of throwing, whereas the Convert calls around
                // it throw on DBNull.
                var pimpuesto = dr["tici_impuesto"].ToString();
                var pm2 = Convert.ToInt32(dr["tici_m2"]);
                // The nine amounts are read as decimals: base, traslado and total, each in plain,
                // m1 and m2 form. A cell that cannot convert throws out of the method, so no text
                // is returned for any row.
                var ptipocambio = Convert.ToDecimal(dr["tici_tipocambio"]);
                var pbase = Convert.ToDecimal(dr["tici_base"]);
                var ptraslado = Convert.ToDecimal(dr["tici_traslado"]);
                var ptotal = Convert.ToDecimal(dr["tici_total"]);
                var pbasem1 = Convert.ToDecimal(dr["tici_basem1"]);
                var ptrasladom1 = Convert.ToDecimal(dr["tici_trasladom1"]);
                var ptotalm1 = Convert.ToDecimal(dr["tici_totalm1"]);
                var pbasem2 = Convert.ToDecimal(dr["tici_basem2"]);
                var ptrasladom2 = Convert.ToDecimal(dr["tici_trasladom2"]);
                var ptotalm2 = Convert.ToDecimal(dr["tici_totalm2"]);
                var pidarticulo = Convert.ToInt32(dr["tici_idarticulo"]);
                var pidmarca = Convert.ToInt32(dr["tici_idmarca"]);
                var pidcla1 = Convert.ToInt32(dr["tici_idcla1"]);
                var pidcla2 = Convert.ToInt32(dr["tici_idcla2"]);



                cadena.Append(this.InsertTicketsDevIvasImpBase(pid, pidsucursal, pidterminal, pidimpuesto, pimpuesto,
                   pm2, ptipocambio, pbase, ptraslado, ptotal, pbasem1, ptrasladom1, ptotalm1, pbasem2, ptrasladom2, ptotalm2, pidarticulo,
                   pidmarca, pidcla1, pidcla2));
            }



            return cadena.ToString();
        }

        /// <summary>
        /// Same as the one-argument overload except that iddev replaces tici_id for every row.
        /// idsucursal, idterminal and all amounts still come from the row.
        /// </summary>
        public string InsertTicketDevIvasImp(int iddev, DataTable dtivas)
        {
            var cadena = new StringBuilder();


            foreach (DataRow dr in dtivas.Rows)
            {
                var pidsucursal = Convert.ToInt32(dr["tici_idsucursal"]);
                var pidterminal = Convert.ToInt32(dr["tici_idterminal"]);
                var pidimpuesto = Convert.ToInt32(dr["tici_idimpuesto"]);
                var pimpuesto = dr["tici_impuesto"].ToString();
                var pm2 = Convert.ToInt32(dr["tici_m2"]);
                var ptipocambio = Convert.ToDecimal(dr["tici_tipocambio"]);
                var pbase = Convert.ToDecimal(dr["tici_base"]);
                var ptraslado = Convert.ToDecimal(dr["tici_traslado"]);
                var ptotal = Convert.ToDecimal(dr["tici_total"]);
                var pbasem1 = Convert.ToDecimal(dr["tici_basem1"]);
                var ptrasladom1 = Convert.ToDecimal(dr["tici_trasladom1"]);
                var ptotalm1 = Convert.ToDecimal(dr["tici_totalm1"]);
                var pbasem2 = Convert.ToDecimal(dr["tici_basem2"]);
                var ptrasladom2 = Convert.ToDecimal(dr["tici_trasladom2"]);
                var ptotalm2 = Convert.ToDecimal(dr["tici_totalm2"]);
                var pidarticulo = Convert.ToInt32(dr["tici_idarticulo"]);
                var pidmarca = Convert.ToInt32(dr["tici_idmarca"]);
                var pidcla1 = Convert.ToInt32(dr["tici_idcla1"]);
                var pidcla2 = Convert.ToInt32(dr["tici_idcla2"]);



                cadena.Append(this.InsertTicketsDevIvasImpBase(iddev, pidsucursal, pidterminal, pidimpuesto, pimpuesto,
                   pm2, ptipocambio, pbase, ptraslado, ptotal, pbasem1, ptrasladom1, ptotalm1, pbasem2, ptrasladom2, ptotalm2, pidarticulo,
                   pidmarca, pidcla1, pidcla2));
            }



            return cadena.ToString();
        }

        /// <summary>
        /// Reads tra_-prefixed columns instead of tici_ ones and takes the id, idsucursal and
        /// idterminal from the arguments. Each tra_ value lands in the tici_ column with the same
        /// suffix, so tra_basem1 fills tici_basem1 and tra_idcla2 fills tici_idcla2.
        /// </summary>
        public string InsertTicketDevIvasImp(int iddev, int idsucursal, int idterminal, DataTable dtivas)
        {
            var cadena = new StringBuilder();


            foreach (DataRow dr in dtivas.Rows)
            {
                var pidimpuesto = Convert.ToInt32(dr["tra_idimpuesto"]);
                var pimpuesto = dr["tra_impuesto"].ToString();
                var pm2 = Convert.ToInt32(dr["tra_m2"]);
                var ptipocambio = Convert.ToDecimal(dr["tra_tipocambio"]);
                var pbase = Convert.ToDecimal(dr["tra_base"]);
                var ptraslado = Convert.ToDecimal(dr["tra_traslado"]);
                var ptotal = Convert.ToDecimal(dr["tra_total"]);
                var pbasem1 = Convert.ToDecimal(dr["tra_basem1"]);
                var ptrasladom1 = Convert.ToDecimal(dr["tra_trasladom1"]);
                var ptotalm1 = Convert.ToDecimal(dr["tra_totalm1"]);
                var pbasem2 = Convert.ToDecimal(dr["tra_basem2"]);
                var ptrasladom2 = Convert.ToDecimal(dr["tra_trasladom2"]);
                var ptotalm2 = Convert.ToDecimal(dr["tra_totalm2"]);
                var pidarticulo = Convert.ToInt32(dr["tra_idarticulo"]);
                var pidmarca = Convert.ToInt32(dr["tra_idmarca"]);
                var pidcla1 = Convert.ToInt32(dr["tra_idcla1"]);
                var pidcla2 = Convert.ToInt32(dr["tra_idcla2"]);



                cadena.Append(this.InsertTicketsDevIvasImpBase(iddev, idsucursal, idterminal, pidimpuesto, pimpuesto,
                   pm2, ptipocambio, pbase, ptraslado, ptotal, pbasem1, ptrasladom1, ptotalm1, pbasem2, ptrasladom2, ptotalm2, pidarticulo,
                   pidmarca, pidcla1, pidcla2));
            }



            return cadena.ToString();
        }

        /// <summary>
        /// Writes one tickets3devivasimpuestos INSERT with twenty values. impuesto is the only
        /// quoted and escaped value, while the ids and decimal amounts go in unquoted. The
        /// parameter basev fills tici_base. As in the other Base builders, columns and values are
        /// paired by position only.
        /// </summary>
        public string InsertTicketsDevIvasImpBase(int iddev, int idsucursal, int idterminal, int idimpuesto, string impuesto,
            int m2, decimal tipocambio, decimal basev, decimal traslado, decimal total, decimal basem1, decimal trasladom1, decimal totalm1, decimal basem2,
            decimal trasladom2, decimal totalm2, int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            var cadena = new StringBuilder();

            cadena.AppendLine("INSERT tickets3devivasimpuestos (");
            cadena.AppendLine("tici_id,");
            cadena.AppendLine("tici_idsucursal,");
            cadena.AppendLine("tici_idterminal,");
            cadena.AppendLine("tici_idimpuesto,");
            cadena.AppendLine("tici_impuesto,");
            cadena.AppendLine("tici_m2,");
            cadena.AppendLine("tici_tipocambio,");
            cadena.AppendLine("tici_base,");
            cadena.AppendLine("tici_traslado,");
            cadena.AppendLine("tici_total,");
            cadena.AppendLine("tici_basem1,");
            cadena.AppendLine("tici_trasladom1,");
            cadena.AppendLine("tici_totalm1,");
            cadena.AppendLine("tici_basem2,");
            cadena.AppendLine("tici_trasladom2,");
            cadena.AppendLine("tici_totalm2,");
            cadena.AppendLine("tici_idarticulo,");
            cadena.AppendLine("tici_idmarca,");
            cadena.AppendLine("tici_idcla1,");
            cadena.AppendLine("tici_idcla2");
            cadena.AppendLine(") VALUES (");


            cadena.AppendFormat("{0},{1}", iddev, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", idsucursal, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", idterminal, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", idimpuesto, Environment.NewLine);
            // A null impuesto becomes '' because EscaparSql returns null and the format writes
            // nothing for a null argument.
            cadena.AppendFormat("'{0}',{1}", EscaparSql(impuesto), Environment.NewLine);
            cadena.AppendFormat("{0},{1}", m2, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", tipocambio, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", basev, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", traslado, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", total, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", basem1, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", trasladom1, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", totalm1, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", basem2, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", trasladom2, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", totalm2, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", idarticulo, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", idmarca, Environment.NewLine);
            cadena.AppendFormat("{0},{1}", idcla1, Environment.NewLine);
            // idcla2 is the last value, so its format has no comma before the closing ');'.
            cadena.AppendFormat("{0}{1}", idcla2, Environment.NewLine);


            cadena.AppendLine(");");

            return cadena.ToString();
        }

        /// <summary>
        /// Returns DELETE text for tickets3devivasimpuestos rows matching tici_id, tici_idsucursal
        /// and tici_idterminal, ending with a newline. For 5, 2 and 1 the condition reads 'WHERE
        /// tici_id = 5 AND tici_idsucursal = 2 AND tici_idterminal = 1;'.
        /// </summary>
        public string BorrarTicketDevIvasImpSingle(int iddev, int idsucursal, int idterminal)
        {
            var cadena = new StringBuilder();
            cadena.AppendLine("DELETE FROM tickets3devivasimpuestos ");
            cadena.AppendFormat("WHERE tici_id = {0} ", iddev);
            cadena.AppendFormat("AND tici_idsucursal = {0} ", idsucursal);
            cadena.AppendFormat("AND tici_idterminal = {0};", idterminal).AppendLine();


            return cadena.ToString();
        }

        /// <summary>
        /// Reads tickets3devivasimpuestos rows for the three keys through ClassC.LeerDataTable and
        /// conex. The returned table carries the tici_ columns that
        /// InsertTicketDevIvasImp(DataTable) expects.
        /// </summary>
        public DataTable LeerTicketDevIvasImp(int iddev, int idsucursal, int idterminal, string conex)
        {
            var cadena = new StringBuilder();

            cadena.AppendLine("SELECT * ");
            cadena.AppendLine("FROM tickets3devivasimpuestos ");
            cadena.AppendFormat("WHERE tici_id = {0} ", iddev);
            cadena.AppendFormat("AND tici_idsucursal = {0} ", idsucursal);
            cadena.AppendFormat("AND tici_idterminal = {0};", idterminal).AppendLine();


            return ClassC.LeerDataTable(cadena.ToString(), conex);
        }

        /// <summary>
        /// Builds one INSERT per row of dtrets from its ticr_ columns by calling
        /// InsertTicketDevRetencionesBase. Unlike the tax loops, rows are walked only when
        /// this.ClassAb.DatatableWhithRows(dtrets) returns true. Otherwise the method returns an
        /// empty string.
        /// </summary>
        public string InsertTicketDevRetenciones(DataTable dtrets)
        {
            var cadena = new StringBuilder();
            if (this.ClassAb.DatatableWhithRows(dtrets))

            {
                foreach (DataRow dr in dtrets.Rows)
                {
                    // All twenty values, ticr_id included, come from the row. The retencion
                    // amounts sit where traslado sits in the tax rows, in plain, m1 and m2 form.
                    var pid = Convert.ToInt32(dr["ticr_id"]);
                    var pidsucursal = Convert.ToInt32(dr["ticr_idsucursal"]);
                    var pidterminal = Convert.ToInt32(dr["ticr_idterminal"]);
                    var pidimpuesto = Convert.ToInt32(dr["ticr_idimpuesto"]);
                    var pimpuesto = dr["ticr_impuesto"].ToString();
                    var pm2 = Convert.ToInt32(dr["ticr_m2"]);
                    var ptipocambio = Convert.ToDecimal(dr["ticr_tipocambio"]);
                    var pbase = Convert.ToDecimal(dr["ticr_base"]);
                    var pretencion = Convert.ToDecimal(dr["ticr_retencion"]);
                    var ptotal = Convert.ToDecimal(dr["ticr_total"]);
                    var pbasem1 = Convert.ToDecimal(dr["ticr_basem1"]);
                    var pretencionm1 = Convert.ToDecimal(dr["ticr_retencionm1"]);
                    var ptotalm1 = Convert.ToDecimal(dr["ticr_totalm1"]);
                    var pbasem2 = Convert.ToDecimal(dr["ticr_basem2"]);
                    var pretencionm2 = Convert.ToDecimal(dr["ticr_retencionm2"]);
                    var ptotalm2 = Convert.ToDecimal(dr["ticr_totalm2"]);
                    var pidarticulo = Convert.ToInt32(dr["ticr_idarticulo"]);
                    var pidmarca = Convert.ToInt32(dr["ticr_idmarca"]);
                    var pidcla1 = Convert.ToInt32(dr["ticr_idcla1"]);
                    var pidcla2 = Convert.ToInt32(dr["ticr_idcla2"]);


                    cadena.Append(this.InsertTicketDevRetencionesBase(pid, pidsucursal, pidterminal, pidimpuesto, pimpuesto,
                       pm2, ptipocambio, pbase, pretencion, ptotal, pbasem1, pretencionm1, ptotalm1, pbasem2, pretencionm2, ptotalm2, pidarticulo,
                       pidmarca, pidcla1, pidcla2));
                }
            }

            return cadena.ToString();

        }

        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString, which backslash-escapes quotes and other
        /// special characters so the text can sit inside the single quotes the builders add. A null
        /// value passes through as null. For it's the result is it\'s, which the builders write as
        /// 'it\'s'.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        #endregion
    }
}
