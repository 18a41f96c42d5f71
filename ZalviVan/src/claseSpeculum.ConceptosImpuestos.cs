/*
 * Reads and writes the working tables behind a CFDI being built: totals over conceptoscfdi, plus
 * insert, delete and read methods for the tax-link, traslados, retenciones, pedimentos,
 * relacionados and pagos tables. Most writes build a parameterized SqlCommand and return the bool
 * from ClassC.EjecutarComandoSpeculum. Reads build SELECT text for ClassC.LeerTablaSpeculum or
 * ClassC.LeerDecimalSpeculum. The methods ending in "str", "Str" or "Base" do not run anything.
 * They return SQL text ending in ";" and a newline, so a caller can join several into one batch.
 * Child rows belong to a concept through an idtemp column with the table's prefix, and quoted text
 * goes through EscaparTextoSpeculum first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseSpeculum
    {
        /// <summary>
        /// Sums det_descuentoimporteunitario over every row of conceptoscfdi, with no filter, so
        /// rows left from any concept are counted. The decimal is returned exactly as
        /// LeerDecimalSpeculum gives it, without the rounding that LeerConceptosCfdiTotalUsd
        /// applies.
        /// </summary>
        public decimal LeerConcepCfdiDescImportUnit()
        {
            string strQuery = "SELECT ";
            strQuery += "SUM(det_descuentoimporteunitario) AS det_descuentoimporteunitario ";
            strQuery += "FROM conceptoscfdi";
            return (ClassC.LeerDecimalSpeculum(strQuery));
        }

        /// <summary>
        /// Same pattern as LeerConcepCfdiDescImportUnit, but it totals det_descuentoimporte across
        /// the whole conceptoscfdi table and returns the sum unrounded.
        /// </summary>
        public decimal LeerConcepCfdiDescImporte()
        {
            string strQuery = "SELECT ";
            strQuery += "SUM(det_descuentoimporte) AS det_descuentoimporte ";
            strQuery += "FROM conceptoscfdi";
            return (ClassC.LeerDecimalSpeculum(strQuery));
        }

        /// <summary>
        /// Totals det_valordolares over all of conceptoscfdi, then rounds the sum to two decimals
        /// before returning it.
        /// </summary>
        public decimal LeerConceptosCfdiTotalUsd()
        {
            string strQuery = "SELECT ";
            strQuery += "SUM(det_valordolares) AS det_valordolares ";
            strQuery += "FROM conceptoscfdi";
            // Math.Round(decimal, 2) uses banker's rounding by default, so an exact midpoint goes
            // to the even digit. For example, 10.125 becomes 10.12 and 10.135 becomes 10.14, not
            // always up.
            return (Math.Round(ClassC.LeerDecimalSpeculum(strQuery), 2));
        }

        /// <summary>
        /// Inserta un registro de tabla conceptos cfdi ivas impuestos
        /// </summary>
        public bool InsertConceptosCfdiIvasImpuestos(int idtempnew, int idimpuesto)
        {
            // Adds one row linking a concept (idtempnew) to one tax id. Nothing here checks
            // whether the pair already exists, so two calls give two rows unless the table itself
            // rejects the repeat. Each repeat also appears again in the lists from
            // LeerConceptosCfdiIvasImpLista.
            SqlCommand sqlCommand1 = new SqlCommand(
                "INSERT conceptoscfdiivasimpuestos " +
                "(detai_idtemp, " +
                "detai_idimpuesto) " +
                "VALUES " +
                "(@detai_idtemp, " +
                "@detai_idimpuesto) ");

            // SqlClient matches these by name against the @ markers in the text, so the order of
            // the AddWithValue calls does not matter, but each name must match its marker exactly.
            sqlCommand1.Parameters.AddWithValue("@detai_idtemp", idtempnew);
            sqlCommand1.Parameters.AddWithValue("@detai_idimpuesto", idimpuesto);
            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary>Obtiene la sentencia de inserción para conceptos c fdi ivas impuestos</summary>
        public string InsertConceptosCfdiIvasImpuestosBase(int idtempnew, int idimpuesto)
        {
            // Text form of InsertConceptosCfdiIvasImpuestos, with both ints written straight into
            // the statement. For idtempnew 12 and idimpuesto 3 it yields "INSERT
            // conceptoscfdiivasimpuestos (detai_idtemp, detai_idimpuesto) VALUES ( 12,3); " plus a
            // newline. The trailing ";" and newline let the caller append several of these into
            // one script.
            return string.Format(
                "INSERT conceptoscfdiivasimpuestos " +
                "(detai_idtemp, " +
                "detai_idimpuesto) " +
                "VALUES " +
                "( " +
                "{0}," +
                "{1}" +
                "); " +
                Environment.NewLine, idtempnew, idimpuesto);
        }

        /// <summary>Borra todos los registros de la tabla conceptos cfdi ivas impuestos</summary>
        public bool BorrarConceptosCfdiIvasImpuestos()
        {
            // Removes every link row for every concept. The overload taking idtempnew removes only
            // one concept's rows.
            SqlCommand sqlCommand1 = new SqlCommand(
                "DELETE FROM conceptoscfdiivasimpuestos");

            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary>Obtiene el query de borrado de todos los registros de la tabla conceptos cfdi ivas impuestos</summary>
        public string BorrarConceptosCfdiIvasImpuestosstr()
        {
            // Text counterpart of the parameterless BorrarConceptosCfdiIvasImpuestos. It is
            // returned for batching, not executed here.
            return "DELETE FROM conceptoscfdiivasimpuestos;" + Environment.NewLine;
        }

        /// <summary>
        /// Borra los registros de conceptoscfdiivasimpuestos por idtemp
        /// </summary>
        public bool BorrarConceptosCfdiIvasImpuestos(int idtempnew)
        {
            // Deletes only the link rows whose detai_idtemp equals idtempnew; other concepts' rows
            // stay. If no row matches, the statement simply deletes nothing.
            SqlCommand sqlCommand1 = new SqlCommand(
                "DELETE FROM conceptoscfdiivasimpuestos " +
                " WHERE detai_idtemp = @detai_idtemp");

            sqlCommand1.Parameters.AddWithValue("@detai_idtemp", idtempnew);
            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary>Obtiene el query de borrado de conceptos c fdi ivas impuestos</summary>
        public string BorrarConceptosCfdiIvasImpuestosstr(int idtemp)
        {
            // Text counterpart of the per-concept delete. For idtemp 12 it returns "DELETE FROM
            // conceptoscfdiivasimpuestos WHERE detai_idtemp = 12;" followed by a newline.
            return "DELETE FROM conceptoscfdiivasimpuestos WHERE detai_idtemp = " + idtemp.ToString() + ";" + Environment.NewLine;
        }

        /// <summary>
        /// Lee la tabla conceptos cfdi ivas impuestos
        /// </summary>
        public DataTable LeerConceptosCfdiIvasImpuestos()
        {
            // Loads the whole link table. A table with this shape, holding detai_idtemp and
            // detai_idimpuesto, is what the LeerConceptosCfdiIvasImpLista overload taking
            // dtImpuestos filters in memory.
            string strQuery = "SELECT * ";
            strQuery += "FROM conceptoscfdiivasimpuestos ";
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Lee la información de ivas impuestos por idtemp
        /// </summary>
        public DataTable LeerConceptosCfdiIvasImpuestos(int idtempnew)
        {
            string strQuery = "SELECT * ";
            strQuery += "FROM conceptoscfdiivasimpuestos ";
            // The int id is turned into a numeric literal in the WHERE clause, so the text holds
            // digits, and a sign if negative.
            strQuery += "WHERE detai_idtemp = " + idtempnew.ToString();
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Regresa una lista de ivas dependiendo del idtemp
        /// </summary>
        public string LeerConceptosCfdiIvasImpLista(int idtemp)
        {
            // The list is seeded with "0", so the result is never empty. A concept with link rows
            // for tax ids 3 and 7 gives "0,3,7", and a concept with no rows gives just "0".
            string strivatranslist = "0";
            // Runs one database query per call. To build lists for many idtemp values, the
            // overload that takes a preloaded DataTable avoids a query for each one.
            var rowivatran = LeerConceptosCfdiIvasImpuestos(idtemp);

            foreach (DataRow row in rowivatran.Rows)
            {
                // Convert.ToInt32 throws InvalidCastException if the column holds DBNull. A row
                // without a tax id therefore stops the whole list instead of being skipped.
                int idimpuesto = Convert.ToInt32(row["detai_idimpuesto"]);
                strivatranslist = strivatranslist + "," + idimpuesto.ToString();
            }

            return strivatranslist;
        }

        /// <summary>
        /// Builds the same "0,id,id..." string as the single-argument overload, but filters a
        /// DataTable the caller has already loaded instead of querying the database. dtImpuestos
        /// must contain detai_idtemp and detai_idimpuesto columns, and duplicate rows produce
        /// duplicate ids, for example "0,3,3".
        /// </summary>
        public string LeerConceptosCfdiIvasImpLista(int idtemp, DataTable dtImpuestos)
        {
            string strivatranslist = "0";
            // DataTable.Select takes a filter expression such as "detai_idtemp = 12" and returns a
            // DataRow array in the table's current row order. If nothing matches, the array is
            // empty and the method returns "0".
            var result = dtImpuestos
                .Select("detai_idtemp = " + idtemp.ToString());

            foreach (DataRow row in result)
            {
                int idimpuesto = Convert.ToInt32(row["detai_idimpuesto"]);
                strivatranslist = strivatranslist + "," + idimpuesto.ToString();
            }

            return strivatranslist;
        }

        /// <summary>
        /// Inserta los datos en la tabla conceptoscfditraslados
        /// </summary>
        public bool InsertConceptosCfdiTraslados(int IdTemp, decimal Importe, string Tasa, string TasaoCuota, string TipoFactor, int IdImpuesto,
            string ClaveImpuesto, string Descripcion, decimal BaseImporte, string TasaFactorImpuesto)
        {
            // Stores one transferred-tax line for a concept. Importe and BaseImporte are decimals.
            // Tasa, TasaoCuota, TipoFactor and TasaFactorImpuesto are strings kept exactly as
            // passed, with no parsing or validation here. Those string columns are what
            // LeerConceptosCfdiTras later matches on text equality.
            SqlCommand sqlCommand1 = new SqlCommand(
                "INSERT conceptoscfditraslados " +
                "(tra_idtemp, " +
                "tra_importe, " +
                "tra_tasa, " +
                "tra_tasaocuota, " +
                "tra_tipofactor, " +
                "tra_idimpuesto, " +
                "tra_claveimpuesto, " +
                "tra_descripcion, " +
                "tra_base, " +
                "tra_tasafactorimpuesto) " +
                "VALUES " +
                "(@tra_idtemp, " +
                "@tra_importe, " +
                "@tra_tasa, " +
                "@tra_tasaocuota, " +
                "@tra_tipofactor, " +
                "@tra_idimpuesto, " +
                "@tra_claveimpuesto, " +
                "@tra_descripcion, " +
                "@tra_base, " +
                "@tra_tasafactorimpuesto) ");

            // AddWithValue infers the SQL type from the .NET type: int gives an int parameter,
            // decimal gives decimal, and string gives nvarchar.
            sqlCommand1.Parameters.AddWithValue("@tra_idtemp", IdTemp);
            sqlCommand1.Parameters.AddWithValue("@tra_importe", Importe);
            sqlCommand1.Parameters.AddWithValue("@tra_tasa", Tasa);
            sqlCommand1.Parameters.AddWithValue("@tra_tasaocuota", TasaoCuota);
            sqlCommand1.Parameters.AddWithValue("@tra_tipofactor", TipoFactor);
            sqlCommand1.Parameters.AddWithValue("@tra_idimpuesto", IdImpuesto);
            sqlCommand1.Parameters.AddWithValue("@tra_claveimpuesto", ClaveImpuesto);
            sqlCommand1.Parameters.AddWithValue("@tra_descripcion", Descripcion);
            sqlCommand1.Parameters.AddWithValue("@tra_base", BaseImporte);
            sqlCommand1.Parameters.AddWithValue("@tra_tasafactorimpuesto", TasaFactorImpuesto);
            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary> borraconceptoscfditraslados</summary>
        public bool BorrarConceptosCfdiTraslados()
        {
            // Deletes every traslados row for all concepts.
            SqlCommand sqlCommand1 = new SqlCommand(
                "DELETE FROM conceptoscfditraslados");

            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        public string BorrarConceptosCfdiTrasladosstr()
        {
            // Text form of the full delete, ending in ";" and a newline for batching.
            return "DELETE FROM conceptoscfditraslados;" + Environment.NewLine;
        }

        public string BorrarConceptosCfdiTrasladosstr(int idtemp)
        {
            // Per-concept delete text. For idtemp 5 it gives "DELETE FROM conceptoscfditraslados
            // WHERE tra_idtemp = 5;" plus a newline.
            return "DELETE FROM conceptoscfditraslados WHERE tra_idtemp = " + idtemp.ToString() + ";" + Environment.NewLine;
        }

        /// <summary>
        /// Borrar registro de la tabla conceptos cfdi trasladados
        /// </summary>
        public bool BorrarConceptosCfdiTraslados(int idtempnew)
        {
            // Executed form of the per-concept delete, taking tra_idtemp as a parameter instead of
            // inlining it.
            SqlCommand sqlCommand1 = new SqlCommand(
                "DELETE FROM conceptoscfditraslados " +
                " WHERE tra_idtemp = @tra_idtemp");

            sqlCommand1.Parameters.AddWithValue("@tra_idtemp", idtempnew);
            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary>
        /// Lee la tabla conceptos cfdi trasladados
        /// </summary>
        public DataTable LeerConceptosCfdiTraslados()
        {
            // Returns every traslados row across all concepts.
            string strQuery = "SELECT * ";
            strQuery += "FROM conceptoscfditraslados;";
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Lee la información de tabla trasladados por idtemp
        /// </summary>
        public DataTable LeerConceptosCfdiTraslados(int idtempnew)
        {
            string strQuery = "SELECT * ";
            strQuery += "FROM conceptoscfditraslados ";
            // Keeps only the rows of one concept. An unknown idtempnew gives an empty table, not
            // an error from this code.
            strQuery += "WHERE tra_idtemp = " + idtempnew.ToString();
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Lee la tabla conceptos cfdi trasladados
        /// </summary>
        public DataTable LeerConceptosCfdiTrasladosDistintos()
        {
            // DISTINCT covers only the seven descriptive columns, not tra_idtemp, tra_importe or
            // tra_base. For example, two concepts that both carry the same tax id, type, rate and
            // description at different amounts collapse into one row, so the result lists tax
            // kinds, not amounts.
            string strQuery = "SELECT DISTINCT ";
            strQuery += "tra_idimpuesto, ";
            strQuery += "tra_tasa, ";
            strQuery += "tra_tasaocuota, ";
            strQuery += "tra_tipofactor, ";
            strQuery += "tra_claveimpuesto, ";
            strQuery += "tra_tasafactorimpuesto, ";
            strQuery += "tra_descripcion ";
            strQuery += "FROM conceptoscfditraslados;";
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Lee la información de tabla trasladados por idtemp
        /// </summary>
        public DataTable LeerConceptosCfdiTrasladosDistintos(int idtempnew)
        {
            // Same distinct projection limited to one concept. Repeated rows for the same tax
            // within that concept still come back once.
            string strQuery = "SELECT DISTINCT ";
            strQuery += "tra_idimpuesto, ";
            strQuery += "tra_tasa, ";
            strQuery += "tra_tasaocuota, ";
            strQuery += "tra_tipofactor, ";
            strQuery += "tra_claveimpuesto, ";
            strQuery += "tra_tasafactorimpuesto, ";
            strQuery += "tra_descripcion ";
            strQuery += "FROM conceptoscfditraslados ";
            strQuery += "WHERE tra_idtemp = " + idtempnew.ToString();
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Lee la info como parámetro op a varios columnas
        /// </summary>
        public DataTable LeerConceptosCfdiTras(string Clave, string Factor, string Tasa, string Tasafactorimpuesto)
        {
            // Returns every traslados row, from any concept, whose four text fields all equal the
            // given values exactly. Each value is escaped and wrapped in single quotes, so a Tasa
            // of "a'b" is sent as 'a''b'. A null argument escapes to null, concatenates as an
            // empty string and is compared against ''.
            string strQuery = "SELECT * ";
            strQuery += "FROM conceptoscfditraslados ";
            strQuery += "WHERE tra_claveimpuesto = '" + EscaparTextoSpeculum(Clave) + "'";
            strQuery += " AND tra_tipofactor = '" + EscaparTextoSpeculum(Factor) + "'";
            strQuery += " AND tra_tasaocuota = '" + EscaparTextoSpeculum(Tasa) + "'";
            strQuery += " AND tra_tasafactorimpuesto = '" + EscaparTextoSpeculum(Tasafactorimpuesto) + "'";
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Inserta los datos en la tabla conceptoscfdiretenciones
        /// </summary>
        public bool InsertConceptosCfdiRetenciones(int IdTemp, decimal Importe, string Tasa, string TasaoCuota, string TipoFactor, int IdImpuesto,
            string ClaveImpuesto, string Descripcion, decimal BaseImporte, string TasaFactorImpuesto)
        {
            // Mirror of InsertConceptosCfdiTraslados for withheld taxes: the same ten values go
            // into conceptoscfdiretenciones under the ret_ prefix. The column list, the @ markers
            // and the AddWithValue names must stay in step, or the command fails on a missing
            // parameter.
            SqlCommand sqlCommand1 = new SqlCommand(
                "INSERT conceptoscfdiretenciones " +
                "(ret_idtemp, " +
                "ret_importe, " +
                "ret_tasa, " +
                "ret_tasaocuota, " +
                "ret_tipofactor, " +
                "ret_idimpuesto, " +
                "ret_claveimpuesto, " +
                "ret_descripcion, " +
                "ret_base, " +
                "ret_tasafactorimpuesto) " +
                "VALUES " +
                "(@ret_idtemp, " +
                "@ret_importe, " +
                "@ret_tasa, " +
                "@ret_tasaocuota, " +
                "@ret_tipofactor, " +
                "@ret_idimpuesto, " +
                "@ret_claveimpuesto, " +
                "@ret_descripcion, " +
                "@ret_base, " +
                "@ret_tasafactorimpuesto)");

            sqlCommand1.Parameters.AddWithValue("@ret_idtemp", IdTemp);
            sqlCommand1.Parameters.AddWithValue("@ret_importe", Importe);
            sqlCommand1.Parameters.AddWithValue("@ret_tasa", Tasa);
            sqlCommand1.Parameters.AddWithValue("@ret_tasaocuota", TasaoCuota);
            sqlCommand1.Parameters.AddWithValue("@ret_tipofactor", TipoFactor);
            sqlCommand1.Parameters.AddWithValue("@ret_idimpuesto", IdImpuesto);
            sqlCommand1.Parameters.AddWithValue("@ret_claveimpuesto", ClaveImpuesto);
            sqlCommand1.Parameters.AddWithValue("@ret_descripcion", Descripcion);
            sqlCommand1.Parameters.AddWithValue("@ret_base", BaseImporte);
            sqlCommand1.Parameters.AddWithValue("@ret_tasafactorimpuesto", TasaFactorImpuesto);
            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary> borraconceptoscfdretenciones</summary>
        public bool BorrarConceptosCfdiRetenciones()
        {
            // Deletes every retenciones row for all concepts.
            SqlCommand sqlCommand1 = new SqlCommand(
                "DELETE FROM conceptoscfdiretenciones");

            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary>
        /// Text form of the full retenciones delete, returned for batching.
        /// </summary>
        public string BorrarConceptosCfdiRetencionesstr()
        {
            return "DELETE FROM conceptoscfdiretenciones;" + Environment.NewLine;
        }

        /// <summary>
        /// Per-concept retenciones delete text. For idtemp 5 it gives "DELETE FROM
        /// conceptoscfdiretenciones WHERE ret_idtemp = 5;" plus a newline.
        /// </summary>
        public string BorrarConceptosCfdiRetencionesstr(int idtemp)
        {
            return "DELETE FROM conceptoscfdiretenciones WHERE ret_idtemp = " + idtemp.ToString() + ";" + Environment.NewLine;
        }

        /// <summary>
        /// Borrar registro de la tabla conceptos cfdi retenciones
        /// </summary>
        public bool BorrarConceptosCfdiRetenciones(int idtempnew)
        {
            // Executed per-concept delete, with ret_idtemp passed as a parameter.
            SqlCommand sqlCommand1 = new SqlCommand(
                "DELETE FROM conceptoscfdiretenciones " +
                " WHERE ret_idtemp = @ret_idtemp");

            sqlCommand1.Parameters.AddWithValue("@ret_idtemp", idtempnew);
            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary>
        /// Lee la tabla conceptos cfdi retenciones
        /// </summary>
        public DataTable LeerConceptosCfdiRetenciones()
        {
            // Returns all retenciones rows across every concept.
            string strQuery = "SELECT * ";
            strQuery += "FROM conceptoscfdiretenciones;";
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Lee la información de tabla retenciones por idtemp
        /// </summary>
        public DataTable LeerConceptosCfdiRetenciones(int idtemp)
        {
            // Rows of a single concept, with idtemp inlined as a number.
            string strQuery = "SELECT * ";
            strQuery += "FROM conceptoscfdiretenciones ";
            strQuery += "WHERE ret_idtemp = " + idtemp.ToString();
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Lee la tabla conceptos cfdi retenciones
        /// </summary>
        public DataTable LeerConceptosCfdiRetencionesDistintos()
        {
            // Distinct tax kinds across all withholdings. Amounts, bases and idtemp are left out
            // of the projection, so equal tax kinds from different concepts give one row.
            string strQuery = "SELECT DISTINCT ";
            strQuery += "ret_idimpuesto, ";
            strQuery += "ret_tasa, ";
            strQuery += "ret_tasaocuota, ";
            strQuery += "ret_tipofactor, ";
            strQuery += "ret_claveimpuesto, ";
            strQuery += "ret_tasafactorimpuesto, ";
            strQuery += "ret_descripcion ";
            strQuery += "FROM conceptoscfdiretenciones;";
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Lee la información de tabla retenciones por idtemp
        /// </summary>
        public DataTable LeerConceptosCfdiRetencionesDistintos(int idtemp)
        {
            // Distinct withholding tax kinds for one concept only.
            string strQuery = "SELECT DISTINCT ";
            strQuery += "ret_idimpuesto, ";
            strQuery += "ret_tasa, ";
            strQuery += "ret_tasaocuota, ";
            strQuery += "ret_tipofactor, ";
            strQuery += "ret_claveimpuesto, ";
            strQuery += "ret_tasafactorimpuesto, ";
            strQuery += "ret_descripcion ";
            strQuery += "FROM conceptoscfdiretenciones ";
            strQuery += "WHERE ret_idtemp = " + idtemp.ToString();
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Lee la info como parámetro op a varios columnas
        /// </summary>
        public DataTable LeerConceptosCfdiRet(string Clave, string Factor, string Tasa, string Tasafactorimpuesto)
        {
            // Exact four-field text match over conceptoscfdiretenciones from every concept. It
            // escapes and quotes the values the same way as LeerConceptosCfdiTras, so null
            // arguments become comparisons against ''.
            string strQuery = "SELECT * ";
            strQuery += "FROM conceptoscfdiretenciones ";
            strQuery += "WHERE ret_claveimpuesto = '" + EscaparTextoSpeculum(Clave) + "'";
            strQuery += " AND ret_tipofactor = '" + EscaparTextoSpeculum(Factor) + "'";
            strQuery += " AND ret_tasaocuota = '" + EscaparTextoSpeculum(Tasa) + "'";
            strQuery += " AND ret_tasafactorimpuesto = '" + EscaparTextoSpeculum(Tasafactorimpuesto) + "'";
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Regresa la lista de impuestos por idtemp
        /// </summary>
        public string LeerConceptosCfdiRetLista(int idtemp, DataTable dtRetenciones)
        {
            // Builds the withholding counterpart of the tax-id list from a preloaded table with
            // ret_idtemp and ret_idimpuesto columns. Rows for tax ids 1 and 2 under idtemp 8 give
            // "0,1,2", and no matching rows give "0". A DBNull ret_idimpuesto makes
            // Convert.ToInt32 throw.
            string strivatranslist = "0";
            var result = dtRetenciones
                .Select("ret_idtemp = " + idtemp.ToString());

            foreach (DataRow row in result)
            {
                int idimpuesto = Convert.ToInt32(row["ret_idimpuesto"]);
                strivatranslist = strivatranslist + "," + idimpuesto.ToString();
            }

            return strivatranslist;
        }

        /// <summary>
        /// Inserta un registro de tabla conceptos cfdi pedimentos
        /// </summary>
        public bool InsertConceptosPedimentos(int IdTemp, int IdArticuloPedimento, string Pedimento, decimal Cantidad)
        {
            // Records one pedimento line for a concept: the article-pedimento id, the pedimento
            // text and a decimal quantity. It is executed immediately with parameters.
            SqlCommand sqlCommand1 = new SqlCommand(
                "INSERT conceptoscfdipedimentos " +
                "(ped_idtemp, " +
                "ped_idartped, " +
                "ped_pedimento, " +
                "ped_cantidad) " +
                "VALUES " +
                "(@ped_idtemp, " +
                "@ped_idartped, " +
                "@ped_pedimento, " +
                "@ped_cantidad)");

            sqlCommand1.Parameters.AddWithValue("@ped_idtemp", IdTemp);
            sqlCommand1.Parameters.AddWithValue("@ped_idartped", IdArticuloPedimento);
            sqlCommand1.Parameters.AddWithValue("@ped_pedimento", Pedimento);
            sqlCommand1.Parameters.AddWithValue("@ped_cantidad", Cantidad);
            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary>Obtiene la sentencia de inserción para conceptos pedimentos</summary>
        public string InsertConceptosPedimentosBase(int IdTemp, int IdArticuloPedimento, string Pedimento, decimal Cantidad)
        {
            // Text form of InsertConceptosPedimentos. The two ints and Cantidad are formatted by
            // string.Format. Pedimento is the only quoted value, so it alone goes through
            // EscaparTextoSpeculum. A Pedimento of "A'1" is written as 'A''1'. A null Pedimento
            // stays null after escaping, string.Format prints it as empty, and the statement
            // inserts ''.
            return string.Format(
                "INSERT conceptoscfdipedimentos " +
                "(ped_idtemp, " +
                "ped_idartped, " +
                "ped_pedimento, " +
                "ped_cantidad) " +
                "VALUES " +
                "( " +
                "{0}," +
                "{1}," +
                "'{2}'," +
                "{3}" +
                "); " +
                Environment.NewLine, IdTemp, IdArticuloPedimento, EscaparTextoSpeculum(Pedimento), Cantidad);
        }

        /// <summary>Borra todos los registros de la tabla conceptos pedimentos</summary>
        public bool BorrarConceptosCfdiPedimentos()
        {
            // Clears conceptoscfdipedimentos for every concept.
            SqlCommand sqlCommand1 = new SqlCommand(
                "DELETE FROM conceptoscfdipedimentos");

            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary>Obtiene el query de borrado de todos los registros de la tabla conceptos pedimentos</summary>
        public string BorrarConceptosCfdiPedimentosstr()
        {
            // Text form of the full pedimentos delete.
            return "DELETE FROM conceptoscfdipedimentos;" + Environment.NewLine;
        }

        /// <summary>Obtiene el query de borrado de conceptos pedimentos</summary>
        public string BorrarConceptosCfdiPedimentosstr(int idtemp)
        {
            // Per-concept pedimentos delete text, ending in ";" and a newline.
            return "DELETE FROM conceptoscfdipedimentos WHERE ped_idtemp = " + idtemp.ToString() + ";" + Environment.NewLine;
        }

        /// <summary>
        /// Borra los registros de conceptoscfdipedimentos por idtemp
        /// </summary>
        public bool BorrarConceptosCfdiPedimentos(int idtempnew)
        {
            // Executed per-concept delete, with ped_idtemp passed as a parameter.
            SqlCommand sqlCommand1 = new SqlCommand(
                "DELETE FROM conceptoscfdipedimentos " +
                " WHERE ped_idtemp = @ped_idtemp");

            sqlCommand1.Parameters.AddWithValue("@ped_idtemp", idtempnew);

            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary>
        /// Lee la tabla conceptos cfdi pedimentos
        /// </summary>
        public DataTable LeerConceptosCfdiPedimentos()
        {
            // Returns every pedimentos row.
            string strQuery = "SELECT * FROM conceptoscfdipedimentos";
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Lee la información de pedimentos por idtemp
        /// </summary>
        public DataTable LeerConceptosCfdiPedimentos(int IdTemp)
        {
            // Pedimentos of one concept. IdTemp is inlined as a numeric literal.
            string strQuery = "SELECT * ";
            strQuery += "FROM conceptoscfdipedimentos ";
            strQuery += "WHERE ped_idtemp = " + IdTemp.ToString();
            return (ClassC.LeerTablaSpeculum(strQuery));
        }

        /// <summary>
        /// Inserta los datos en la tabla conceptoscfdirelacionados
        /// </summary>
        public bool InsertConceptosCfdiRelacionados(string Folio, string Uuid, int IdTipoRelacion,
            string TipoRelacion, string TipoRelacionClave)
        {
            // Related-document rows are not tied to an idtemp. Each row holds a folio, a UUID and
            // the relation type as an id, a text and a key. That is why this group has only
            // whole-table delete and read methods.
            SqlCommand sqlCommand1 = new SqlCommand(
                "INSERT conceptoscfdirelacionados " +
                "(cfdr_folio, " +
                "cfdr_uuid, " +
                "cfdr_idtiporelacion, " +
                "cfdr_tiporelacion, " +
                "cfdr_tiporelacionclave) " +
                "VALUES " +
                "(@cfdr_folio, " +
                "@cfdr_uuid, " +
                "@cfdr_idtiporelacion, " +
                "@cfdr_tiporelacion, " +
                "@cfdr_tiporelacionclave)");

            sqlCommand1.Parameters.AddWithValue("@cfdr_folio", Folio);
            sqlCommand1.Parameters.AddWithValue("@cfdr_uuid", Uuid);
            sqlCommand1.Parameters.AddWithValue("@cfdr_idtiporelacion", IdTipoRelacion);
            sqlCommand1.Parameters.AddWithValue("@cfdr_tiporelacion", TipoRelacion);
            sqlCommand1.Parameters.AddWithValue("@cfdr_tiporelacionclave", TipoRelacionClave);
            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary> borraconceptoscfdirelacionados</summary>
        public bool BorrarConceptosCfdiRelacionados()
        {
            // Deletes every related-document row. No per-folio delete exists in this group.
            SqlCommand sqlCommand1 = new SqlCommand(
                "DELETE FROM conceptoscfdirelacionados");

            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary>
        /// Text form of the related-document delete, for batching.
        /// </summary>
        public string BorrarConceptosCfdiRelacionadosStr()
        {
            return "DELETE FROM conceptoscfdirelacionados;" + Environment.NewLine;
        }

        /// <summary>
        /// Lee la tabla conceptos cfdi relacionados
        /// </summary>
        public DataTable LeerConceptosCfdiRelacionados()
        {
            // Returns all related-document rows, unfiltered.
            string strQuery = "SELECT * FROM conceptoscfdirelacionados";
            return (ClassC.LeerTablaSpeculum(strQuery));
        }
        #region CFDI Complementos Pago

        /// <summary>
        /// First of the two writes for a payment row. It inserts the payment data under idtemp:
        /// date, amount, currency, payment method, exchange rate, account, bank and payment-chain
        /// fields. The header and party columns are filled later by UpdateConceptosCfdiPagoM.
        /// </summary>
        public bool InsertConceptosCfdiPagoM(int idtemp, DateTime FechaPago, decimal monto, int idmonedap, string monedap, string monedapclave, int idformapagop,
                            string formapagop, string formapagopclave, string referenciacuenta, decimal tipocambiop, string numerooperacion,
                            string rfcemisorctaord, string nombancoordext, string ctaordenante, string rfcemisorctaben, string ctabeneficiario,
                            string tipocadenapago, string tipocadenapagoclave, string certpago, string cadenapago, string sellopago)
        {
            SqlCommand sqlCommand1 = new SqlCommand(
                "INSERT conceptoscfdipagos " +
                "(" +
                "cfd_idtemp, " +
                "cfd_fechapago, " +
                "cfd_monto, " +
                "cfd_idmonedap, " +
                "cfd_monedap, " +
                "cfd_monedapclave, " +
                "cfd_idformapagop, " +
                "cfd_formapagop, " +
                "cfd_formapagopclave, " +
                "cfd_referenciacuenta, " +
                "cfd_tipocambiop, " +
                "cfd_numerooperacion, " +
                "cfd_rfcemisorctaord, " +
                "cfd_nombancoordext, " +
                "cfd_ctaordenante, " +
                "cfd_rfcemisorctaben, " +
                "cfd_ctabeneficiario, " +
                "cfd_tipocadenapago, " +
                "cfd_tipocadenapagoclave, " +
                "cfd_certpago, " +
                "cfd_cadenapago, " +
                "cfd_sellopago " +
                ") VALUES (" +
                "@cfd_idtemp, " +
                "@cfd_fechapago, " +
                "@cfd_monto, " +
                "@cfd_idmonedap, " +
                "@cfd_monedap, " +
                "@cfd_monedapclave, " +
                "@cfd_idformapagop, " +
                "@cfd_formapagop, " +
                "@cfd_formapagopclave, " +
                "@cfd_referenciacuenta, " +
                "@cfd_tipocambiop, " +
                "@cfd_numerooperacion, " +
                "@cfd_rfcemisorctaord, " +
                "@cfd_nombancoordext, " +
                "@cfd_ctaordenante, " +
                "@cfd_rfcemisorctaben, " +
                "@cfd_ctabeneficiario, " +
                "@cfd_tipocadenapago, " +
                "@cfd_tipocadenapagoclave, " +
                "@cfd_certpago, " +
                "@cfd_cadenapago, " +
                "@cfd_sellopago " +
                ");");

            // FechaPago is a DateTime, so AddWithValue sends it as a date-time parameter rather
            // than text. monto and tipocambiop go as decimals.
            sqlCommand1.Parameters.AddWithValue("@cfd_idtemp", idtemp);
            sqlCommand1.Parameters.AddWithValue("@cfd_fechapago", FechaPago);
            sqlCommand1.Parameters.AddWithValue("@cfd_monto", monto);
            sqlCommand1.Parameters.AddWithValue("@cfd_idmonedap", idmonedap);
            sqlCommand1.Parameters.AddWithValue("@cfd_monedap", monedap);
            sqlCommand1.Parameters.AddWithValue("@cfd_monedapclave", monedapclave);
            sqlCommand1.Parameters.AddWithValue("@cfd_idformapagop", idformapagop);
            sqlCommand1.Parameters.AddWithValue("@cfd_formapagop", formapagop);
            sqlCommand1.Parameters.AddWithValue("@cfd_formapagopclave", formapagopclave);
            sqlCommand1.Parameters.AddWithValue("@cfd_referenciacuenta", referenciacuenta);
            sqlCommand1.Parameters.AddWithValue("@cfd_tipocambiop", tipocambiop);
            sqlCommand1.Parameters.AddWithValue("@cfd_numerooperacion", numerooperacion);
            sqlCommand1.Parameters.AddWithValue("@cfd_rfcemisorctaord", rfcemisorctaord);
            sqlCommand1.Parameters.AddWithValue("@cfd_nombancoordext", nombancoordext);
            sqlCommand1.Parameters.AddWithValue("@cfd_ctaordenante", ctaordenante);
            sqlCommand1.Parameters.AddWithValue("@cfd_rfcemisorctaben", rfcemisorctaben);
            sqlCommand1.Parameters.AddWithValue("@cfd_ctabeneficiario", ctabeneficiario);
            sqlCommand1.Parameters.AddWithValue("@cfd_tipocadenapago", tipocadenapago);
            sqlCommand1.Parameters.AddWithValue("@cfd_tipocadenapagoclave", tipocadenapagoclave);
            sqlCommand1.Parameters.AddWithValue("@cfd_certpago", certpago);
            sqlCommand1.Parameters.AddWithValue("@cfd_cadenapago", cadenapago);
            sqlCommand1.Parameters.AddWithValue("@cfd_sellopago", sellopago);
            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary>
        /// Second write for a payment. It fills series, folio, version, emission date, certificate,
        /// comments, company data and client data on rows whose cfd_idtemp equals idtemp. It must
        /// come after InsertConceptosCfdiPagoM for the same idtemp, or the WHERE matches nothing
        /// and no row changes. If several rows share that idtemp, all of them receive the same
        /// values.
        /// </summary>
        public bool UpdateConceptosCfdiPagoM(int idtemp, string serie, string folio, string versionn, DateTime fechaemision,
                                                string certificadoemisor, string comentarios, string nombreempresa, string razonsocialempresa,
                                                string rfcempresa, string telefonoempresa, string emailempresa, string regimenfiscalempresaclave,
                                                string regimenfiscalempresa, int idcliente, string razonsocialcliente, string rfccliente,
                                                string regimenfiscalclienteclave, string regimenfiscalcliente)
        {
            // The SET list and the parameters must name the same columns. Note that the C#
            // argument versionn feeds the cfd_version column.
            SqlCommand sqlCommand1 = new SqlCommand(
                "UPDATE conceptoscfdipagos SET " +
                "cfd_serie = @cfd_serie, " +
                "cfd_folio = @cfd_folio, " +
                "cfd_version = @cfd_version, " +
                "cfd_fechaemision = @cfd_fechaemision, " +
                "cfd_certificadoemisor = @cfd_certificadoemisor, " +
                "cfd_comentarios = @cfd_comentarios, " +
                "cfd_nombreempresa = @cfd_nombreempresa, " +
                "cfd_razonsocialempresa = @cfd_razonsocialempresa, " +
                "cfd_rfcempresa = @cfd_rfcempresa, " +
                "cfd_telefonoempresa = @cfd_telefonoempresa, " +
                "cfd_emailempresa = @cfd_emailempresa, " +
                "cfd_regimenfiscalempresaclave = @cfd_regimenfiscalempresaclave, " +
                "cfd_regimenfiscalempresa = @cfd_regimenfiscalempresa, " +
                "cfd_idcliente = @cfd_idcliente, " +
                "cfd_razonsocialcliente = @cfd_razonsocialcliente, " +
                "cfd_rfccliente = @cfd_rfccliente, " +
                "cfd_regimenfiscalclienteclave = @cfd_regimenfiscalclienteclave, " +
                "cfd_regimenfiscalcliente = @cfd_regimenfiscalcliente " +
                "WHERE " +
                "cfd_idtemp = @cfd_idtemp; ");

            sqlCommand1.Parameters.AddWithValue("@cfd_idtemp", idtemp);
            sqlCommand1.Parameters.AddWithValue("@cfd_serie", serie);
            sqlCommand1.Parameters.AddWithValue("@cfd_folio", folio);
            sqlCommand1.Parameters.AddWithValue("@cfd_version", versionn);
            sqlCommand1.Parameters.AddWithValue("@cfd_fechaemision", fechaemision);
            sqlCommand1.Parameters.AddWithValue("@cfd_certificadoemisor", certificadoemisor);
            sqlCommand1.Parameters.AddWithValue("@cfd_comentarios", comentarios);
            sqlCommand1.Parameters.AddWithValue("@cfd_nombreempresa", nombreempresa);
            sqlCommand1.Parameters.AddWithValue("@cfd_razonsocialempresa", razonsocialempresa);
            sqlCommand1.Parameters.AddWithValue("@cfd_rfcempresa", rfcempresa);
            sqlCommand1.Parameters.AddWithValue("@cfd_telefonoempresa", telefonoempresa);
            sqlCommand1.Parameters.AddWithValue("@cfd_emailempresa", emailempresa);
            sqlCommand1.Parameters.AddWithValue("@cfd_regimenfiscalempresaclave", regimenfiscalempresaclave);
            sqlCommand1.Parameters.AddWithValue("@cfd_regimenfiscalempresa", regimenfiscalempresa);
            sqlCommand1.Parameters.AddWithValue("@cfd_idcliente", idcliente);
            sqlCommand1.Parameters.AddWithValue("@cfd_razonsocialcliente", razonsocialcliente);
            sqlCommand1.Parameters.AddWithValue("@cfd_rfccliente", rfccliente);
            sqlCommand1.Parameters.AddWithValue("@cfd_regimenfiscalclienteclave", regimenfiscalclienteclave);
            sqlCommand1.Parameters.AddWithValue("@cfd_regimenfiscalcliente", regimenfiscalcliente);
            return (ClassC.EjecutarComandoSpeculum(sqlCommand1));
        }

        /// <summary>
        /// Only a text form of the payments delete exists here. It clears every conceptoscfdipagos
        /// row and is meant to be added to a batch.
        /// </summary>
        public string BorrarConceptosCfdiPagoMStr()
        {
            return "DELETE FROM conceptoscfdipagos;" + Environment.NewLine;
        }

        public DataTable LeerConceptosCfdiPagoM()
        {
            // Returns all payment rows with every column from both the insert and the update
            // steps.
            string strQuery = "SELECT * FROM conceptoscfdipagos;";
            return (ClassC.LeerTablaSpeculum(strQuery));
        }
        #endregion

        /// <summary>Duplica las comillas simples de un texto que va dentro de un literal SQL</summary>
        private static string EscaparTextoSpeculum(string valor)
        {
            // Escapes text that a caller places inside single quotes in SQL by doubling each
            // apostrophe, so "O'Neil" becomes "O''Neil". It adds no quotes of its own. Null is
            // returned as null, which string concatenation and string.Format then render as an
            // empty string.
            return valor == null ? null : valor.Replace("'", "''");
        }

    }
}
