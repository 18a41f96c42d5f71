/*
 * Brings the local SQL Server database to a given schema level through a set of public methods.
 * Each method runs the same four-step sequence through ClassC helpers. It passes a drop of the
 * procedure upsql to BorrarSpLocal, then builds a script in a StringBuilder that opens with
 * InicioSql("upsql") and closes with FinSql and the method's own tag. It hands that text to
 * GuardarSpLocal and runs it with LlamarSpLocal. Each step's bool is checked in turn, and the
 * first false ends the method with false. All methods share the one procedure name, so two of them
 * interleaved could drop or overwrite each other's procedure.
 */
using System.Text;

namespace ZalviVan
{
    //ESTA CLASE CONTIENE TUDOS LOS UPDATES LOCAL PARA COMPARAR SI YA EXISTEN LOS SCRIPS AL ACTUALIZAR EL CLIENTE
    public partial class claseActualizarLocal
    {


        /// <summary>
        /// Runs the shared sequence with nothing appended between the InicioSql and FinSql pieces,
        /// so the saved procedure holds only what those two helpers produce for this tag. Returns
        /// true only when drop, save and call all report success. Every false exits earlier, so the
        /// final return is reached only with swOk already true.
        /// </summary>
        public bool GuardarSql8_06052026()
        {
            // The drop goes first because every method saves its script under the same name upsql.
            // Clearing it removes whatever a previous method left there before this one saves its
            // own text.
            bool swOk = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            // Stops before building anything if the drop reports failure, so no save or call
            // follows a failed drop.
            if (!swOk) { return false; }
            StringBuilder sScript = new StringBuilder();
            // InicioSql receives the same name that LlamarSpLocal calls below. If the two names
            // differed, the call would not run the script saved here.
            sScript.AppendLine(ClassC.InicioSql("upsql"));

            // The tag given to FinSql differs for each method and matches the suffix of the
            // method's name, so each saved script ends with its own marker.
            sScript.AppendLine(ClassC.FinSql("8-06052026"));
            // Saving happens only after the whole text is built, so a partly built script is never
            // passed on.
            swOk = ClassC.GuardarSpLocal(sScript.ToString());
            if (!swOk) { return false; }
            // Runs only after a successful save, so the call always targets the text saved just
            // above.
            swOk = ClassC.LlamarSpLocal("upsql");
            if (!swOk) { return false; }


            return swOk;

        }

        /// <summary>
        /// Same sequence as the method above, differing only in the tag passed to FinSql.
        /// </summary>
        public bool GuardarSql8_07052026()
        {
            bool swOk = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!swOk) { return false; }
            StringBuilder sScript = new StringBuilder();
            sScript.AppendLine(ClassC.InicioSql("upsql"));

            sScript.AppendLine(ClassC.FinSql("8-07052026"));
            swOk = ClassC.GuardarSpLocal(sScript.ToString());
            if (!swOk) { return false; }
            swOk = ClassC.LlamarSpLocal("upsql");
            if (!swOk) { return false; }


            return swOk;
        }

        /// <summary>
        /// Same sequence again, with only the FinSql tag changed.
        /// </summary>
        public bool GuardarSql8_08052026()
        {
            bool swOk = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!swOk) { return false; }
            StringBuilder sScript = new StringBuilder();
            sScript.AppendLine(ClassC.InicioSql("upsql"));

            sScript.AppendLine(ClassC.FinSql("8-08052026"));
            swOk = ClassC.GuardarSpLocal(sScript.ToString());
            if (!swOk) { return false; }
            swOk = ClassC.LlamarSpLocal("upsql");
            if (!swOk) { return false; }


            return swOk;
        }

        /// <summary>
        /// Adds one column behind an existence check, so the method can run again on a database
        /// that already has the column without the ALTER failing.
        /// </summary>
        public bool GuardarSql8_09052026()
        {
            bool swOk = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!swOk) { return false; }
            StringBuilder sScript = new StringBuilder();
            sScript.AppendLine(ClassC.InicioSql("upsql"));


            // The guard looks the column up by table name and column name in
            // INFORMATION_SCHEMA.COLUMNS. When a row is found, the BEGIN...END block is skipped,
            // so a second run makes no change.
            sScript.AppendLine("IF NOT EXISTS");
            sScript.AppendLine("(");
            sScript.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sScript.AppendLine("    WHERE[TABLE_NAME] = 'zzambienteventas' AND[COLUMN_NAME] = 'amb_mostrarcolumnadescuento'");
            sScript.AppendLine(")");
            sScript.AppendLine("BEGIN");
            // WITH VALUES applies the default to rows already in the table, not only to later
            // inserts. A table with 50 existing rows ends with 0 in the new column on all 50
            // rather than NULL. The column stays nullable, so an explicit NULL insert is still
            // accepted, and TINYINT limits values to 0 through 255.
            sScript.AppendLine("    ALTER TABLE zzambienteventas ADD amb_mostrarcolumnadescuento TINYINT NULL DEFAULT 0 WITH VALUES;");
            sScript.AppendLine("END");

            // The script is closed only after the guarded ALTER, so the column addition sits
            // inside the saved procedure.
            sScript.AppendLine(ClassC.FinSql("8-09052026"));
            swOk = ClassC.GuardarSpLocal(sScript.ToString());
            if (!swOk) { return false; }
            swOk = ClassC.LlamarSpLocal("upsql");
            if (!swOk) { return false; }


            return swOk;
        }

        /// <summary>
        /// Same shared sequence, differing only in the FinSql tag.
        /// </summary>
        public bool GuardarSql8_10052026()
        {
            bool swOk = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!swOk) { return false; }
            StringBuilder sScript = new StringBuilder();
            sScript.AppendLine(ClassC.InicioSql("upsql"));

            sScript.AppendLine(ClassC.FinSql("8-10052026"));
            swOk = ClassC.GuardarSpLocal(sScript.ToString());
            if (!swOk) { return false; }
            swOk = ClassC.LlamarSpLocal("upsql");
            if (!swOk) { return false; }


            return swOk;
        }

        /// <summary>
        /// Carries the largest change set of these methods. It makes two guarded column additions
        /// on ticketspendientesdetalle, then drops and recreates two menu tables and three working
        /// detail tables. Everything is appended to one script, so a single save and call pair
        /// carries every statement in the order appended.
        /// </summary>
        public bool GuardarSql8_11052026()
        {
            bool swOk = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (!swOk) { return false; }
            StringBuilder sScript = new StringBuilder();
            sScript.AppendLine(ClassC.InicioSql("upsql"));
            // Same guard pattern as above: the column is added only when
            // INFORMATION_SCHEMA.COLUMNS has no row for it.
            sScript.AppendLine("IF NOT EXISTS");
            sScript.AppendLine("(");
            sScript.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sScript.AppendLine("    WHERE[TABLE_NAME] = 'ticketspendientesdetalle' AND[COLUMN_NAME] = 'detp_idobjetoimpuesto'");
            sScript.AppendLine(")");
            sScript.AppendLine("BEGIN");
            // Existing rows receive 1 through WITH VALUES, so a table with 10 rows ends with
            // detp_idobjetoimpuesto equal to 1 on all 10. The next column fills with 0 instead.
            sScript.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_idobjetoimpuesto INT NULL DEFAULT 1 WITH VALUES;");
            sScript.AppendLine("END");

            // This guard is independent of the first one. On a database that already has one of
            // the two columns, only the missing one is added.
            sScript.AppendLine("IF NOT EXISTS");
            sScript.AppendLine("(");
            sScript.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            sScript.AppendLine("    WHERE[TABLE_NAME] = 'ticketspendientesdetalle' AND[COLUMN_NAME] = 'detp_tipopreciomayoreo'");
            sScript.AppendLine(")");
            sScript.AppendLine("BEGIN");
            // TINYINT with default 0 filled into existing rows. Values outside 0 to 255 are
            // rejected by the type.
            sScript.AppendLine("    ALTER TABLE ticketspendientesdetalle ADD detp_tipopreciomayoreo TINYINT NULL DEFAULT 0 WITH VALUES;");
            sScript.AppendLine("END");



            // Dropping before creating lets this step rerun without a name clash. It also means
            // the table always starts empty after this method, and rows it held before are not
            // carried over.
            sScript.AppendLine("DROP TABLE IF EXISTS articulosvardinmenus;");
            sScript.AppendLine("CREATE TABLE articulosvardinmenus");
            sScript.AppendLine("(");
            // No primary key or unique constraint is declared, so duplicate avdm_id values are
            // accepted. The table is a heap whose lookups rely on the two nonclustered indexes
            // below.
            sScript.AppendLine("    avdm_id INT, ");
            sScript.AppendLine("    avdm_nombre NVARCHAR(300), ");
            sScript.AppendLine("    avdm_titulo NVARCHAR(300), ");
            sScript.AppendLine("    avdm_prefijo NVARCHAR(300), ");
            sScript.AppendLine("    avdm_idarticulo INT, ");
            sScript.AppendLine("    avdm_posicion INT, ");
            sScript.AppendLine("    avdm_agregarprefijo TINYINT, ");
            sScript.AppendLine("    avdm_sumarrestar TINYINT, ");
            sScript.AppendLine("    avdm_statuss TINYINT ");
            sScript.AppendLine("); ");
            // Index names match the column names. This is allowed because an index name only has
            // to be unique within its own table. Both indexes are nonunique.
            sScript.AppendLine("CREATE NONCLUSTERED INDEX avdm_id ON articulosvardinmenus(avdm_id); ");
            sScript.AppendLine("CREATE NONCLUSTERED INDEX avdm_idarticulo ON articulosvardinmenus(avdm_idarticulo); ");

            // Same drop-then-create pattern. No foreign key ties avdmd_idmenu to avdm_id, so
            // detail rows are linked to menus only by matching values, and a detail row without a
            // menu is not blocked.
            sScript.AppendLine("DROP TABLE IF EXISTS articulosvardinmenusdet;");
            sScript.AppendLine("CREATE TABLE articulosvardinmenusdet");
            sScript.AppendLine("(");
            sScript.AppendLine("    avdmd_idmenu INT, ");
            sScript.AppendLine("    avdmd_idarticulo INT, ");
            sScript.AppendLine("    avdmd_idvariante INT, ");
            sScript.AppendLine("    avdmd_posicion INT, ");
            sScript.AppendLine("    avdmd_statuss TINYINT ");
            sScript.AppendLine("); ");
            // Indexes the menu id and the article id, the two detail columns whose values
            // correspond to avdm_id and avdm_idarticulo in the menu table.
            sScript.AppendLine("CREATE NONCLUSTERED INDEX avdmd_idmenu ON articulosvardinmenusdet(avdmd_idmenu); ");
            sScript.AppendLine("CREATE NONCLUSTERED INDEX avdmd_idarticulo ON articulosvardinmenusdet(avdmd_idarticulo); ");

            // First of three working tables built with the same column list. Each is dropped and
            // recreated empty on every run of this method.
            sScript.AppendLine("DROP TABLE IF EXISTS ticketsdetalletemporal; ");
            sScript.AppendLine("CREATE TABLE ticketsdetalletemporal ");
            sScript.AppendLine("( ");
            // No key is declared, so several rows may share the same ctd_idtemp and ctd_posicion
            // values.
            sScript.AppendLine("    ctd_idtemp INT, ");
            sScript.AppendLine("    ctd_posicion INT, ");
            sScript.AppendLine("    ctd_subposicion INT, ");
            sScript.AppendLine("    ctd_idvariante INT, ");
            sScript.AppendLine("    ctd_idvarianteconsin INT, ");
            sScript.AppendLine("    ctd_varidarticulopater INT, ");
            sScript.AppendLine("    ctd_varidarticuloinv INT, ");
            sScript.AppendLine("    ctd_varidarticuloimpuestos INT, ");
            sScript.AppendLine("    ctd_idvariantedinamica INT, ");
            sScript.AppendLine("    ctd_cobrar TINYINT, ");
            sScript.AppendLine("    ctd_codigo NVARCHAR(30), ");
            sScript.AppendLine("    ctd_codigoalterno NVARCHAR(30), ");
            sScript.AppendLine("    ctd_codigoingresado NVARCHAR(100), ");
            // NVARCHAR(MAX) lets the description go past the 4000-character ceiling of a sized
            // NVARCHAR column.
            sScript.AppendLine("    ctd_descripcion NVARCHAR(MAX), ");
            // DECIMAL(16,6) keeps six decimals and up to ten integer digits. For example, 1.5 is
            // stored as 1.500000, while 12345678901 overflows.
            sScript.AppendLine("    ctd_cantidad DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_cantidad2 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_idarticulo INT, ");
            // DECIMAL(12,2) holds values up to 9999999999.99. A value with more decimals is
            // rounded to two on conversion, so 10.005 is stored as 10.01.
            sScript.AppendLine("    ctd_artprecio DECIMAL(12, 2), ");
            sScript.AppendLine("    ctd_artumvimpre NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artumvimpre2 NVARCHAR(50), ");
            sScript.AppendLine("    ctd_artumvclave NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artclavesat NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artidmarca INT, ");
            sScript.AppendLine("    ctd_artmarca NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artidcla1 INT, ");
            sScript.AppendLine("    ctd_cla1 NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artidcla2 INT, ");
            sScript.AppendLine("    ctd_cla2 NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artidcla3 INT, ");
            sScript.AppendLine("    ctd_margen DECIMAL(16,6), ");
            // The discount percent is kept as text of up to 14 characters, so arithmetic on it
            // needs a conversion first. Under default settings, a longer string is rejected on
            // insert with a truncation error.
            sScript.AppendLine("    ctd_descuentoporciento NVARCHAR(14), ");
            sScript.AppendLine("    ctd_m2 TINYINT, ");
            // DECIMAL(14,4) keeps four decimals with ten integer digits, for example 17.1234.
            sScript.AppendLine("    ctd_tipocambio DECIMAL(14,4), ");
            sScript.AppendLine("    ctd_precioplano DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeplano DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_costo DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_precio DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_preciounitario DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_importe DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeunitario DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuento DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentounitario DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimporte DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimporteunitario DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_ivas DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_ieps DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retisr DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retiva DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retiep DECIMAL(12,2), ");
            // The m1 columns repeat the amount fields above with the same types, and add
            // ctd_importesaldom1 at the end of the group.
            sScript.AppendLine("    ctd_precioplanom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeplanom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_costom1 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_preciom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_preciounitariom1 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_importem1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeunitariom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentounitariom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimportem1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimporteunitariom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_ivasm1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_iepsm1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retisrm1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retivam1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retiepm1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importesaldom1 DECIMAL(12,2), ");
            // The m2 group mirrors the m1 group column for column, including its importesaldo
            // column.
            sScript.AppendLine("    ctd_precioplanom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeplanom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_costom2 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_preciom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_preciounitariom2 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_importem2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeunitariom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentounitariom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimportem2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimporteunitariom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_ivasm2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_iepsm2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retisrm2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retivam2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retiepm2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importesaldom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_idticketpendiente INT, ");
            sScript.AppendLine("    ctd_idticketpendienteterminal INT, ");
            sScript.AppendLine("    ctd_idescalaprecio INT, ");
            sScript.AppendLine("    ctd_escalaprecio NVARCHAR(300), ");
            sScript.AppendLine("    ctd_concargo TINYINT, ");
            sScript.AppendLine("    ctd_esenvase TINYINT, ");
            sScript.AppendLine("    ctd_pesado TINYINT, ");
            sScript.AppendLine("    ctd_promo TINYINT, ");
            sScript.AppendLine("    ctd_promoaplicada TINYINT, ");
            sScript.AppendLine("    ctd_lotes TINYINT, ");
            sScript.AppendLine("    ctd_recetamedica TINYINT, ");
            sScript.AppendLine("    ctd_idtalla INT, ");
            sScript.AppendLine("    ctd_idobjetoimpuesto INT, ");
            sScript.AppendLine("    ctd_idalmacenventa INT, ");
            sScript.AppendLine("    ctd_idalmacenespecial INT, ");
            // DECIMAL(13,3) keeps three decimals, so 2.5 becomes 2.500, and the largest value it
            // holds is 9999999999.999.
            sScript.AppendLine("    ctd_cantidadventa DECIMAL(13,3), ");
            sScript.AppendLine("    ctd_cantidadespecial DECIMAL(13,3), ");
            // The last column carries no trailing comma, which the closing parenthesis on the next
            // line requires.
            sScript.AppendLine("    ctd_tipopreciomayoreo TINYINT");
            sScript.AppendLine("); ");


            // _VardinV2
            sScript.AppendLine("DROP TABLE IF EXISTS ticketsdetalletemporalvardin; ");
            // This table reuses the exact column names, types and order of ticketsdetalletemporal.
            // An INSERT ... SELECT * between the two therefore lines up by position without a
            // column list.
            sScript.AppendLine("CREATE TABLE ticketsdetalletemporalvardin ");
            sScript.AppendLine("( ");
            sScript.AppendLine("    ctd_idtemp INT, ");
            sScript.AppendLine("    ctd_posicion INT, ");
            sScript.AppendLine("    ctd_subposicion INT, ");
            sScript.AppendLine("    ctd_idvariante INT, ");
            sScript.AppendLine("    ctd_idvarianteconsin INT, ");
            sScript.AppendLine("    ctd_varidarticulopater INT, ");
            sScript.AppendLine("    ctd_varidarticuloinv INT, ");
            sScript.AppendLine("    ctd_varidarticuloimpuestos INT, ");
            // ctd_idvariantedinamica is present in all three copies, so a row moved between them
            // keeps this id.
            sScript.AppendLine("    ctd_idvariantedinamica INT, ");
            sScript.AppendLine("    ctd_cobrar TINYINT, ");
            sScript.AppendLine("    ctd_codigo NVARCHAR(30), ");
            sScript.AppendLine("    ctd_codigoalterno NVARCHAR(30), ");
            sScript.AppendLine("    ctd_codigoingresado NVARCHAR(100), ");
            sScript.AppendLine("    ctd_descripcion NVARCHAR(MAX), ");
            sScript.AppendLine("    ctd_cantidad DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_cantidad2 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_idarticulo INT, ");
            sScript.AppendLine("    ctd_artprecio DECIMAL(12, 2), ");
            sScript.AppendLine("    ctd_artumvimpre NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artumvimpre2 NVARCHAR(50), ");
            sScript.AppendLine("    ctd_artumvclave NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artclavesat NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artidmarca INT, ");
            sScript.AppendLine("    ctd_artmarca NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artidcla1 INT, ");
            sScript.AppendLine("    ctd_cla1 NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artidcla2 INT, ");
            sScript.AppendLine("    ctd_cla2 NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artidcla3 INT, ");
            sScript.AppendLine("    ctd_margen DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_descuentoporciento NVARCHAR(14), ");
            sScript.AppendLine("    ctd_m2 TINYINT, ");
            sScript.AppendLine("    ctd_tipocambio DECIMAL(14,4), ");
            sScript.AppendLine("    ctd_precioplano DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeplano DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_costo DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_precio DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_preciounitario DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_importe DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeunitario DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuento DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentounitario DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimporte DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimporteunitario DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_ivas DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_ieps DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retisr DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retiva DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retiep DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_precioplanom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeplanom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_costom1 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_preciom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_preciounitariom1 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_importem1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeunitariom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentounitariom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimportem1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimporteunitariom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_ivasm1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_iepsm1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retisrm1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retivam1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retiepm1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importesaldom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_precioplanom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeplanom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_costom2 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_preciom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_preciounitariom2 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_importem2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeunitariom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentounitariom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimportem2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimporteunitariom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_ivasm2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_iepsm2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retisrm2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retivam2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retiepm2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importesaldom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_idticketpendiente INT, ");
            sScript.AppendLine("    ctd_idticketpendienteterminal INT, ");
            sScript.AppendLine("    ctd_idescalaprecio INT, ");
            sScript.AppendLine("    ctd_escalaprecio NVARCHAR(300), ");
            sScript.AppendLine("    ctd_concargo TINYINT, ");
            sScript.AppendLine("    ctd_esenvase TINYINT, ");
            sScript.AppendLine("    ctd_pesado TINYINT, ");
            sScript.AppendLine("    ctd_promo TINYINT, ");
            sScript.AppendLine("    ctd_promoaplicada TINYINT, ");
            sScript.AppendLine("    ctd_lotes TINYINT, ");
            sScript.AppendLine("    ctd_recetamedica TINYINT, ");
            sScript.AppendLine("    ctd_idtalla INT, ");
            sScript.AppendLine("    ctd_idobjetoimpuesto INT, ");
            sScript.AppendLine("    ctd_idalmacenventa INT, ");
            sScript.AppendLine("    ctd_idalmacenespecial INT, ");
            sScript.AppendLine("    ctd_cantidadventa DECIMAL(13,3), ");
            sScript.AppendLine("    ctd_cantidadespecial DECIMAL(13,3), ");
            // The same trailing-comma rule applies: the final column must end without a comma
            // before the closing parenthesis.
            sScript.AppendLine("    ctd_tipopreciomayoreo TINYINT");
            sScript.AppendLine("); ");

            // _VardinV2single
            sScript.AppendLine("DROP TABLE IF EXISTS ticketsdetalletemporalvardinsingle; ");
            // Third copy with the same columns. Like the other two, it is dropped and rebuilt
            // empty, so rows in any of the three do not survive this method.
            sScript.AppendLine("CREATE TABLE ticketsdetalletemporalvardinsingle ");
            sScript.AppendLine("( ");
            sScript.AppendLine("    ctd_idtemp INT, ");
            sScript.AppendLine("    ctd_posicion INT, ");
            sScript.AppendLine("    ctd_subposicion INT, ");
            sScript.AppendLine("    ctd_idvariante INT, ");
            sScript.AppendLine("    ctd_idvarianteconsin INT, ");
            sScript.AppendLine("    ctd_varidarticulopater INT, ");
            sScript.AppendLine("    ctd_varidarticuloinv INT, ");
            sScript.AppendLine("    ctd_varidarticuloimpuestos INT, ");
            sScript.AppendLine("    ctd_idvariantedinamica INT, ");
            sScript.AppendLine("    ctd_cobrar TINYINT, ");
            sScript.AppendLine("    ctd_codigo NVARCHAR(30), ");
            sScript.AppendLine("    ctd_codigoalterno NVARCHAR(30), ");
            sScript.AppendLine("    ctd_codigoingresado NVARCHAR(100), ");
            sScript.AppendLine("    ctd_descripcion NVARCHAR(MAX), ");
            sScript.AppendLine("    ctd_cantidad DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_cantidad2 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_idarticulo INT, ");
            sScript.AppendLine("    ctd_artprecio DECIMAL(12, 2), ");
            sScript.AppendLine("    ctd_artumvimpre NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artumvimpre2 NVARCHAR(50), ");
            sScript.AppendLine("    ctd_artumvclave NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artclavesat NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artidmarca INT, ");
            sScript.AppendLine("    ctd_artmarca NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artidcla1 INT, ");
            sScript.AppendLine("    ctd_cla1 NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artidcla2 INT, ");
            sScript.AppendLine("    ctd_cla2 NVARCHAR(300), ");
            sScript.AppendLine("    ctd_artidcla3 INT, ");
            sScript.AppendLine("    ctd_margen DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_descuentoporciento NVARCHAR(14), ");
            sScript.AppendLine("    ctd_m2 TINYINT, ");
            sScript.AppendLine("    ctd_tipocambio DECIMAL(14,4), ");
            sScript.AppendLine("    ctd_precioplano DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeplano DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_costo DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_precio DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_preciounitario DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_importe DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeunitario DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuento DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentounitario DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimporte DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimporteunitario DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_ivas DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_ieps DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retisr DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retiva DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retiep DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_precioplanom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeplanom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_costom1 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_preciom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_preciounitariom1 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_importem1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeunitariom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentounitariom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimportem1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimporteunitariom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_ivasm1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_iepsm1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retisrm1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retivam1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retiepm1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importesaldom1 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_precioplanom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeplanom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_costom2 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_preciom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_preciounitariom2 DECIMAL(16,6), ");
            sScript.AppendLine("    ctd_importem2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importeunitariom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentounitariom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimportem2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_descuentoimporteunitariom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_ivasm2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_iepsm2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retisrm2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retivam2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_retiepm2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_importesaldom2 DECIMAL(12,2), ");
            sScript.AppendLine("    ctd_idticketpendiente INT, ");
            sScript.AppendLine("    ctd_idticketpendienteterminal INT, ");
            sScript.AppendLine("    ctd_idescalaprecio INT, ");
            sScript.AppendLine("    ctd_escalaprecio NVARCHAR(300), ");
            sScript.AppendLine("    ctd_concargo TINYINT, ");
            sScript.AppendLine("    ctd_esenvase TINYINT, ");
            sScript.AppendLine("    ctd_pesado TINYINT, ");
            sScript.AppendLine("    ctd_promo TINYINT, ");
            sScript.AppendLine("    ctd_promoaplicada TINYINT, ");
            sScript.AppendLine("    ctd_lotes TINYINT, ");
            sScript.AppendLine("    ctd_recetamedica TINYINT, ");
            sScript.AppendLine("    ctd_idtalla INT, ");
            sScript.AppendLine("    ctd_idobjetoimpuesto INT, ");
            sScript.AppendLine("    ctd_idalmacenventa INT, ");
            sScript.AppendLine("    ctd_idalmacenespecial INT, ");
            sScript.AppendLine("    ctd_cantidadventa DECIMAL(13,3), ");
            sScript.AppendLine("    ctd_cantidadespecial DECIMAL(13,3), ");
            // A column added to one of the three tables must be added to the other two at the same
            // position, or positional copies between them stop lining up.
            sScript.AppendLine("    ctd_tipopreciomayoreo TINYINT");
            sScript.AppendLine("); ");


            // The tag closes the script only after all the DDL above, so every statement sits
            // inside the single saved procedure.
            sScript.AppendLine(ClassC.FinSql("8-11052026"));
            // One save covers all statements. If the text fails to save, none of the column
            // additions or table rebuilds in this script are applied by this method.
            swOk = ClassC.GuardarSpLocal(sScript.ToString());
            if (!swOk) { return false; }
            // The call runs the statements in appended order: the column guards first, then the
            // menu tables, then the three working tables.
            swOk = ClassC.LlamarSpLocal("upsql");
            if (!swOk) { return false; }

            // Reached only when the drop, save and call each returned true.
            return swOk;
        }
    }
}
