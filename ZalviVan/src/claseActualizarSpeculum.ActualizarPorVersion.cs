/*
 * Each method here takes the database through one numbered update step, and ActualizarSpeculum
 * picks that step from a key string. Every step runs the same three calls in a fixed order:
 * ClassC.BorrarSpSpeculum with a DROP PROCEDURE IF EXISTS upsql statement, then
 * ClassC.GuardarSpSpeculum with text built in a StringBuilder, then
 * ClassC.LlamarSpSpeculum("upsql"). The built text always opens with ClassC.InicioSql("upsql") and
 * closes with ClassC.FinSql given the step's own key, which is the same string its switch case
 * matches. Some steps put DROP TABLE and CREATE TABLE statements between those two pieces, and
 * others put nothing there. A step returns false at the first call that reports failure and skips
 * every call after it.
 */
using MySql.Data.MySqlClient;
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarSpeculum
    {

        /// <summary>
        /// Rebuilds the ticketstrasladostemp table inside the upsql text and runs the shared drop,
        /// save and call sequence; ActualizarSpeculum reaches it with the key "8-08072026".
        /// </summary>
        public bool GuardarSql8_08072026()
        {
            // DROP PROCEDURE IF EXISTS succeeds in MySQL even when no upsql exists yet, so a first
            // run is not a failure; a false result ends the step before anything is built or
            // saved.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (!res)
            {
                return false;
            }

            // The builder holds the whole text handed to GuardarSpSpeculum; AppendLine puts each
            // piece on its own line, so the order of the appends is the order of the text.
            StringBuilder sb = new StringBuilder();

            // InicioSql gets the same name, upsql, that was just dropped and that LlamarSpSpeculum
            // calls later; the three names have to stay equal.
            sb.AppendLine(ClassC.InicioSql("upsql"));

            // IF EXISTS lets this run whether or not the table is there, and dropping it discards
            // all its rows, so each run of this text starts from an empty table.
            sb.AppendLine("DROP TABLE IF EXISTS ticketstrasladostemp;");

            // The table is created with no primary key, index or constraint, so nothing here stops
            // duplicate or all-null rows.
            sb.AppendLine("CREATE TABLE ticketstrasladostemp ");
            sb.AppendLine("( ");
            // The four INT columns before the tax columns are plain integers with no link to any
            // other table declared here.
            sb.AppendLine("    tra_idsucursal INT, ");
            sb.AppendLine("    tra_idterminal INT, ");
            sb.AppendLine("    tra_idticket INT, ");
            sb.AppendLine("    tra_idtemp INT, ");
            sb.AppendLine("    tra_idimpuesto INT, ");
            // NVARCHAR(50) holds at most 50 characters; in MySQL NVARCHAR is VARCHAR with the
            // national character set.
            sb.AppendLine("    tra_impuesto NVARCHAR(50), ");
            // TINYINT holds whole numbers from -128 to 127.
            sb.AppendLine("    tra_m2 TINYINT, ");
            // DECIMAL(14,4) keeps 4 decimal places and up to 10 digits before the point, for
            // example 12.3456 is stored exactly.
            sb.AppendLine("    tra_tipocambio DECIMAL(14,4), ");
            // DECIMAL(12,2) keeps 2 decimal places and up to 10 digits before the point, so the
            // largest value is 9999999999.99; a value with more decimals is rounded to 2, for
            // example 10.005 becomes 10.01.
            sb.AppendLine("    tra_base DECIMAL(12,2), ");
            sb.AppendLine("    tra_baseacumulado DECIMAL(12,2), ");
            sb.AppendLine("    tra_traslado DECIMAL(12,2), ");
            sb.AppendLine("    tra_total DECIMAL(12,2), ");
            // The m1 columns repeat the base, accumulated base, tax and total set of the
            // unsuffixed columns with the same DECIMAL(12,2) type.
            sb.AppendLine("    tra_basem1 DECIMAL(12,2), ");
            sb.AppendLine("    tra_baseacumuladom1 DECIMAL(12,2), ");
            sb.AppendLine("    tra_trasladom1 DECIMAL(12,2), ");
            sb.AppendLine("    tra_totalm1 DECIMAL(12,2), ");
            // The m2 columns repeat the same four amounts a third time, again as DECIMAL(12,2).
            sb.AppendLine("    tra_basem2 DECIMAL(12,2), ");
            sb.AppendLine("    tra_baseacumuladom2 DECIMAL(12,2), ");
            sb.AppendLine("    tra_trasladom2 DECIMAL(12,2), ");
            sb.AppendLine("    tra_totalm2 DECIMAL(12,2), ");
            // The last column in the list has no trailing comma, as the CREATE TABLE syntax
            // requires before the closing parenthesis.
            sb.AppendLine("    tra_idarticulo INT, ");
            sb.AppendLine("    tra_idmarca INT, ");
            sb.AppendLine("    tra_idcla1 INT, ");
            sb.AppendLine("    tra_idcla2 INT ");
            sb.AppendLine(");");

            // FinSql receives this step's key "8-08072026", the same string as its case in
            // ActualizarSpeculum.
            sb.AppendLine(ClassC.FinSql("8-08072026"));

            // The procedure text is only saved once the drop above has reported success; a false
            // result returns before upsql is called.
            res = ClassC.GuardarSpSpeculum(sb.ToString());
            if (!res)
            {
                return false;
            }

            // LlamarSpSpeculum runs by name, so it uses whatever GuardarSpSpeculum stored as upsql
            // a moment earlier.
            res = ClassC.LlamarSpSpeculum("upsql");
            if (!res)
            {
                return false;
            }

            // Reaching this line means all three calls returned true, so the step returns true.
            return res;
        }

        /// <summary>
        /// Runs the drop, save and call sequence with nothing between InicioSql and FinSql, so the
        /// only step-specific part of the text is the key "8-01082026" passed to FinSql.
        /// </summary>
        public bool GuardarSql8_01082026()
        {
            // As in every step, the old upsql is dropped first; a false result leaves nothing
            // saved or called.
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (!res)
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioSql("upsql"));

            // Only the key differs between this method and the other steps with an empty body; it
            // has to match the case label "8-01082026".
            sb.AppendLine(ClassC.FinSql("8-01082026"));

            // A false result from saving stops the step before LlamarSpSpeculum runs.
            res = ClassC.GuardarSpSpeculum(sb.ToString());
            if (!res)
            {
                return false;
            }

            res = ClassC.LlamarSpSpeculum("upsql");
            if (!res)
            {
                return false;
            }

            return res;
        }

        /// <summary>
        /// Same empty-body sequence as the step above, carrying the key "8-02082026" into FinSql.
        /// </summary>
        public bool GuardarSql8_02082026()
        {
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (!res)
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioSql("upsql"));

            // The key string here and the switch label "8-02082026" must stay identical.
            sb.AppendLine(ClassC.FinSql("8-02082026"));

            res = ClassC.GuardarSpSpeculum(sb.ToString());
            if (!res)
            {
                return false;
            }

            // The call runs only after both the drop and the save reported success.
            res = ClassC.LlamarSpSpeculum("upsql");
            if (!res)
            {
                return false;
            }

            return res;
        }

        /// <summary>
        /// Same empty-body sequence, with the key "8-03082026".
        /// </summary>
        public bool GuardarSql8_03082026()
        {
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (!res)
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioSql("upsql"));

            // FinSql closes the text with this step's key; nothing else is added between the
            // opening and closing pieces.
            sb.AppendLine(ClassC.FinSql("8-03082026"));

            res = ClassC.GuardarSpSpeculum(sb.ToString());
            if (!res)
            {
                return false;
            }

            // A false result here is returned as is, so the caller can't tell whether the drop,
            // the save or the call failed.
            res = ClassC.LlamarSpSpeculum("upsql");
            if (!res)
            {
                return false;
            }

            return res;
        }

        /// <summary>
        /// Rebuilds the cortes table inside the upsql text and then runs the shared sequence; it is
        /// selected by the key "8-04082026".
        /// </summary>
        public bool GuardarSql8_04082026()
        {
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (!res)
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioSql("upsql"));

            // IF EXISTS lets the drop run whether or not the table is there, and any rows the
            // table held are lost, so a second run of this step leaves an empty cortes table.
            sb.AppendLine("DROP TABLE IF EXISTS cortes; ");

            // Like the table in the first step, cortes gets no key or index, so duplicate rows are
            // accepted.
            sb.AppendLine("CREATE TABLE cortes ");
            sb.AppendLine("( ");
            sb.AppendLine("    cor_idtemp INT, ");
            // DATETIME stores a date and a time of day with no time zone attached.
            sb.AppendLine("    cor_fecha DATETIME, ");
            sb.AppendLine("    cor_idsucursal INT, ");
            sb.AppendLine("    cor_idterminal INT, ");
            sb.AppendLine("    cor_idticket INT, ");
            sb.AppendLine("    cor_idescalaprecio INT, ");
            // DECIMAL(16,6) keeps 6 decimal places and up to 10 digits before the point, finer
            // than the DECIMAL(12,2) amount columns.
            sb.AppendLine("    cor_margen DECIMAL(16,6), ");
            sb.AppendLine("    cor_idarticulo INT, ");
            // NVARCHAR(300) holds at most 300 characters; a longer value is rejected or cut
            // depending on the server's sql_mode.
            sb.AppendLine("    cor_nombrearticulo NVARCHAR(300), ");
            // DECIMAL(13,3) keeps 3 decimal places, for example 1.250 units, with up to 10 digits
            // before the point.
            sb.AppendLine("    cor_cantidadunidades DECIMAL(13,3), ");
            sb.AppendLine("    cor_umimpresion NVARCHAR(100), ");
            sb.AppendLine("    cor_cantidadunidades2 DECIMAL(13,3), ");
            // This second NVARCHAR column is limited to 30 characters while the first one above
            // allows 100.
            sb.AppendLine("    cor_umimpresion2 NVARCHAR(30), ");
            sb.AppendLine("    cor_m2 TINYINT, ");
            // The space inside DECIMAL(14, 4) is allowed by MySQL, so this column is the same type
            // as DECIMAL(14,4).
            sb.AppendLine("    cor_tipocambio DECIMAL(14, 4), ");
            sb.AppendLine("    cor_precioplano DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeplano DECIMAL(12,2), ");
            // The cost columns use DECIMAL(16,6) while the price, amount, discount and tax columns
            // beside them use DECIMAL(12,2).
            sb.AppendLine("    cor_costo DECIMAL(16,6), ");
            sb.AppendLine("    cor_precio DECIMAL(12,2), ");
            sb.AppendLine("    cor_preciounitario DECIMAL(12,2), ");
            sb.AppendLine("    cor_importe DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeunitario DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuento DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentounitario DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimporte DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimporteunitario DECIMAL(12,2), ");
            sb.AppendLine("    cor_ivas DECIMAL(12,2), ");
            sb.AppendLine("    cor_ieps DECIMAL(12,2), ");
            sb.AppendLine("    cor_retisr DECIMAL(12,2), ");
            sb.AppendLine("    cor_retiva DECIMAL(12,2), ");
            sb.AppendLine("    cor_retiep DECIMAL(12,2), ");
            // The m1 block repeats the price, amount, cost, discount and tax columns of the
            // unsuffixed block, one for one and with the same types.
            sb.AppendLine("    cor_precioplanom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeplanom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_costom1 DECIMAL(16,6), ");
            sb.AppendLine("    cor_preciom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_preciounitariom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importem1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeunitariom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentounitariom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimportem1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimporteunitariom1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_ivasm1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_iepsm1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retisrm1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retivam1 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retiepm1 DECIMAL(12,2), ");
            // The m2 block repeats that same set a third time, so a column added to one block has
            // no counterpart in the others unless it is added to them too.
            sb.AppendLine("    cor_precioplanom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeplanom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_costom2 DECIMAL(16,6), ");
            sb.AppendLine("    cor_preciom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_preciounitariom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importem2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_importeunitariom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentounitariom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimportem2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_descuentoimporteunitariom2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_ivasm2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_iepsm2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retisrm2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retivam2 DECIMAL(12,2), ");
            sb.AppendLine("    cor_retiepm2 DECIMAL(12,2), ");
            // Each id column here is followed by an NVARCHAR(300) name column, so rows carry the
            // names as text next to the ids.
            sb.AppendLine("    cor_idcliente INT, ");
            sb.AppendLine("    cor_nombrecliente NVARCHAR(300), ");
            sb.AppendLine("    cor_idcajero INT, ");
            sb.AppendLine("    cor_nombrecajero NVARCHAR(300), ");
            sb.AppendLine("    cor_idvendedor INT, ");
            sb.AppendLine("    cor_nombrevendedor NVARCHAR(300), ");
            sb.AppendLine("    cor_idmarca INT, ");
            sb.AppendLine("    cor_nombremarca NVARCHAR(300), ");
            sb.AppendLine("    cor_idfiltro1 INT, ");
            sb.AppendLine("    cor_nombrefiltro1 NVARCHAR(300), ");
            sb.AppendLine("    cor_idfiltro2 INT, ");
            sb.AppendLine("    cor_nombrefiltro2 NVARCHAR(300), ");
            // These are plain INT columns with no default, so they stay NULL when an insert does
            // not set them.
            sb.AppendLine("    cor_posicion INT, ");
            sb.AppendLine("    cor_idcortex INT, ");
            sb.AppendLine("    cor_idcortez INT, ");
            // The TINYINT columns hold -128 to 127.
            sb.AppendLine("    cor_tipopreciomayoreo TINYINT, ");
            // The final column has no trailing comma, which the closing parenthesis on the next
            // line needs.
            sb.AppendLine("    cor_enviado TINYINT ");
            sb.AppendLine(");");

            // FinSql gets "8-04082026", the same key as this step's case label.
            sb.AppendLine(ClassC.FinSql("8-04082026"));

            // The table statements reach the database only as part of this saved text; a false
            // result returns before upsql is called.
            res = ClassC.GuardarSpSpeculum(sb.ToString());
            if (!res)
            {
                return false;
            }

            // The call runs only after the drop and the save have both succeeded.
            res = ClassC.LlamarSpSpeculum("upsql");
            if (!res)
            {
                return false;
            }

            return res;
        }

        /// <summary>
        /// Same empty-body sequence, with the key "8-05082026".
        /// </summary>
        public bool GuardarSql8_05082026()
        {
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (!res)
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioSql("upsql"));

            // Only the key "8-05082026" sits between InicioSql and the end of the text.
            sb.AppendLine(ClassC.FinSql("8-05082026"));

            res = ClassC.GuardarSpSpeculum(sb.ToString());
            if (!res)
            {
                return false;
            }

            res = ClassC.LlamarSpSpeculum("upsql");
            if (!res)
            {
                return false;
            }

            return res;
        }

        /// <summary>
        /// Same empty-body sequence, with the key "8-06082026".
        /// </summary>
        public bool GuardarSql8_06082026()
        {
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (!res)
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioSql("upsql"));

            // The key passed here must match the case label "8-06082026" in ActualizarSpeculum.
            sb.AppendLine(ClassC.FinSql("8-06082026"));

            res = ClassC.GuardarSpSpeculum(sb.ToString());
            if (!res)
            {
                return false;
            }

            res = ClassC.LlamarSpSpeculum("upsql");
            if (!res)
            {
                return false;
            }

            return res;
        }

        /// <summary>
        /// Same empty-body sequence, with the key "8-01092026".
        /// </summary>
        public bool GuardarSql8_01092026()
        {
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (!res)
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioSql("upsql"));

            // FinSql receives "8-01092026"; nothing is appended before it apart from InicioSql.
            sb.AppendLine(ClassC.FinSql("8-01092026"));

            res = ClassC.GuardarSpSpeculum(sb.ToString());
            if (!res)
            {
                return false;
            }

            res = ClassC.LlamarSpSpeculum("upsql");
            if (!res)
            {
                return false;
            }

            return res;
        }

        /// <summary>
        /// Same empty-body sequence, with the key "8-02092026", the last key in the switch below.
        /// </summary>
        public bool GuardarSql8_02092026()
        {
            bool res = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
            if (!res)
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioSql("upsql"));

            // The key "8-02092026" ties this text to its case label.
            sb.AppendLine(ClassC.FinSql("8-02092026"));

            res = ClassC.GuardarSpSpeculum(sb.ToString());
            if (!res)
            {
                return false;
            }

            // As in every step, upsql is called only after the drop and save both returned true.
            res = ClassC.LlamarSpSpeculum("upsql");
            if (!res)
            {
                return false;
            }

            return res;
        }

        /// <summary>
        /// Runs exactly one update step chosen by an exact, case-sensitive match on fechav and
        /// returns that step's result; for example "8-04082026" runs GuardarSql8_04082026, which
        /// rebuilds cortes.
        /// </summary>
        public bool ActualizarSpeculum(string fechav)
        {
            // Starts as false so that any key with no matching case, including null or an empty
            // string, returns false without running a step.
            bool res = false;

            // A C# switch on a string compares with ordinal equality, so "8-04082026 " with a
            // trailing space or a different prefix runs nothing and returns false.
            switch (fechav)
            {
                // Each case calls one method and breaks, so there is no fall-through and one call
                // runs at most one step; earlier or later steps are not run in sequence from here.
                case "4-15022022": res = GuardarSql4_15022022(); break;
                case "4-22022022": res = GuardarSql4_22022022(); break;
                case "4-23022022": res = GuardarSql4_23022022(); break;
                case "4-08032022": res = GuardarSql4_08032022(); break;
                case "4-30032022": res = GuardarSql4_30032022(); break;
                case "4-05042022": res = GuardarSql4_05042022(); break;
                case "4-11042022": res = GuardarSql4_11042022(); break;
                case "4-18042022": res = GuardarSql4_18042022(); break;
                case "4-20042022": res = GuardarSql4_20042022(); break;
                case "4-26042022": res = GuardarSql4_26042022(); break;
                case "4-13062022": res = GuardarSql4_13062022(); break;
                case "4-30062022": res = GuardarSql4_30062022(); break;
                case "4-15072022": res = GuardarSql4_15072022(); break;
                case "4-16072022": res = GuardarSql4_16072022(); break;
                case "4-21082022": res = GuardarSql4_21082022(); break;
                case "4-29082022": res = GuardarSql4_29082022(); break;
                case "4-01092022": res = GuardarSql4_01092022(); break;
                case "4-07112022": res = GuardarSql4_07112022(); break;
                case "4-08112022": res = GuardarSql4_08112022(); break;
                case "4-05122022": res = GuardarSql4_05122022(); break;
                case "4-09122022": res = GuardarSql4_09122022(); break;
                case "4-16122022": res = GuardarSql4_16122022(); break;
                case "4-25122022": res = GuardarSql4_25122022(); break;
                case "4-27122022": res = GuardarSql4_27122022(); break;
                case "5-01012023": res = GuardarSql5_01012023(); break;
                case "5-12022023": res = GuardarSql5_12022023(); break;
                case "5-13022023": res = GuardarSql5_13022023(); break;
                case "5-19022023": res = GuardarSql5_19022023(); break;
                case "5-13032023": res = GuardarSql5_13032023(); break;
                case "5-14032023": res = GuardarSql5_14032023(); break;
                case "5-17032023": res = GuardarSql5_17032023(); break;
                case "5-10042023": res = GuardarSql5_10042023(); break;
                case "5-30042023": res = GuardarSql5_30042023(); break;
                case "5-11052023": res = GuardarSql5_11052023(); break;
                case "5-04072023": res = GuardarSql5_04072023(); break;
                case "5-05072023": res = GuardarSql5_05072023(); break;
                case "5-24072023": res = GuardarSql5_24072023(); break;
                case "5-11082023": res = GuardarSql5_11082023(); break;
                case "5-03092023": res = GuardarSql5_03092023(); break;
                case "5-19102023": res = GuardarSql5_19102023(); break;
                case "5-23102023": res = GuardarSql5_23102023(); break;
                case "5-30102023": res = GuardarSql5_30102023(); break;
                case "5-05112023": res = GuardarSql5_05112023(); break;
                case "5-06112023": res = GuardarSql5_06112023(); break;
                case "5-12112023": res = GuardarSql5_12112023(); break;
                case "5-19112023": res = GuardarSql5_19112023(); break;
                case "5-23112023": res = GuardarSql5_23112023(); break;
                case "5-04122023": res = GuardarSql5_04122023(); break;
                case "5-06122023": res = GuardarSql5_06122023(); break;
                case "5-31122023": res = GuardarSql5_31122023(); break;
                case "6-09012024": res = GuardarSql6_09012024(); break;
                case "6-10012024": res = GuardarSql6_10012024(); break;
                case "6-01022024": res = GuardarSql6_01022024(); break;
                case "6-03022024": res = GuardarSql6_03022024(); break;
                case "6-12022024": res = GuardarSql6_12022024(); break;
                case "6-25022024": res = GuardarSql6_25022024(); break;
                case "6-04032024": res = GuardarSql6_04032024(); break;
                case "6-07032024": res = GuardarSql6_07032024(); break;
                case "6-06042024": res = GuardarSql6_06042024(); break;
                // Keys with a v1 to v5 suffix are separate labels from "6-06042024", and each maps
                // to its own method.
                case "6-06042024v1": res = GuardarSql6_06042024v1(); break;
                case "6-06042024v2": res = GuardarSql6_06042024v2(); break;
                case "6-06042024v3": res = GuardarSql6_06042024v3(); break;
                case "6-06042024v4": res = GuardarSql6_06042024v4(); break;
                case "6-06042024v5": res = GuardarSql6_06042024v5(); break;
                case "6-30042024": res = GuardarSql6_30042024(); break;
                case "6-02052024": res = GuardarSql6_02052024(); break;
                case "6-20052024": res = GuardarSql6_20052024(); break;
                case "6-06062024": res = GuardarSql6_06062024(); break;
                case "6-09062024": res = GuardarSql6_09062024(); break;
                case "6-23062024": res = GuardarSql6_23062024(); break;
                case "6-08072024": res = GuardarSql6_08072024(); break;
                case "6-13072024": res = GuardarSql6_13072024(); break;
                case "6-30072024": res = GuardarSql6_30072024(); break;
                case "6-26082024": res = GuardarSql6_26082024(); break;
                case "6-28082024": res = GuardarSql6_28082024(); break;
                case "6-27092024": res = GuardarSql6_27092024(); break;
                case "6-28102024": res = GuardarSql6_28102024(); break;
                case "6-01112024": res = GuardarSql6_01112024(); break;
                case "6-09112024": res = GuardarSql6_09112024(); break;
                case "6-10112024": res = GuardarSql6_10112024(); break;
                case "6-15112024": res = GuardarSql6_15112024(); break;
                case "6-26112024": res = GuardarSql6_26112024(); break;
                case "6-01122024": res = GuardarSql6_01122024(); break;
                case "6-03122024": res = GuardarSql6_03122024(); break;
                case "6-04122024": res = GuardarSql6_04122024(); break;
                case "6-05122024": res = GuardarSql6_05122024(); break;
                case "6-06122024": res = GuardarSql6_06122024(); break;
                case "6-07122024": res = GuardarSql6_07122024(); break;
                case "6-08122024": res = GuardarSql6_08122024(); break;
                case "6-09122024": res = GuardarSql6_09122024(); break;
                case "6-10122024": res = GuardarSql6_10122024(); break;
                case "6-11122024": res = GuardarSql6_11122024(); break;
                case "7-01012025": res = GuardarSql7_01012025(); break;
                case "7-02012025": res = GuardarSql7_02012025(); break;
                case "7-03012025": res = GuardarSql7_03012025(); break;
                case "7-04012025": res = GuardarSql7_04012025(); break;
                case "7-05012025": res = GuardarSql7_05012025(); break;
                case "7-01022025": res = GuardarSql7_01022025(); break;
                case "7-02022025": res = GuardarSql7_02022025(); break;
                case "7-03022025": res = GuardarSql7_03022025(); break;
                case "7-01032025": res = GuardarSql7_01032025(); break;
                case "7-02032025": res = GuardarSql7_02032025(); break;
                case "7-13032025": res = GuardarSql7_13032025(); break;
                case "7-14032025": res = GuardarSql7_14032025(); break;
                case "7-15032025": res = GuardarSql7_15032025(); break;
                case "7-16032025": res = GuardarSql7_16032025(); break;
                case "7-17032025": res = GuardarSql7_17032025(); break;
                case "7-18032025": res = GuardarSql7_18032025(); break;
                case "7-19032025": res = GuardarSql7_19032025(); break;
                case "7-20032025": res = GuardarSql7_20032025(); break;
                case "7-21032025": res = GuardarSql7_21032025(); break;
                case "7-22032025": res = GuardarSql7_22032025(); break;
                case "7-23032025": res = GuardarSql7_23032025(); break;
                case "7-24032025": res = GuardarSql7_24032025(); break;
                case "7-25032025": res = GuardarSql7_25032025(); break;
                case "7-26032025": res = GuardarSql7_26032025(); break;
                case "7-27032025": res = GuardarSql7_27032025(); break;
                case "7-28032025": res = GuardarSql7_28032025(); break;
                case "7-29032025": res = GuardarSql7_29032025(); break;
                case "7-01042025": res = GuardarSql7_01042025(); break;
                case "7-02042025": res = GuardarSql7_02042025(); break;
                case "7-03042025": res = GuardarSql7_03042025(); break;
                case "7-04042025": res = GuardarSql7_04042025(); break;
                case "7-05042025": res = GuardarSql7_05042025(); break;
                case "7-06042025": res = GuardarSql7_06042025(); break;
                case "7-07042025": res = GuardarSql7_07042025(); break;
                case "7-08042025": res = GuardarSql7_08042025(); break;
                case "7-09042025": res = GuardarSql7_09042025(); break;
                case "7-10042025": res = GuardarSql7_10042025(); break;
                case "7-01052025": res = GuardarSql7_01052025(); break;
                case "7-02052025": res = GuardarSql7_02052025(); break;
                case "7-03052025": res = GuardarSql7_03052025(); break;
                case "7-04052025": res = GuardarSql7_04052025(); break;
                case "7-05052025": res = GuardarSql7_05052025(); break;
                case "7-06052025": res = GuardarSql7_06052025(); break;
                case "7-07052025": res = GuardarSql7_07052025(); break;
                case "7-08052025": res = GuardarSql7_08052025(); break;
                case "7-09052025": res = GuardarSql7_09052025(); break;
                case "7-10052025": res = GuardarSql7_10052025(); break;
                case "7-11052025": res = GuardarSql7_11052025(); break;
                case "7-12052025": res = GuardarSql7_12052025(); break;
                case "7-01072025": res = GuardarSql7_01072025(); break;
                case "7-02072025": res = GuardarSql7_02072025(); break;
                case "7-03072025": res = GuardarSql7_03072025(); break;
                case "7-04072025": res = GuardarSql7_04072025(); break;
                case "7-05072025": res = GuardarSql7_05072025(); break;
                case "7-06072025": res = GuardarSql7_06072025(); break;
                case "7-07072025": res = GuardarSql7_07072025(); break;
                case "7-08072025": res = GuardarSql7_08072025(); break;
                case "7-09072025": res = GuardarSql7_09072025(); break;
                case "7-10072025": res = GuardarSql7_10072025(); break;
                case "7-11072025": res = GuardarSql7_11072025(); break;
                case "7-12072025": res = GuardarSql7_12072025(); break;
                case "7-13072025": res = GuardarSql7_13072025(); break;
                case "7-14072025": res = GuardarSql7_14072025(); break;
                case "7-15072025": res = GuardarSql7_15072025(); break;
                case "7-16072025": res = GuardarSql7_16072025(); break;
                case "7-01092025": res = GuardarSql7_01092025(); break;
                case "7-02092025": res = GuardarSql7_02092025(); break;
                case "7-03092025": res = GuardarSql7_03092025(); break;
                case "7-04092025": res = GuardarSql7_04092025(); break;
                case "7-05092025": res = GuardarSql7_05092025(); break;
                case "7-06092025": res = GuardarSql7_06092025(); break;
                case "7-07092025": res = GuardarSql7_07092025(); break;
                case "7-08092025": res = GuardarSql7_08092025(); break;
                case "7-09092025": res = GuardarSql7_09092025(); break;
                case "7-01112025": res = GuardarSql7_01112025(); break;
                case "7-02112025": res = GuardarSql7_02112025(); break;
                case "7-03112025": res = GuardarSql7_03112025(); break;
                case "7-04112025": res = GuardarSql7_04112025(); break;
                case "7-05112025": res = GuardarSql7_05112025(); break;
                case "7-06112025": res = GuardarSql7_06112025(); break;
                case "7-07112025": res = GuardarSql7_07112025(); break;
                case "7-08112025": res = GuardarSql7_08112025(); break;
                case "7-09112025": res = GuardarSql7_09112025(); break;
                case "7-10112025": res = GuardarSql7_10112025(); break;
                case "7-11112025": res = GuardarSql7_11112025(); break;
                case "7-01122025": res = GuardarSql7_01122025(); break;
                case "7-02122025": res = GuardarSql7_02122025(); break;
                case "7-03122025": res = GuardarSql7_03122025(); break;
                case "7-04122025": res = GuardarSql7_04122025(); break;
                case "7-05122025": res = GuardarSql7_05122025(); break;
                // C# rejects duplicate case labels, so each key in the switch maps to exactly one
                // method.
                case "8-01012026": res = GuardarSql8_01012026(); break;
                case "8-02012026": res = GuardarSql8_02012026(); break;
                case "8-03012026": res = GuardarSql8_03012026(); break;
                case "8-04012026": res = GuardarSql8_04012026(); break;
                case "8-05012026": res = GuardarSql8_05012026(); break;
                case "8-06012026": res = GuardarSql8_06012026(); break;
                case "8-07012026": res = GuardarSql8_07012026(); break;
                case "8-01022026": res = GuardarSql8_01022026(); break;
                case "8-01032026": res = GuardarSql8_01032026(); break;
                case "8-02032026": res = GuardarSql8_02032026(); break;
                case "8-03032026": res = GuardarSql8_03032026(); break;
                case "8-04032026": res = GuardarSql8_04032026(); break;
                case "8-05032026": res = GuardarSql8_05032026(); break;
                case "8-06032026": res = GuardarSql8_06032026(); break;
                case "8-01042026": res = GuardarSql8_01042026(); break;
                case "8-02042026": res = GuardarSql8_02042026(); break;
                case "8-01052026": res = GuardarSql8_01052026(); break;
                case "8-02052026": res = GuardarSql8_02052026(); break;
                case "8-03052026": res = GuardarSql8_03052026(); break;
                case "8-04052026": res = GuardarSql8_04052026(); break;
                case "8-05052026": res = GuardarSql8_05052026(); break;
                case "8-06052026": res = GuardarSql8_06052026(); break;
                case "8-07052026": res = GuardarSql8_07052026(); break;
                case "8-08052026": res = GuardarSql8_08052026(); break;
                case "8-09052026": res = GuardarSql8_09052026(); break;
                case "8-10052026": res = GuardarSql8_10052026(); break;
                case "8-11052026": res = GuardarSql8_11052026(); break;
                case "8-12052026": res = GuardarSql8_12052026(); break;
                case "8-01062026": res = GuardarSql8_01062026(); break;
                case "8-02062026": res = GuardarSql8_02062026(); break;
                case "8-03062026": res = GuardarSql8_03062026(); break;
                case "8-04062026": res = GuardarSql8_04062026(); break;
                case "8-05062026": res = GuardarSql8_05062026(); break;
                case "8-06062026": res = GuardarSql8_06062026(); break;
                case "8-07062026": res = GuardarSql8_07062026(); break;
                case "8-01072026": res = GuardarSql8_01072026(); break;
                case "8-02072026": res = GuardarSql8_02072026(); break;
                case "8-03072026": res = GuardarSql8_03072026(); break;
                case "8-04072026": res = GuardarSql8_04072026(); break;
                case "8-05072026": res = GuardarSql8_05072026(); break;
                case "8-06072026": res = GuardarSql8_06072026(); break;
                case "8-07072026": res = GuardarSql8_07072026(); break;
                case "8-08072026": res = GuardarSql8_08072026(); break;
                case "8-01082026": res = GuardarSql8_01082026(); break;
                case "8-02082026": res = GuardarSql8_02082026(); break;
                case "8-03082026": res = GuardarSql8_03082026(); break;
                case "8-04082026": res = GuardarSql8_04082026(); break;
                case "8-05082026": res = GuardarSql8_05082026(); break;
                case "8-06082026": res = GuardarSql8_06082026(); break;
                case "8-01092026": res = GuardarSql8_01092026(); break;
                // A new step needs its own case here with the same string its method passes to
                // FinSql; without a case its key returns false.
                case "8-02092026": res = GuardarSql8_02092026(); break;
            }

            // Returns the chosen step's result, which is true only when all three of that step's
            // calls succeeded.
            return res;
        }
    }
}
