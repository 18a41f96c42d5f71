/*
 * Builds and runs a series of database update steps, one public method per step, each returning
 * true only when every stage reports success. Each method goes through ClassC in a fixed order:
 * pass a DROP PROCEDURE IF EXISTS for upsql to BorrarSpSpeculum, assemble procedure text in a
 * StringBuilder between the output of InicioSql("upsql") and FinSql(version), hand that text to
 * GuardarSpSpeculum, then run it with LlamarSpSpeculum("upsql"). What the methods share in the
 * database is the procedure name upsql, which every step replaces, so two steps running at once
 * would overwrite each other's procedure. All but two methods append nothing between the opening
 * and closing pieces; one rebuilds the ticket line tables and one adds a column to tickets.
 */
using System.Text;

namespace ZalviVan
{
	/*
		Nomeclatura de versiones:
			10-01032026
			- Es la versión planeada con las iniciales del programa version-fecha;
			- Siempre se deben incluir los caracteres o números que hagan falta.
	*/

	//***********08/SPECULUM/***********
	//Clase destinada a la actualización de procedimientos almacenados.
	public partial class claseActualizarSpeculum
	{
		/// <summary>
		/// Runs the three-stage sequence with an empty body, so the saved text is only what
		/// InicioSql emits for upsql followed by what FinSql emits for "8-01052026". A false from
		/// any stage is returned at once and later stages never run: if GuardarSpSpeculum fails,
		/// for example, LlamarSpSpeculum is not called, even though the DROP text has already been
		/// passed on.
		/// </summary>
		public bool GuardarSql8_01052026()
		{
			// The DROP comes before anything is built so the name upsql is free before the new
			// text is saved; IF EXISTS keeps the statement from failing when no procedure of that
			// name exists yet, such as on a fresh database.
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			// The opening text goes first and the closing text last; anything a step needs to run
			// inside the procedure has to be appended between these two calls.
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			// The version string matches the method name's suffix with the underscore turned into
			// a dash: GuardarSql8_01052026 gives "8-01052026", following the pattern in the header
			// comment.
			Sql.AppendLine(ClassC.FinSql("8-01052026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Same empty sequence for "8-02052026". Because the DROP at the start targets the same
		/// name, the procedure left by the previous step is replaced rather than kept beside it.
		/// </summary>
		public bool GuardarSql8_02052026()
		{
			// A false here returns before the StringBuilder is created, so nothing is saved or
			// called for this step.
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-02052026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-03052026". The method takes no arguments and reads no fields, so
		/// running it twice repeats the same drop, save and call with the same text.
		/// </summary>
		public bool GuardarSql8_03052026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-03052026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-04052026". The result is only yes or no, so a caller can't tell from
		/// it which of the three stages stopped the step.
		/// </summary>
		public bool GuardarSql8_04052026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-04052026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Rebuilds two ticket line tables inside upsql: ticketsdetalle, whose quantities and
		/// amounts are NVARCHAR(14) text, and ticketsdetalletemporal, which holds the same kinds of
		/// values as DECIMAL plus extra columns. Both are dropped before being created, so each
		/// successful run leaves them empty with exactly these columns.
		/// </summary>
		public bool GuardarSql8_05052026()
		{
			// If this stage fails the method returns before any table text is built, so neither
			// table is touched by this step.
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			// Each AppendLine puts one fragment on its own line, so every column definition sits
			// on a separate line of the final procedure text.
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			// DROP TABLE discards the table together with all its rows, so any ticket lines stored
			// in ticketsdetalle are gone after this step runs; IF EXISTS lets it succeed where the
			// table was never created.
			Sql.AppendLine("DROP TABLE IF EXISTS ticketsdetalle;");
			// No primary key, index, constraint or default is declared, so the table accepts
			// duplicate rows and NULL in every column.
			Sql.AppendLine("CREATE TABLE ticketsdetalle");
			Sql.AppendLine("(");
			// det_idticket, det_idsucursal and det_idterminal are plain INT columns with no
			// foreign key tying them to another table.
			Sql.AppendLine("   det_idticket INT,");
			Sql.AppendLine("   det_idsucursal INT,");
			Sql.AppendLine("   det_idterminal INT,");
			Sql.AppendLine("   det_idarticulo INT,");
			Sql.AppendLine("   det_idescalaprecio INT,");
			// Quantities and money values in this table are NVARCHAR(14), text of at most 14
			// characters: 12345678901.25 uses all 14, and a query that sorts or sums these columns
			// has to convert them to a number first.
			Sql.AppendLine("   det_cantidad NVARCHAR(14),");
			Sql.AppendLine("   det_cantidad2 NVARCHAR(14),");
			Sql.AppendLine("   det_unidaddemedida NVARCHAR(30),");
			Sql.AppendLine("   det_unidaddemedida2 NVARCHAR(30),");
			Sql.AppendLine("   det_claveunidaddemedida NVARCHAR(30),");
			Sql.AppendLine("   det_claveprodser NVARCHAR(30),");
			Sql.AppendLine("   det_codigo NVARCHAR(30),");
			Sql.AppendLine("   det_codigoalterno NVARCHAR(30),");
			Sql.AppendLine("   det_descripcion NVARCHAR(300),");
			Sql.AppendLine("   det_idmarca INT,");
			Sql.AppendLine("   det_marca NVARCHAR(300),");
			Sql.AppendLine("   det_costom1 NVARCHAR(14),");
			Sql.AppendLine("   det_margen NVARCHAR(14),");
			Sql.AppendLine("   det_descuentoporciento NVARCHAR(14),");
			// TINYINT holds 0 to 255; det_m2 and the other flag columns such as det_cobrar and
			// det_status use it.
			Sql.AppendLine("   det_m2 TINYINT,");
			// det_tipocambio is one of the few numeric columns in this table: DECIMAL(14,4) keeps
			// up to 10 digits before the point and 4 after, e.g. 17.2550.
			Sql.AppendLine("   det_tipocambio DECIMAL(14,4),");
			Sql.AppendLine("   det_precioplano NVARCHAR(14),");
			Sql.AppendLine("   det_importeplano NVARCHAR(14),");
			Sql.AppendLine("   det_costo NVARCHAR(14),");
			Sql.AppendLine("   det_precio NVARCHAR(14),");
			Sql.AppendLine("   det_preciounitario NVARCHAR(14),");
			Sql.AppendLine("   det_importe NVARCHAR(14),");
			Sql.AppendLine("   det_importeunitario NVARCHAR(14),");
			Sql.AppendLine("   det_descuento NVARCHAR(14),");
			Sql.AppendLine("   det_descuentounitario NVARCHAR(14),");
			Sql.AppendLine("   det_descuentoimporte NVARCHAR(14),");
			Sql.AppendLine("   det_descuentoimporteunitario NVARCHAR(14),");
			Sql.AppendLine("   det_ivas NVARCHAR(14),");
			Sql.AppendLine("   det_ieps NVARCHAR(14),");
			Sql.AppendLine("   det_retisr NVARCHAR(14),");
			Sql.AppendLine("   det_retiva NVARCHAR(14),");
			Sql.AppendLine("   det_retiep NVARCHAR(14),");
			// The m1 and m2 suffixed blocks repeat the plain price, amount, discount and tax
			// columns as two more sets, all with the same NVARCHAR(14) type.
			Sql.AppendLine("   det_precioplanom1 NVARCHAR(14),");
			Sql.AppendLine("   det_importeplanom1 NVARCHAR(14),");
			Sql.AppendLine("   det_preciom1 NVARCHAR(14),");
			Sql.AppendLine("   det_preciounitariom1 NVARCHAR(14),");
			Sql.AppendLine("   det_importem1 NVARCHAR(14),");
			Sql.AppendLine("   det_importeunitariom1 NVARCHAR(14),");
			Sql.AppendLine("   det_descuentom1 NVARCHAR(14),");
			Sql.AppendLine("   det_descuentounitariom1 NVARCHAR(14),");
			Sql.AppendLine("   det_descuentoimportem1 NVARCHAR(14),");
			Sql.AppendLine("   det_descuentoimporteunitariom1 NVARCHAR(14),");
			Sql.AppendLine("   det_ivasm1 NVARCHAR(14),");
			Sql.AppendLine("   det_iepsm1 NVARCHAR(14),");
			Sql.AppendLine("   det_retisrm1 NVARCHAR(14),");
			Sql.AppendLine("   det_retivam1 NVARCHAR(14),");
			Sql.AppendLine("   det_retiepm1 NVARCHAR(14),");
			Sql.AppendLine("   det_precioplanom2 NVARCHAR(14),");
			Sql.AppendLine("   det_importeplanom2 NVARCHAR(14),");
			Sql.AppendLine("   det_costom2 NVARCHAR(14),");
			Sql.AppendLine("   det_preciom2 NVARCHAR(14),");
			Sql.AppendLine("   det_preciounitariom2 NVARCHAR(14),");
			Sql.AppendLine("   det_importem2 NVARCHAR(14),");
			Sql.AppendLine("   det_importeunitariom2 NVARCHAR(14),");
			Sql.AppendLine("   det_descuentom2 NVARCHAR(14),");
			Sql.AppendLine("   det_descuentounitariom2 NVARCHAR(14),");
			Sql.AppendLine("   det_descuentoimportem2 NVARCHAR(14),");
			Sql.AppendLine("   det_descuentoimporteunitariom2 NVARCHAR(14),");
			Sql.AppendLine("   det_ivasm2 NVARCHAR(14),");
			Sql.AppendLine("   det_iepsm2 NVARCHAR(14),");
			Sql.AppendLine("   det_retisrm2 NVARCHAR(14),");
			Sql.AppendLine("   det_retivam2 NVARCHAR(14),");
			Sql.AppendLine("   det_retiepm2 NVARCHAR(14),");
			// From det_idtemp to det_tipopreciomayoreo the names match columns of
			// ticketsdetalletemporal with det_ in place of ctd_, e.g. det_posicion and
			// ctd_posicion.
			Sql.AppendLine("   det_idtemp INT,");
			Sql.AppendLine("   det_posicion INT,");
			Sql.AppendLine("   det_subposicion INT,");
			Sql.AppendLine("   det_idvariante INT,");
			Sql.AppendLine("   det_idvarianteconsin INT,");
			Sql.AppendLine("   det_varidarticulopater INT,");
			Sql.AppendLine("   det_varidarticuloinv INT,");
			Sql.AppendLine("   det_varidarticuloimpuestos INT,");
			Sql.AppendLine("   det_cobrar TINYINT,");
			Sql.AppendLine("   det_lotes TINYINT,");
			Sql.AppendLine("   det_recetamedica TINYINT,");
			Sql.AppendLine("   det_idtalla INT,");
			Sql.AppendLine("   det_idobjetoimpuesto INT,");
			Sql.AppendLine("   det_concargo TINYINT,");
			Sql.AppendLine("   det_idalmacenventa INT,");
			Sql.AppendLine("   det_idalmacenespecial INT,");
			// DECIMAL(13,3) keeps 10 digits before the point and 3 after, so a quantity such as
			// 1.250 keeps all three decimals.
			Sql.AppendLine("   det_cantidadventa DECIMAL(13,3),");
			Sql.AppendLine("   det_cantidadespecial DECIMAL(13,3),");
			Sql.AppendLine("   det_tipopreciomayoreo TINYINT,");
			// The last column has no trailing comma because SQL Server rejects a comma before the
			// closing parenthesis; a column added after it needs a comma put on this line.
			Sql.AppendLine("   det_status TINYINT");
			Sql.AppendLine(");");
			//-------------
			Sql.AppendLine("DROP TABLE IF EXISTS ticketsdetalletemporal; ");
			// ticketsdetalletemporal is dropped and created in the same procedure, so it is
			// emptied in the same run as ticketsdetalle.
			Sql.AppendLine("CREATE TABLE ticketsdetalletemporal ");
			Sql.AppendLine("( ");
			Sql.AppendLine("    ctd_idtemp INT, ");
			Sql.AppendLine("    ctd_posicion INT, ");
			Sql.AppendLine("    ctd_subposicion INT, ");
			Sql.AppendLine("    ctd_idvariante INT, ");
			Sql.AppendLine("    ctd_idvarianteconsin INT, ");
			Sql.AppendLine("    ctd_varidarticulopater INT, ");
			Sql.AppendLine("    ctd_varidarticuloinv INT, ");
			Sql.AppendLine("    ctd_varidarticuloimpuestos INT,");
			Sql.AppendLine("    ctd_cobrar TINYINT,");
			Sql.AppendLine("    ctd_codigo NVARCHAR(30), ");
			Sql.AppendLine("    ctd_codigoalterno NVARCHAR(30), ");
			// ctd_codigoingresado, NVARCHAR(100), has no det_ counterpart in ticketsdetalle.
			Sql.AppendLine("    ctd_codigoingresado NVARCHAR(100), ");
			// NVARCHAR(MAX) drops the 300-character limit that det_descripcion has in the other
			// table.
			Sql.AppendLine("    ctd_descripcion NVARCHAR(MAX), ");
			// Quantities here are DECIMAL(16,6), 10 digits before the point and 6 after, e.g.
			// 2.500000, instead of text as in ticketsdetalle.
			Sql.AppendLine("    ctd_cantidad DECIMAL(16,6), ");
			Sql.AppendLine("    ctd_cantidad2 DECIMAL(16,6), ");
			Sql.AppendLine("    ctd_idarticulo INT, ");
			// ctd_artprecio, like most price and amount columns below, is DECIMAL(12,2), up to
			// 9999999999.99; SQL Server rounds a value with more decimals to two when storing it.
			Sql.AppendLine("    ctd_artprecio DECIMAL(12, 2), ");
			Sql.AppendLine("    ctd_artumvimpre NVARCHAR(300), ");
			Sql.AppendLine("    ctd_artumvimpre2 NVARCHAR(50), ");
			Sql.AppendLine("    ctd_artumvclave NVARCHAR(300), ");
			Sql.AppendLine("    ctd_artclavesat NVARCHAR(300), ");
			Sql.AppendLine("    ctd_artidmarca INT, ");
			Sql.AppendLine("    ctd_artmarca NVARCHAR(300), ");
			// Three classification ids, ctd_artidcla1 to ctd_artidcla3, are stored, but only the
			// first two have a name column beside them.
			Sql.AppendLine("    ctd_artidcla1 INT, ");
			Sql.AppendLine("    ctd_cla1 NVARCHAR(300), ");
			Sql.AppendLine("    ctd_artidcla2 INT, ");
			Sql.AppendLine("    ctd_cla2 NVARCHAR(300), ");
			Sql.AppendLine("    ctd_artidcla3 INT, ");
			Sql.AppendLine("    ctd_margen DECIMAL(16,6), ");
			Sql.AppendLine("    ctd_descuentoporciento NVARCHAR(14), ");
			Sql.AppendLine("    ctd_m2 TINYINT, ");
			Sql.AppendLine("    ctd_tipocambio DECIMAL(14,4), ");
			Sql.AppendLine("    ctd_precioplano DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_importeplano DECIMAL(12,2), ");
			// Cost and unit-price columns keep six decimals while totals keep two: 10.333333
			// multiplied by 3 is 30.999999, which becomes 31.00 if stored in a DECIMAL(12,2)
			// amount column.
			Sql.AppendLine("    ctd_costo DECIMAL(16,6), ");
			Sql.AppendLine("    ctd_precio DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_preciounitario DECIMAL(16,6), ");
			Sql.AppendLine("    ctd_importe DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_importeunitario DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_descuento DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_descuentounitario DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_descuentoimporte DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_descuentoimporteunitario DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_ivas DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_ieps DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_retisr DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_retiva DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_retiep DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_precioplanom1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_importeplanom1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_costom1 DECIMAL(16,6), ");
			Sql.AppendLine("    ctd_preciom1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_preciounitariom1 DECIMAL(16,6), ");
			Sql.AppendLine("    ctd_importem1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_importeunitariom1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_descuentom1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_descuentounitariom1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_descuentoimportem1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_descuentoimporteunitariom1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_ivasm1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_iepsm1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_retisrm1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_retivam1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_retiepm1 DECIMAL(12,2), ");
			// ctd_importesaldom1 and, further down, ctd_importesaldom2 exist only in this table;
			// ticketsdetalle has no saldo columns.
			Sql.AppendLine("    ctd_importesaldom1 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_precioplanom2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_importeplanom2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_costom2 DECIMAL(16,6), ");
			Sql.AppendLine("    ctd_preciom2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_preciounitariom2 DECIMAL(16,6), ");
			Sql.AppendLine("    ctd_importem2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_importeunitariom2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_descuentom2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_descuentounitariom2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_descuentoimportem2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_descuentoimporteunitariom2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_ivasm2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_iepsm2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_retisrm2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_retivam2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_retiepm2 DECIMAL(12,2), ");
			Sql.AppendLine("    ctd_importesaldom2 DECIMAL(12,2), ");
			// ctd_idticketpendiente and ctd_escalaprecio also have no det_ counterpart, while
			// ticketsdetalle has det_idticket, det_idsucursal, det_idterminal and det_status that
			// this table lacks.
			Sql.AppendLine("    ctd_idticketpendiente INT, ");
			Sql.AppendLine("    ctd_idescalaprecio INT, ");
			Sql.AppendLine("    ctd_escalaprecio NVARCHAR(300), ");
			Sql.AppendLine("    ctd_concargo TINYINT, ");
			// ctd_esenvase, ctd_pesado, ctd_promo and ctd_promoaplicada are TINYINT flags found
			// only in this table.
			Sql.AppendLine("    ctd_esenvase TINYINT, ");
			Sql.AppendLine("    ctd_pesado TINYINT, ");
			Sql.AppendLine("    ctd_promo TINYINT, ");
			Sql.AppendLine("    ctd_promoaplicada TINYINT, ");
			Sql.AppendLine("    ctd_lotes TINYINT, ");
			Sql.AppendLine("    ctd_recetamedica TINYINT, ");
			Sql.AppendLine("    ctd_idtalla INT, ");
			Sql.AppendLine("    ctd_idobjetoimpuesto INT, ");
			Sql.AppendLine("    ctd_idalmacenventa INT, ");
			Sql.AppendLine("    ctd_idalmacenespecial INT, ");
			Sql.AppendLine("    ctd_cantidadventa DECIMAL(13,3), ");
			Sql.AppendLine("    ctd_cantidadespecial DECIMAL(13,3), ");
			// As in the first table, the final column has no comma before the closing parenthesis.
			Sql.AppendLine("    ctd_tipopreciomayoreo TINYINT");
			Sql.AppendLine("); ");
			//-------------
			Sql.AppendLine(ClassC.FinSql("8-05052026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-06052026"; no DROP TABLE text is appended, so the ticket tables are
		/// left as they were.
		/// </summary>
		public bool GuardarSql8_06052026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-06052026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-07052026". Its StringBuilder is local and discarded on return, so no
		/// text carries over from one step into the next.
		/// </summary>
		public bool GuardarSql8_07052026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-07052026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-08052026"; apart from what InicioSql and FinSql produce, the procedure
		/// it saves and runs contains no statements of its own.
		/// </summary>
		public bool GuardarSql8_08052026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-08052026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-09052026". If LlamarSpSpeculum reports false, GuardarSpSpeculum has
		/// already accepted the text, so the method returns false with upsql saved under this
		/// version.
		/// </summary>
		public bool GuardarSql8_09052026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-09052026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-10052026"; the StringBuilder needs no capacity hint because it only
		/// ever holds the two appended pieces.
		/// </summary>
		public bool GuardarSql8_10052026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-10052026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-11052026". Resultado is reused for all three stages, so at the final
		/// return it holds the result of LlamarSpSpeculum, which can only be true by then.
		/// </summary>
		public bool GuardarSql8_11052026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-11052026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-12052026". Each method is public and independent, and nothing in this
		/// class makes a caller run the steps in their numbered order.
		/// </summary>
		public bool GuardarSql8_12052026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-12052026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-01062026"; its body is the same as the earlier empty steps apart from
		/// the version string.
		/// </summary>
		public bool GuardarSql8_01062026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-01062026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Adds tic_clienteetiqueta to tickets only when the column is missing, so rerunning the
		/// step does not make the ALTER fail on a duplicate column name.
		/// </summary>
		public bool GuardarSql8_02062026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			// INFORMATION_SCHEMA.COLUMNS has one row per table column, so the subquery finds a row
			// only when tickets already has tic_clienteetiqueta; the bracketed names after WHERE
			// and AND parse without a space because the brackets delimit the identifiers.
			Sql.AppendLine("IF NOT EXISTS");
			Sql.AppendLine("(");
			Sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
			Sql.AppendLine("    WHERE[TABLE_NAME] = 'tickets' AND[COLUMN_NAME] = 'tic_clienteetiqueta'");
			Sql.AppendLine(")");
			Sql.AppendLine("BEGIN");
			// WITH VALUES fills the new column with the '' default in rows already in tickets;
			// without it those rows would hold NULL because the column is declared NULL. Later
			// inserts that omit the column also get ''.
			Sql.AppendLine("    ALTER TABLE tickets ADD tic_clienteetiqueta NVARCHAR(300) NULL DEFAULT '' WITH VALUES;");
			Sql.AppendLine("END");
			Sql.AppendLine(ClassC.FinSql("8-02062026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-03062026"; no schema check or change is appended.
		/// </summary>
		public bool GuardarSql8_03062026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-03062026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-04062026". A true return means BorrarSpSpeculum, GuardarSpSpeculum and
		/// LlamarSpSpeculum each reported true, in that order.
		/// </summary>
		public bool GuardarSql8_04062026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-04062026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-05062026".
		/// </summary>
		public bool GuardarSql8_05062026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-05062026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-06062026". Even with an empty body the DROP still runs first, so the
		/// previous step's upsql is replaced on every call.
		/// </summary>
		public bool GuardarSql8_06062026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-06062026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-07062026".
		/// </summary>
		public bool GuardarSql8_07062026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-07062026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-01072026"; as in every method here, the name passed to InicioSql and
		/// to LlamarSpSpeculum must be the same as the one in the DROP, or a different procedure
		/// would be run.
		/// </summary>
		public bool GuardarSql8_01072026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-01072026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-02072026".
		/// </summary>
		public bool GuardarSql8_02072026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-02072026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-03072026"; a step that needs statements in the procedure follows the
		/// table or column steps and appends them between InicioSql and FinSql.
		/// </summary>
		public bool GuardarSql8_03072026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-03072026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-04072026".
		/// </summary>
		public bool GuardarSql8_04072026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-04072026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-05072026".
		/// </summary>
		public bool GuardarSql8_05072026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-05072026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Empty step for "8-06072026".
		/// </summary>
		public bool GuardarSql8_06072026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-06072026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
		/// <summary>
		/// Last step in this part of the class; when it returns true, the procedure left under
		/// upsql is the one built with "8-07072026".
		/// </summary>
		public bool GuardarSql8_07072026()
		{
			bool Resultado = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			StringBuilder Sql = new StringBuilder();
			Sql.AppendLine(ClassC.InicioSql("upsql"));
			Sql.AppendLine(ClassC.FinSql("8-07072026"));
			//-------------
			Resultado = ClassC.GuardarSpSpeculum(Sql.ToString());
			//-------------
			if (!Resultado)
				return false;
			//-------------
			Resultado = ClassC.LlamarSpSpeculum("upsql");
			//-------------
			if (!Resultado)
				return false;
			//-------------
			return Resultado;
		}
	}
}
