/*
 * Stores and reads line rows (quantities, codes, prices, discounts, taxes and customs data) in
 * conceptoscfdi, and ids with amounts in a scratch table, temporaltable, all through one
 * claseConexion helper. Writes build a SqlCommand with named parameters and return the Boolean
 * from EjecutarComandoSpeculum. Reads build a SELECT string and return a DataTable, string, int or
 * decimal from the matching Leer...Speculum call. Most edits and deletes find a row by det_idtemp,
 * whose next value LeerSiguienteIdTempDet computes from the current maximum. A second path returns
 * SQL text instead of running it: the Borrar...str methods and InsertConceptosCfdiBase each end
 * their statement with a semicolon and newline, so they can be joined into one script, as
 * BorrarConceptosCfdiTodo does.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public partial class claseSpeculum
    {
        /// <summary>
        /// One connection helper per claseSpeculum instance, used by every method here. Each method
        /// creates a new SqlCommand or SQL string without a connection and leaves executing or
        /// reading it to this object, so database access is changed in claseConexion, not in these
        /// methods.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        //insertar
        public Boolean InsertTablaTemporal(int idtemp,
            decimal cantdecimal, int cantentero)
        {

            // Adds one scratch row. temp_id may repeat, because LeerIdTablaTemporal sums
            // temp_decimal per id. AddWithValue takes each parameter's SQL type from its C# type,
            // here int, decimal and int.
            SqlCommand cmd = new SqlCommand("INSERT temporaltable " +
               "(temp_id, " +
               "temp_decimal, " +
               "temp_entero) " +
               "VALUES " +
               "(@temp_id, " +
               "@temp_decimal, " +
               "@temp_entero)");
               

            cmd.Parameters.AddWithValue("@temp_id", idtemp);
            cmd.Parameters.AddWithValue("@temp_decimal", cantdecimal);
            cmd.Parameters.AddWithValue("@temp_entero", cantentero);
            return ClassC.EjecutarComandoSpeculum(cmd);

        }

        //borrar
        public Boolean DeleteTablaTemporal()
        {

            // No WHERE clause, so it clears every id at once. Running it before a new round of
            // InsertTablaTemporal calls keeps earlier rows out of the sums that
            // LeerIdTablaTemporal returns.
            SqlCommand cmd = new SqlCommand("DELETE FROM temporaltable ");
                
            return ClassC.EjecutarComandoSpeculum(cmd);

        }

        public DataTable LeerIdTablaTemporal()
        {

            // Rows that share both temp_id and temp_entero collapse into one row with temp_decimal
            // summed, and the groups come back largest sum first. For stored rows (1, 2.5, 3), (1,
            // 1.5, 3) and (2, 5, 1), the result is (2, 5.0) and then (1, 4.0). Because temp_entero
            // is grouped on, one temp_id with two different temp_entero values gives two rows.
            // temp_entero itself is not selected.
            string sql = "SELECT ";
            sql += "temp_id, ";
            sql += "SUM(temp_decimal) AS temp_decimal ";
            sql += "FROM temporaltable ";

            sql += "GROUP BY ";
            sql += "temp_id, ";
            sql += "temp_entero ";

            sql += "ORDER BY ";
            // temp_decimal here is the SUM alias, which SQL Server resolves before the base column
            // in ORDER BY, so rows are ordered by their totals.
            sql += "temp_decimal DESC ";
                
            return ClassC.LeerTablaSpeculum(sql);

        }


        //genera la consulta sql para enviar a ejecutar
        public string BorrarConceptosCfdiTodo()
        {
            // Joins several DELETE statements into one script string and runs nothing. The
            // unfiltered conceptoscfdi delete comes first. Each piece has to end with its own
            // separator, as BorrarConceptosCfdistr does with a semicolon and newline, so plain
            // concatenation gives valid batch text.
            return string.Empty +
                    BorrarConceptosCfdistr() +
                    BorrarConceptosCfdiTrasladosstr() +
                    BorrarConceptosCfdiRetencionesstr() +
                    BorrarConceptosCfdiIvasImpuestosstr() +
                    BorrarConceptosCfdiPedimentosstr() +
                    BorrarConceptosCfdiRelacionadosStr();
        }

        //genera la consulta sql para enviar a ejecutar, se le da un id temporal
        public string BorrarConceptosCfdiTodo(int idtemp)
        {
            // The same script, with one det_idtemp passed to every piece. This overload joins five
            // pieces and has no BorrarConceptosCfdiRelacionadosStr call, so its output differs
            // from the parameterless version by that piece.
            return string.Empty +
                    BorrarConceptosCfdistr(idtemp) +
                    BorrarConceptosCfdiTrasladosstr(idtemp) +
                    BorrarConceptosCfdiRetencionesstr(idtemp) +
                    BorrarConceptosCfdiIvasImpuestosstr(idtemp) +
                    BorrarConceptosCfdiPedimentosstr(idtemp);
        }


        public Boolean InsertConceptosCfdi(string cantidad, string cantidad2,
            string codigo, string codigoalterno, string descripcion, string claveprodser,
            string claveum,int idobjetoimpuesto, string objetoimpuestoclave,
            string um, string um2, decimal costom1, decimal costom2,
            decimal margen, decimal descuentoporciento, decimal precioplano,
            decimal importeplano, decimal precio, decimal preciounitario, decimal importe,
            decimal importeunitario, decimal importesaldo, decimal descuento,
            decimal descuentounitario, decimal descuentoimporte,
            decimal descuentoimporteunitario, decimal ivass, decimal iepss,
            decimal retisr, decimal retiva, decimal retiep, int idarticulo,
            int idticket, int idsucursal, int idterminal, int idtemp, int posicion,
            string umaduana, string fraccionarancel, decimal cantidadaduana,
            decimal unitarioaduana, decimal valordolares, string trabajoextra,
            string manoobra, string pintura, string repuesto)
        {

            // Inserts one full row into conceptoscfdi with 46 named parameters, one per column,
            // and returns the helper's Boolean. The column list and the VALUES list must stay in
            // the same order, position for position. The parameter names are what tie each
            // argument to its placeholder. Quantities and codes are passed as strings, while
            // costs, prices, discounts, taxes and customs amounts are decimals.
            SqlCommand cmd = new SqlCommand("INSERT conceptoscfdi " +
                "(" + 
                "det_cantidad, " +
                "det_cantidad2, " +
                "det_codigo, " +
                "det_codigoalterno, " +
                "det_descripcion, " +
                "det_claveprodser, " +
                "det_claveum, " +
                "det_idobjetoimpuesto, " +
                "det_objetodeimpuestoclave, " +
                "det_um, " +
                "det_um2, " +
                "det_costom1, " +
                "det_costom2, " +
                "det_margen, " +
                "det_descuentoporciento, " +
                "det_precioplano, " +
                "det_importeplano, " +
                "det_precio, " +
                "det_preciounitario, " +
                "det_importe, " +
                "det_importeunitario, " +
                "det_importesaldo, " +
                "det_descuento, " +
                "det_descuentounitario, " +
                "det_descuentoimporte, " +
                "det_descuentoimporteunitario, " +
                "det_ivas, " +
                "det_ieps, " +
                "det_retisr, " +
                "det_retiva, " +
                "det_retiep, " +
                "det_idarticulo, " +
                "det_idticket, " +
                "det_idsucursal, " +
                "det_idterminal, " +
                "det_idtemp, " +
                "det_posicion, " +
                "det_umaduana, " +
                "det_fraccionarancel, " +
                "det_cantidadaduana, " +
                "det_unitarioaduana, " +
                "det_valordolares, " +
                "det_trabajoextra, " +
                "det_manoobra, " +
                "det_pintura, " +
                "det_repuesto" +
                ") VALUES (" +
                "@det_cantidad, " +
                "@det_cantidad2, " +
                "@det_codigo, " +
                "@det_codigoalterno, " +
                "@det_descripcion, " +
                "@det_claveprodser, " +
                "@det_claveum, " +
                "@det_idobjetoimpuesto, " +
                "@det_objetodeimpuestoclave, " +
                "@det_um, " +
                "@det_um2, " +
                "@det_costom1, " +
                "@det_costom2, " +
                "@det_margen, " +
                "@det_descuentoporciento, " +
                "@det_precioplano, " +
                "@det_importeplano, " +
                "@det_precio, " +
                "@det_preciounitario, " +
                "@det_importe, " +
                "@det_importeunitario, " +
                "@det_importesaldo, " +
                "@det_descuento, " +
                "@det_descuentounitario, " +
                "@det_descuentoimporte, " +
                "@det_descuentoimporteunitario, " +
                "@det_ivas, " +
                "@det_ieps, " +
                "@det_retisr, " +
                "@det_retiva, " +
                "@det_retiep, " +
                "@det_idarticulo, " +
                "@det_idticket, " +
                "@det_idsucursal, " +
                "@det_idterminal, " +
                "@det_idtemp, " +
                "@det_posicion, " +
                "@det_umaduana, " +
                "@det_fraccionarancel, " +
                "@det_cantidadaduana, " +
                "@det_unitarioaduana, " +
                "@det_valordolares, " +
                "@det_trabajoextra, " +
                "@det_manoobra, " +
                "@det_pintura, " +
                "@det_repuesto" +
                ")");

            cmd.Parameters.AddWithValue("@det_cantidad", cantidad);
            cmd.Parameters.AddWithValue("@det_cantidad2", cantidad2);
            cmd.Parameters.AddWithValue("@det_codigo", codigo);
            cmd.Parameters.AddWithValue("@det_codigoalterno", codigoalterno);
            cmd.Parameters.AddWithValue("@det_descripcion", descripcion);
            cmd.Parameters.AddWithValue("@det_claveprodser", claveprodser);
            cmd.Parameters.AddWithValue("@det_claveum", claveum);
            cmd.Parameters.AddWithValue("@det_idobjetoimpuesto", idobjetoimpuesto);
            // The argument objetoimpuestoclave feeds the column det_objetodeimpuestoclave. The
            // names differ, so match by parameter name when editing.
            cmd.Parameters.AddWithValue("@det_objetodeimpuestoclave", objetoimpuestoclave);
            cmd.Parameters.AddWithValue("@det_um", um);
            cmd.Parameters.AddWithValue("@det_um2", um2);
            cmd.Parameters.AddWithValue("@det_costom1", costom1);
            cmd.Parameters.AddWithValue("@det_costom2", costom2);
            cmd.Parameters.AddWithValue("@det_margen", margen);
            cmd.Parameters.AddWithValue("@det_descuentoporciento", descuentoporciento);
            cmd.Parameters.AddWithValue("@det_precioplano", precioplano);
            cmd.Parameters.AddWithValue("@det_importeplano", importeplano);
            cmd.Parameters.AddWithValue("@det_precio", precio);
            cmd.Parameters.AddWithValue("@det_preciounitario", preciounitario);
            cmd.Parameters.AddWithValue("@det_importe", importe);
            cmd.Parameters.AddWithValue("@det_importeunitario", importeunitario);
            cmd.Parameters.AddWithValue("@det_importesaldo", importesaldo);
            cmd.Parameters.AddWithValue("@det_descuento", descuento);
            cmd.Parameters.AddWithValue("@det_descuentounitario", descuentounitario);
            cmd.Parameters.AddWithValue("@det_descuentoimporte", descuentoimporte);
            cmd.Parameters.AddWithValue("@det_descuentoimporteunitario", descuentoimporteunitario);
            // The arguments ivass and iepss feed det_ivas and det_ieps. Keep these names in mind
            // when adding or moving a column.
            cmd.Parameters.AddWithValue("@det_ivas", ivass);
            cmd.Parameters.AddWithValue("@det_ieps", iepss);
            cmd.Parameters.AddWithValue("@det_retisr", retisr);
            cmd.Parameters.AddWithValue("@det_retiva", retiva);
            cmd.Parameters.AddWithValue("@det_retiep", retiep);
            cmd.Parameters.AddWithValue("@det_idarticulo", idarticulo);
            cmd.Parameters.AddWithValue("@det_idticket", idticket);
            cmd.Parameters.AddWithValue("@det_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@det_idterminal", idterminal);
            // det_idtemp is the value that the update, delete and single-row read methods here
            // filter on. LeerSiguienteIdTempDet gives one above the current maximum.
            cmd.Parameters.AddWithValue("@det_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@det_posicion", posicion);
            cmd.Parameters.AddWithValue("@det_umaduana", umaduana);
            cmd.Parameters.AddWithValue("@det_fraccionarancel", fraccionarancel);
            cmd.Parameters.AddWithValue("@det_cantidadaduana", cantidadaduana);
            cmd.Parameters.AddWithValue("@det_unitarioaduana", unitarioaduana);
            cmd.Parameters.AddWithValue("@det_valordolares", valordolares);
            cmd.Parameters.AddWithValue("@det_trabajoextra", trabajoextra);
            cmd.Parameters.AddWithValue("@det_manoobra", manoobra);
            cmd.Parameters.AddWithValue("@det_pintura", pintura);
            cmd.Parameters.AddWithValue("@det_repuesto", repuesto);

            // The command carries no connection of its own. Executing it and producing the Boolean
            // are left to the helper.
            return ClassC.EjecutarComandoSpeculum(cmd);

        }

        //duplica las comillas simples para que el texto quede dentro de la literal sql
        private static string EscaparComillasSql(string valor)
        {
            // Doubles each single quote so the text stays inside a quoted SQL literal. For
            // example, O'Ring becomes O''Ring and is written as 'O''Ring'. A null stays null, and
            // string.Format renders a null argument as an empty string, so that column receives ''
            // rather than NULL.
            return valor == null ? null : valor.Replace("'", "''");
        }

        public string InsertConceptosCfdiBase(string cantidad, string cantidad2,
            string codigo, string codigoalterno, string descripcion, string claveprodser,
            string claveum, int idobjetoimpuesto, string objetoimpuestoclave,
            string um, string um2, decimal costom1, decimal costom2,
            decimal margen, decimal descuentoporciento, decimal precioplano,
            decimal importeplano, decimal precio, decimal preciounitario, decimal importe,
            decimal importeunitario, decimal importesaldo, decimal descuento,
            decimal descuentounitario, decimal descuentoimporte,
            decimal descuentoimporteunitario, decimal ivass, decimal iepss,
            decimal retisr, decimal retiva, decimal retiep, int idarticulo,
            int idticket, int idsucursal, int idterminal, int idtemp, int posicion,
            string umaduana, string fraccionarancel, decimal cantidadaduana,
            decimal unitarioaduana, decimal valordolares, string trabajoextra,
            string manoobra, string pintura, string repuesto)
        {

            // Builds the same 46-column INSERT as InsertConceptosCfdi, but returns it as SQL text
            // for a batch script instead of executing it. Text arguments are wrapped in single
            // quotes and passed through EscaparComillasSql. Ints and decimals are written bare,
            // formatted by string.Format with the current culture. The statement ends with a
            // semicolon and Environment.NewLine, so it can follow the Borrar...str deletes in one
            // script. The placeholders {0} to {45} must keep matching the argument list, because
            // an index beyond the arguments makes string.Format throw FormatException.
            return string.Format("INSERT conceptoscfdi " +
                "(" +
                "det_cantidad, " +
                "det_cantidad2, " +
                "det_codigo, " +
                "det_codigoalterno, " +
                "det_descripcion, " +
                "det_claveprodser, " +
                "det_claveum, " +
                "det_idobjetoimpuesto, " +
                "det_objetodeimpuestoclave, " +
                "det_um, " +
                "det_um2, " +
                "det_costom1, " +
                "det_costom2, " +
                "det_margen, " +
                "det_descuentoporciento, " +
                "det_precioplano, " +
                "det_importeplano, " +
                "det_precio, " +
                "det_preciounitario, " +
                "det_importe, " +
                "det_importeunitario, " +
                "det_importesaldo, " +
                "det_descuento, " +
                "det_descuentounitario, " +
                "det_descuentoimporte, " +
                "det_descuentoimporteunitario, " +
                "det_ivas, " +
                "det_ieps, " +
                "det_retisr, " +
                "det_retiva, " +
                "det_retiep, " +
                "det_idarticulo, " +
                "det_idticket, " +
                "det_idsucursal, " +
                "det_idterminal, " +
                "det_idtemp, " +
                "det_posicion, " +
                "det_umaduana, " +
                "det_fraccionarancel, " +
                "det_cantidadaduana, " +
                "det_unitarioaduana, " +
                "det_valordolares, " +
                "det_trabajoextra, " +
                "det_manoobra, " +
                "det_pintura, " +
                "det_repuesto" +
                ") VALUES (" +
                "'{0}'," +
                "'{1}'," +
                "'{2}'," +
                "'{3}'," +
                "'{4}'," +
                "'{5}'," +
                "'{6}'," +
                "{7}," +
                "'{8}'," +
                "'{9}'," +
                "'{10}'," +
                "{11}," +
                "{12}," +
                "{13}," +
                "{14}," +
                "{15}," +
                "{16}," +
                "{17}," +
                "{18}," +
                "{19}," +
                "{20}," +
                "{21}," +
                "{22}," +
                "{23}," +
                "{24}," +
                "{25}," +
                "{26}," +
                "{27}," +
                "{28}," +
                "{29}," +
                "{30}," +
                "{31}," +
                "{32}," +
                "{33}," +
                "{34}," +
                "{35}," +
                "{36}," +
                "'{37}'," +
                "'{38}'," +
                "{39}," +
                "{40}," +
                "{41}," +
                "'{42}'," +
                "'{43}'," +
                "'{44}'," +
                "'{45}' " +
                ");" + Environment.NewLine,
                EscaparComillasSql(cantidad), EscaparComillasSql(cantidad2),
                EscaparComillasSql(codigo), EscaparComillasSql(codigoalterno),
                EscaparComillasSql(descripcion), EscaparComillasSql(claveprodser),
                EscaparComillasSql(claveum), idobjetoimpuesto, EscaparComillasSql(objetoimpuestoclave),
                EscaparComillasSql(um), EscaparComillasSql(um2), costom1, costom2,
                margen, descuentoporciento, precioplano,
                importeplano, precio, preciounitario, importe,
                importeunitario, importesaldo, descuento,
                descuentounitario, descuentoimporte,
                descuentoimporteunitario, ivass, iepss,
                retisr, retiva, retiep, idarticulo,
                idticket, idsucursal, idterminal, idtemp, posicion,
                EscaparComillasSql(umaduana), EscaparComillasSql(fraccionarancel), cantidadaduana,
                unitarioaduana, valordolares, EscaparComillasSql(trabajoextra),
                EscaparComillasSql(manoobra), EscaparComillasSql(pintura), EscaparComillasSql(repuesto));

        }



        /// <summary>
        /// Rewrites the editable fields and the margin of the rows with the given det_idtemp. The
        /// articulo argument goes into det_descripcion. Prices, importes and taxes are not written
        /// by this call. UpdateConceptosCfdiM1 and UpdateConceptosCfdiM2 set those.
        /// </summary>
        public Boolean UpdateConceptosCfdiModificarDet(int idtempnew, string cantidad, string cantidad2,
            string articulo, decimal margen, string trabajoextra,
            string manoobra, string pintura, string repuesto)
        {

            SqlCommand cmd = new SqlCommand("UPDATE conceptoscfdi SET " +
               "det_cantidad = @det_cantidad, " +
               "det_cantidad2 = @det_cantidad2, " +
               "det_descripcion = @det_descripcion, " +
               "det_margen = @det_margen, " +
               "det_trabajoextra = @det_trabajoextra, " +
               "det_manoobra = @det_manoobra, " +
               "det_pintura = @det_pintura, " +
               "det_repuesto = @det_repuesto " +
               "WHERE det_idtemp = @det_idtemp");

            // @det_idtemp is added first even though it comes last in the SQL. SqlClient binds by
            // name, so the order of the Add calls does not matter.
            cmd.Parameters.AddWithValue("@det_idtemp", idtempnew);
            cmd.Parameters.AddWithValue("@det_cantidad", cantidad);
            cmd.Parameters.AddWithValue("@det_cantidad2", cantidad2);
            cmd.Parameters.AddWithValue("@det_descripcion", articulo);
            cmd.Parameters.AddWithValue("@det_margen", margen);
            cmd.Parameters.AddWithValue("@det_trabajoextra", trabajoextra);
            cmd.Parameters.AddWithValue("@det_manoobra", manoobra);
            cmd.Parameters.AddWithValue("@det_pintura", pintura);
            cmd.Parameters.AddWithValue("@det_repuesto", repuesto);
            return ClassC.EjecutarComandoSpeculum(cmd);

        }

        /// <summary>
        /// A wider overload that also replaces the five discount columns and det_cantidadaduana in
        /// the same statement. Quantities, description, margin, discounts and the four text fields
        /// of a line therefore change together in one command.
        /// </summary>
        public Boolean UpdateConceptosCfdiModificarDet(int idtempnew, string cantidad, string cantidad2,
            string articulo, decimal margen, decimal descuentoporciento, decimal descuento,
            decimal descuentounitario,decimal descuentoimporte,decimal descuentoimporteunitario, decimal cantidadaduana,
            string trabajoextra, string manoobra, string pintura, string repuesto)
        {

            SqlCommand cmd = new SqlCommand("UPDATE conceptoscfdi SET " +
               "det_cantidad = @det_cantidad, " +
               "det_cantidad2 = @det_cantidad2, " +
               "det_descripcion = @det_descripcion, " +
               "det_margen = @det_margen, " +
               "det_descuentoporciento = @det_descuentoporciento, " +
               "det_descuento = @det_descuento, " +
               "det_descuentounitario = @det_descuentounitario, " +
               "det_descuentoimporte = @det_descuentoimporte, " +
               "det_descuentoimporteunitario = @det_descuentoimporteunitario, " +
               "det_cantidadaduana = @det_cantidadaduana, " +
               "det_trabajoextra = @det_trabajoextra, " +
               "det_manoobra = @det_manoobra, " +
               "det_pintura = @det_pintura, " +
               "det_repuesto = @det_repuesto " +
               "WHERE det_idtemp = @det_idtemp");

            cmd.Parameters.AddWithValue("@det_idtemp", idtempnew);
            cmd.Parameters.AddWithValue("@det_cantidad", cantidad);
            cmd.Parameters.AddWithValue("@det_cantidad2", cantidad2);
            cmd.Parameters.AddWithValue("@det_descripcion", articulo);
            cmd.Parameters.AddWithValue("@det_margen", margen);
            cmd.Parameters.AddWithValue("@det_descuentoporciento", descuentoporciento);
            cmd.Parameters.AddWithValue("@det_descuento", descuento);
            cmd.Parameters.AddWithValue("@det_descuentounitario", descuentounitario);
            cmd.Parameters.AddWithValue("@det_descuentoimporte", descuentoimporte);
            cmd.Parameters.AddWithValue("@det_descuentoimporteunitario", descuentoimporteunitario);
            cmd.Parameters.AddWithValue("@det_cantidadaduana", cantidadaduana);
            cmd.Parameters.AddWithValue("@det_trabajoextra", trabajoextra);
            cmd.Parameters.AddWithValue("@det_manoobra", manoobra);
            cmd.Parameters.AddWithValue("@det_pintura", pintura);
            cmd.Parameters.AddWithValue("@det_repuesto", repuesto);
            return ClassC.EjecutarComandoSpeculum(cmd);

        }

        /// <summary>
        /// Changes only det_margen and the five discount columns for one det_idtemp. Quantities,
        /// description and amounts keep their stored values.
        /// </summary>
        public Boolean UpdateConceptosCfdiModificarDet(int idtemp, decimal margen, decimal descuentoporciento,
            decimal descuento,decimal descuentounitario,decimal descuentoimporte,decimal descuentoimporteunitario)
        {

            SqlCommand cmd = new SqlCommand("UPDATE conceptoscfdi SET " +
               "det_margen = @det_margen, " +
               "det_descuentoporciento = @det_descuentoporciento, " +
               "det_descuento = @det_descuento, " +
               "det_descuentounitario = @det_descuentounitario, " +
               "det_descuentoimporte = @det_descuentoimporte, " +
               "det_descuentoimporteunitario = @det_descuentoimporteunitario " +
               "WHERE det_idtemp = @det_idtemp");

            cmd.Parameters.AddWithValue("@det_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@det_margen", margen);
            cmd.Parameters.AddWithValue("@det_descuentoporciento", descuentoporciento);
            cmd.Parameters.AddWithValue("@det_descuento", descuento);
            cmd.Parameters.AddWithValue("@det_descuentounitario", descuentounitario);
            cmd.Parameters.AddWithValue("@det_descuentoimporte", descuentoimporte);
            cmd.Parameters.AddWithValue("@det_descuentoimporteunitario", descuentoimporteunitario);
            return ClassC.EjecutarComandoSpeculum(cmd);

        }


        //actualizar la cantidad 1
        public Boolean UpdateConceptosCfdiModificarDet(int idtemp, string cantidad)
        {

            // Replaces only det_cantidad. det_cantidad2 and every amount column keep their stored
            // values, so any amounts tied to the new quantity need their own update call.
            SqlCommand cmd = new SqlCommand("UPDATE conceptoscfdi SET " +
               "det_cantidad = @det_cantidad " +
               "WHERE det_idtemp = @det_idtemp");

            cmd.Parameters.AddWithValue("@det_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@det_cantidad", cantidad);
            return ClassC.EjecutarComandoSpeculum(cmd);

        }

        public Boolean UpdateConceptosCfdiModificarDetClaveSat(int idtemp, string clavesat)
        {

            // Sets det_claveprodser on the rows selected by det_idtemp and changes no other
            // column.
            SqlCommand cmd = new SqlCommand("UPDATE conceptoscfdi SET " +
               "det_claveprodser = @det_claveprodser " +
               "WHERE det_idtemp = @det_idtemp");

            cmd.Parameters.AddWithValue("@det_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@det_claveprodser", clavesat);
            return ClassC.EjecutarComandoSpeculum(cmd);

        }

        public Boolean UpdateConceptosCfdiModificarDetClaveSatArt(int idarticulo, string clavesat)
        {

            // The same column, but filtered by det_idarticulo, so every row for that article
            // changes at once. If the article appears on three lines, all three get the new code.
            SqlCommand cmd = new SqlCommand("UPDATE conceptoscfdi SET " +
               "det_claveprodser = @det_claveprodser " +
               "WHERE det_idarticulo = @det_idarticulo");

            cmd.Parameters.AddWithValue("@det_idarticulo", idarticulo);
            cmd.Parameters.AddWithValue("@det_claveprodser", clavesat);
            return ClassC.EjecutarComandoSpeculum(cmd);

        }

        public Boolean UpdateConceptosCfdiModificarDetArticulo(int idtemp, string articulo)
        {

            // articulo is written to det_descripcion. This is the same column the wider
            // ModificarDet overloads set from their articulo argument.
            SqlCommand cmd = new SqlCommand("UPDATE conceptoscfdi SET " +
               "det_descripcion = @det_descripcion " +
               "WHERE det_idtemp = @det_idtemp");

            cmd.Parameters.AddWithValue("@det_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@det_descripcion", articulo);
            return ClassC.EjecutarComandoSpeculum(cmd);

        }



        public Boolean UpdateConceptosCfdiM1(int idtemp, decimal precio, decimal preciounitario,
            decimal importe, decimal importeunitario, decimal importesaldo, decimal ivas, decimal ieps,
            decimal unitarioaduana,decimal valordolares)
        {

            // Writes the amount columns for one line in one statement: the two prices, the two
            // importes, the balance, det_ivas, det_ieps and the two customs amounts. det_costom2
            // is left as stored, unlike in UpdateConceptosCfdiM2.
            SqlCommand cmd = new SqlCommand("UPDATE conceptoscfdi SET " +
               "det_precio = @det_precio, " +
               "det_preciounitario = @det_preciounitario, " +
               "det_importe = @det_importe, " +
               "det_importeunitario = @det_importeunitario, " +
               "det_importesaldo = @det_importesaldo, " +
               "det_ivas = @det_ivas, " +
               "det_ieps = @det_ieps, " +
               "det_unitarioaduana = @det_unitarioaduana, " +
               "det_valordolares = @det_valordolares " +
               "WHERE det_idtemp = @det_idtemp");

            cmd.Parameters.AddWithValue("@det_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@det_precio", precio);
            cmd.Parameters.AddWithValue("@det_preciounitario", preciounitario);
            cmd.Parameters.AddWithValue("@det_importe", importe);
            cmd.Parameters.AddWithValue("@det_importeunitario", importeunitario);
            cmd.Parameters.AddWithValue("@det_importesaldo", importesaldo);
            cmd.Parameters.AddWithValue("@det_ivas", ivas);
            cmd.Parameters.AddWithValue("@det_ieps", ieps);
            cmd.Parameters.AddWithValue("@det_unitarioaduana", unitarioaduana);
            cmd.Parameters.AddWithValue("@det_valordolares", valordolares);
            return ClassC.EjecutarComandoSpeculum(cmd);

        }


        public Boolean UpdateConceptosCfdiM2(int idtemp, decimal costom2, decimal precio, decimal preciounitario,
            decimal importe, decimal importeunitario, decimal importesaldo, decimal ivas, decimal ieps)
        {
            
            // Like UpdateConceptosCfdiM1, but it also stores det_costom2 and leaves
            // det_unitarioaduana and det_valordolares unchanged.
            SqlCommand cmd = new SqlCommand("UPDATE conceptoscfdi SET " +
               "det_costom2 = @det_costom2, " +
               "det_precio = @det_precio, " +
               "det_preciounitario = @det_preciounitario, " +
               "det_importe = @det_importe, " +
               "det_importeunitario = @det_importeunitario, " +
               "det_importesaldo = @det_importesaldo, " +
               "det_ivas = @det_ivas, " +
               "det_ieps = @det_ieps " +
               "WHERE det_idtemp = @det_idtemp");

            cmd.Parameters.AddWithValue("@det_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@det_costom2", costom2);
            cmd.Parameters.AddWithValue("@det_precio", precio);
            cmd.Parameters.AddWithValue("@det_preciounitario", preciounitario);
            cmd.Parameters.AddWithValue("@det_importe", importe);
            cmd.Parameters.AddWithValue("@det_importeunitario", importeunitario);
            cmd.Parameters.AddWithValue("@det_importesaldo", importesaldo);
            cmd.Parameters.AddWithValue("@det_ivas", ivas);
            cmd.Parameters.AddWithValue("@det_ieps", ieps);
            return ClassC.EjecutarComandoSpeculum(cmd);

        }


        public Boolean UpdateConceptosCfdi(int idtemp, decimal Retisr, decimal Retiva, decimal Retiep)
        {
    
            // Stores det_retisr, det_retiva and det_retiep for one det_idtemp. Other lines keep
            // theirs.
            SqlCommand cmd = new SqlCommand("UPDATE conceptoscfdi SET " +
               "det_retisr = @det_retisr, " +
               "det_retiva = @det_retiva, " +
               "det_retiep = @det_retiep " +
               "WHERE det_idtemp = @det_idtemp");

            cmd.Parameters.AddWithValue("@det_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@det_retisr", Retisr);
            cmd.Parameters.AddWithValue("@det_retiva", Retiva);
            cmd.Parameters.AddWithValue("@det_retiep", Retiep);
            return ClassC.EjecutarComandoSpeculum(cmd);

        }


        public Boolean UpdateConceptosCfdiResetRetenciones()
        {

            // No WHERE clause, so these three columns become 0 on every row. Running it after
            // UpdateConceptosCfdi would erase the per-line values just written, so it belongs
            // before them.
            SqlCommand cmd = new SqlCommand("UPDATE conceptoscfdi SET " +
               "det_retisr = 0, " +
               "det_retiva = 0, " +
               "det_retiep = 0 ");

            return ClassC.EjecutarComandoSpeculum(cmd);

        }


        //borrar
        //se usa precisamente, para iniciar la nueva inserción de datos
        public Boolean BorrarConceptosCfdi()
        {

            // Removes every row with no filter. It does the same work as the text that
            // BorrarConceptosCfdistr returns, but runs it at once.
            SqlCommand cmd = new SqlCommand("DELETE FROM conceptoscfdi");

            return ClassC.EjecutarComandoSpeculum(cmd);

        }


        //se usa precisamente, para iniciar la nueva inserción de datos
        public string BorrarConceptosCfdistr()
        {
            // Returns the unfiltered delete as text ending in a semicolon and newline, the first
            // piece of the BorrarConceptosCfdiTodo script.
            return "DELETE FROM conceptoscfdi;" + Environment.NewLine;
        }

        //se usa precisamente, para iniciar la nueva inserción de datos
        public string BorrarConceptosCfdistr(int idtemp)
        {
            // The idtemp int is concatenated into the text. For 7 the result is DELETE FROM
            // conceptoscfdi WHERE det_idtemp = 7; followed by Environment.NewLine.
            return "DELETE FROM conceptoscfdi WHERE det_idtemp = " + idtemp + ";" + Environment.NewLine;
        }

        //borrar
        //se usa precisamente, para iniciar la nueva inserción de datos
        public Boolean BorrarConceptosCfdi(int idtemp)
        {

            // The parameterized form of the filtered delete, run immediately rather than returned
            // as text. If no row has that det_idtemp, nothing is removed.
            SqlCommand cmd = new SqlCommand("DELETE FROM conceptoscfdi " +
                " WHERE det_idtemp = @det_idtemp");

            cmd.Parameters.AddWithValue("@det_idtemp", idtemp);
            return ClassC.EjecutarComandoSpeculum(cmd);

        }


        public DataTable LeerConceptosCfdi()
        {

            // Every column of every row in the table. There is no ORDER BY, so the row order is
            // whatever SQL Server returns.
            string sql = "SELECT * FROM conceptoscfdi";
            return ClassC.LeerTablaSpeculum(sql);

        }

        public DataTable LeerConceptosCfdi(int idtemp)
        {

            string sql = "SELECT * ";
            sql += "FROM conceptoscfdi ";
            // The int is appended directly, giving for example WHERE det_idtemp = 12. An id with
            // no row yields an empty result.
            sql += "WHERE det_idtemp = " + idtemp;
            return ClassC.LeerTablaSpeculum(sql);

        }

        public DataTable LeerConceptosCfdi(int idticket, int idsucursal, int idterminal)
        {

            string sql = "SELECT * ";
            sql += "FROM conceptoscfdi ";
            // All three values must match. For 15, 2 and 1 the text ends WHERE det_idticket = 15
            // AND det_idsucursal = 2 AND det_idterminal = 1. The leading space in each AND piece
            // keeps it separate from the number before it.
            sql += "WHERE det_idticket = " + idticket;
            sql += " AND det_idsucursal = " + idsucursal;
            sql += " AND det_idterminal = " + idterminal;
            return ClassC.LeerTablaSpeculum(sql);

        }

        public string LeerConceptosCfdiArticulo(int idtemp)
        {

            // Reads only det_descripcion for one det_idtemp. The single string value comes from
            // LeerStringSpeculum.
            string sql = "SELECT ";
            sql += "det_descripcion ";
            sql += " FROM conceptoscfdi ";
            sql += " WHERE det_idtemp = " + idtemp;
         
            return ClassC.LeerStringSpeculum(sql);

        }

        public int LeerSiguienteIdTempDet()
        {

            string sql = "SELECT ";
            // The next det_idtemp is the current maximum plus one, and ISNULL turns an empty
            // table's NULL into 0, so the first id is 1. With ids 3, 8 and 41 stored, the result
            // is 42, and gaps below the maximum are not reused. Nothing reserves the number, so a
            // row using it has to be inserted before the next call returns a different value.
            sql += " ISNULL(MAX(det_idtemp), 0) + 1 ";
            sql += " FROM conceptoscfdi ";

            return ClassC.LeerIntSpeculum(sql);
        }

        //leer subtotal
        public decimal LeerConceptosCfdiSubtotal()
        {

            string sql = "SELECT ";
            // Sums det_importeunitario over every row in the table, not over one ticket, since
            // there is no WHERE clause.
            sql += "SUM(det_importeunitario) AS det_importeunitario ";
            sql += "FROM conceptoscfdi";
            // Math.Round with two places uses its default to-even rule on midpoints: 10.125
            // becomes 10.12 and 10.135 becomes 10.14.
            return Math.Round(ClassC.LeerDecimalSpeculum(sql), 2);

        }

    }
}
