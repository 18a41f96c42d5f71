/*
 * Applies a chain of database steps, each as its own public method that returns true only when
 * every stage reports success. Every method passes the same drop statement for a procedure named
 * upsql to ClassC.BorrarSpSpeculum. It then builds a script in a StringBuilder that opens with
 * ClassC.InicioSql("upsql") and closes with ClassC.FinSql given a tag unique to that method, hands
 * the text to ClassC.GuardarSpSpeculum, and runs it with ClassC.LlamarSpSpeculum("upsql"). The
 * only state the methods share is that procedure name in the database, so each call replaces what
 * the previous one left there. Three steps insert table definitions (tickets,
 * ticketsformasdepagorecibida, conceptoscfdi) between the opening and closing pieces; the rest add
 * nothing.
 */
using System.Text;
namespace ZalviVan
{
    public partial class claseActualizarSpeculum
    {

/// <summary>
/// Takes only the opening and closing pieces, so the saved script is whatever ClassC.InicioSql and
/// ClassC.FinSql produce for this tag; any effect of running it comes from those two helpers.
/// </summary>
public bool GuardarSql7_03092025()
{
// The drop comes before the save because every method stores its script under the one name upsql.
// If the drop reports false, nothing is built or run and the method returns false.
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
// The opening piece goes first and the closing piece last. Any statements for a step go between
// these two AppendLine calls, as in the methods that define tables.
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-03092025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
// This name matches the one in the drop statement and the one given to InicioSql. All three have
// to change together if the procedure is renamed.
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
// Reaching this line means all three stages returned true, so the method returns true here; a
// false result can only come from one of the early exits above.
return blnRespuesta;
}
/// <summary>
/// Uses the same stage order as the other steps. Only the tag passed to FinSql differs, so the
/// script carries no statements of its own.
/// </summary>
public bool GuardarSql7_04092025()
{
// Because IF EXISTS is part of the statement, the drop is not an SQL error on a database that has
// no upsql procedure yet.
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
// The tag is the only argument that differs between the steps with empty bodies, so it is the sole
// input that can make their scripts differ.
Sqlc.AppendLine(ClassC.FinSql("7-04092025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_05092025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-05092025"));
// A false from the save stops the method before LlamarSpSpeculum is called, so this method never
// runs a script that the save reported as failed.
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
/// <summary>
/// Rebuilds the tickets table. The DROP TABLE and CREATE TABLE text sits between the opening and
/// closing pieces, so it travels inside the script that is saved and then run by name.
/// </summary>
public bool GuardarSql7_06092025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
// DROP TABLE IF EXISTS discards any existing tickets table together with its rows. Running this
// step again therefore leaves a table with the columns below and none of the earlier rows.
Sqlc.AppendLine("DROP TABLE IF EXISTS tickets; ");
Sqlc.AppendLine("CREATE TABLE tickets ");
Sqlc.AppendLine("( ");
// No column declares NOT NULL, a primary key, a unique constraint or a default, so the table
// itself imposes no uniqueness rule on tic_id or any other column.
Sqlc.AppendLine("    tic_id INT, ");
Sqlc.AppendLine("    tic_idsucursal INT, ");
Sqlc.AppendLine("    tic_idterminal INT, ");
Sqlc.AppendLine("    tic_id2 INT, ");
Sqlc.AppendLine("    tic_idterminal2 INT, ");
// tic_idnube and tic_idserver are BIGINT while the other id columns here are INT. Values above
// 2147483647 fit only in these two.
Sqlc.AppendLine("    tic_idnube BIGINT, ");
Sqlc.AppendLine("    tic_idserver BIGINT, ");
// Text lengths are hard limits: for example, a tic_tipoticket value longer than 15 characters does
// not fit this column.
Sqlc.AppendLine("    tic_tipoticket NVARCHAR(15), ");
Sqlc.AppendLine("    tic_tipocancelacion NVARCHAR(300), ");
Sqlc.AppendLine("    tic_numeroarticulos INT, ");
Sqlc.AppendLine("    tic_foliopinpad NVARCHAR(30), ");
Sqlc.AppendLine("    tic_idcliente INT, ");
Sqlc.AppendLine("    tic_iddireccion INT, ");
Sqlc.AppendLine("    tic_idrutaentrega INT, ");
Sqlc.AppendLine("    tic_idusuario INT, ");
Sqlc.AppendLine("    tic_idvendedor INT, ");
Sqlc.AppendLine("    tic_idrepartidor INT, ");
Sqlc.AppendLine("    tic_dirlibre INT, ");
Sqlc.AppendLine("    tic_direccionlibre NVARCHAR(500), ");
Sqlc.AppendLine("    tic_fecha DATETIME, ");
Sqlc.AppendLine("    tic_fechaventa DATETIME, ");
// The amounts from tic_subtotal through tic_cargo, plus tic_tipocambio, are stored as NVARCHAR
// text, so sums or numeric comparisons need a conversion first. tic_descuento allows 15 characters
// where its neighbours allow 14.
Sqlc.AppendLine("    tic_subtotal NVARCHAR(14), ");
Sqlc.AppendLine("    tic_descuento NVARCHAR(15), ");
Sqlc.AppendLine("    tic_iva NVARCHAR(14), ");
Sqlc.AppendLine("    tic_impuestos NVARCHAR(14), ");
Sqlc.AppendLine("    tic_retencionisr NVARCHAR(14), ");
Sqlc.AppendLine("    tic_retencioniva NVARCHAR(14), ");
Sqlc.AppendLine("    tic_retencioniep NVARCHAR(14), ");
Sqlc.AppendLine("    tic_total NVARCHAR(14), ");
Sqlc.AppendLine("    tic_saldoanterior NVARCHAR(14), ");
Sqlc.AppendLine("    tic_cargo NVARCHAR(14), ");
Sqlc.AppendLine("    tic_idmoneda INT, ");
Sqlc.AppendLine("    tic_tipocambio NVARCHAR(14), ");
Sqlc.AppendLine("    tic_idformapagoweb INT, ");
Sqlc.AppendLine("    tic_idmetodopagoweb INT, ");
Sqlc.AppendLine("    tic_claveweb NVARCHAR(300), ");
// The NVARCHAR(MAX) columns have no fixed length cap, unlike the sized text columns around them.
Sqlc.AppendLine("    tic_cadenacfdi NVARCHAR(MAX), ");
Sqlc.AppendLine("    tic_comentarios NVARCHAR(MAX), ");
Sqlc.AppendLine("    tic_clientenumero NVARCHAR(100), ");
// In SQL Server, TINYINT columns hold whole numbers from 0 to 255, so 0 or 1 fits but a negative
// value does not.
Sqlc.AppendLine("    tic_facturado TINYINT, ");
Sqlc.AppendLine("    tic_idcortex INT, ");
Sqlc.AppendLine("    tic_idcortez INT, ");
Sqlc.AppendLine("    tic_idformapago INT, ");
Sqlc.AppendLine("    tic_enviado TINYINT, ");
Sqlc.AppendLine("    tic_enviado2 TINYINT, ");
Sqlc.AppendLine("    tic_cuentatemporal INT, ");
Sqlc.AppendLine("    tic_cuefolio INT, ");
Sqlc.AppendLine("    tic_cuepersonas INT, ");
Sqlc.AppendLine("    tic_cueidmesero INT, ");
Sqlc.AppendLine("    tic_cuereferencia NVARCHAR(300), ");
Sqlc.AppendLine("    tic_cuefechainicio DATETIME, ");
Sqlc.AppendLine("    tic_idformapagoglobal INT, ");
Sqlc.AppendLine("    tic_formapagoglobal NVARCHAR(300), ");
Sqlc.AppendLine("    tic_status TINYINT ");
Sqlc.AppendLine("); ");
// The closing piece is appended after the closing parenthesis and semicolon, so the CREATE TABLE
// statement is complete before whatever FinSql adds.
Sqlc.AppendLine(ClassC.FinSql("7-06092025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
/// <summary>
/// The body is empty again after the tickets step. Dropping upsql here replaces the procedure that
/// held the table definition but does not drop the tickets table it created.
/// </summary>
public bool GuardarSql7_07092025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-07092025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_08092025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-08092025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_09092025()
{
// Each check turns the first false into the method's result without trying the later stages. There
// is no try or catch here, so an exception from ClassC reaches the caller instead.
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-09092025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
/// <summary>
/// Steps are separate methods, so adding one means copying this shape with a new method name and a
/// new tag. The order in which steps run is set by their caller.
/// </summary>
public bool GuardarSql7_01112025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
// With nothing between InicioSql and FinSql, the builder holds exactly two lines, each ending with
// the newline that AppendLine adds.
Sqlc.AppendLine(ClassC.FinSql("7-01112025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_02112025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-02112025"));
// The whole script is passed as one string. The builder is local, so nothing carries over from one
// method to the next except what the database keeps.
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_03112025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-03112025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_04112025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-04112025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_05112025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-05112025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_06112025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-06112025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_07112025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
// Nothing here checks that a tag differs from the others; keeping tags distinct is left to whoever
// adds a step.
Sqlc.AppendLine(ClassC.FinSql("7-07112025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_08112025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-08112025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_09112025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-09112025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
// If the run reports false, the method returns false even though GuardarSpSpeculum already
// reported success, so upsql may hold this step's script without its effects applied.
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_10112025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-10112025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
/// <summary>
/// Calling this method twice repeats all four stages. The IF EXISTS in the drop lets the second
/// call start over without an SQL error.
/// </summary>
public bool GuardarSql7_11112025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-11112025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
/// <summary>
/// Follows the same drop, build, save and run order as the rest, and the body again holds only the
/// opening and closing pieces.
/// </summary>
public bool GuardarSql7_01122025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-01122025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
/// <summary>
/// Rebuilds ticketsformasdepagorecibida through the same procedure, with its table statements
/// between the opening and closing pieces as in the tickets step.
/// </summary>
public bool GuardarSql7_02122025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
// As with tickets, any rows already in ticketsformasdepagorecibida are dropped with the table when
// this script runs.
Sqlc.AppendLine("DROP TABLE IF EXISTS ticketsformasdepagorecibida;");
Sqlc.AppendLine("CREATE TABLE ticketsformasdepagorecibida ");
Sqlc.AppendLine("( ");
Sqlc.AppendLine("    ticr_idticket INT, ");
Sqlc.AppendLine("    ticr_idsucursal INT, ");
Sqlc.AppendLine("    ticr_idterminal INT, ");
Sqlc.AppendLine("    ticr_idtemp INT, ");
Sqlc.AppendLine("    ticr_idformapago INT, ");
// Unlike the tickets amounts, these columns are numeric. DECIMAL(12,2) keeps 10 digits before the
// point and 2 after, so 1234.567 is stored as 1234.57 under SQL Server rounding.
Sqlc.AppendLine("    ticr_cantidad DECIMAL(12,2), ");
Sqlc.AppendLine("    ticr_cantidadm1 DECIMAL(12,2), ");
Sqlc.AppendLine("    ticr_idmoneda INT, ");
// DECIMAL(14,4) gives ticr_tipocambio four decimal places and up to 10 digits before the point;
// for example, 17.25319 is stored as 17.2532.
Sqlc.AppendLine("    ticr_tipocambio DECIMAL(14,4), ");
// ticr_referencia is the last column, so it has no trailing comma. Any column added after it needs
// a comma put back on this line.
Sqlc.AppendLine("    ticr_referencia NVARCHAR(MAX) ");
Sqlc.AppendLine(");");
Sqlc.AppendLine(ClassC.FinSql("7-02122025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_03122025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-03122025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_04122025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-04122025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql7_05122025()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("7-05122025"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
/// <summary>
/// Steps from here on pass tags that start with 8- instead of 7-; the shape of the method is
/// unchanged.
/// </summary>
public bool GuardarSql8_01012026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-01012026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql8_02012026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-02012026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql8_03012026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-03012026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql8_04012026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-04012026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
/// <summary>
/// The returned bool is the only report the caller gets, so the caller cannot tell which stage
/// failed.
/// </summary>
public bool GuardarSql8_05012026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-05012026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql8_06012026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-06012026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql8_07012026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-07012026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql8_01022026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-01022026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql8_01032026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-01032026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql8_02032026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-02032026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
/// <summary>
/// Rebuilds conceptoscfdi in the same way as the two earlier table steps, with its definition
/// placed between the opening and closing pieces.
/// </summary>
public bool GuardarSql8_03032026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
// Any existing conceptoscfdi table is dropped with its rows before the new one is created.
Sqlc.AppendLine("DROP TABLE IF EXISTS conceptoscfdi; ");
Sqlc.AppendLine("CREATE TABLE conceptoscfdi ");
Sqlc.AppendLine("( ");
// The quantities det_cantidad and det_cantidad2 are text, while most cost, price and tax amounts
// further down are DECIMAL, so code reading a row mixes parsing with numeric reads.
Sqlc.AppendLine("    det_cantidad NVARCHAR(15), ");
Sqlc.AppendLine("    det_cantidad2 NVARCHAR(15), ");
Sqlc.AppendLine("    det_codigo NVARCHAR(30), ");
Sqlc.AppendLine("    det_codigoalterno NVARCHAR(30), ");
Sqlc.AppendLine("    det_descripcion NVARCHAR(MAX), ");
Sqlc.AppendLine("    det_claveprodser NVARCHAR(15), ");
Sqlc.AppendLine("    det_claveum NVARCHAR(15), ");
Sqlc.AppendLine("    det_idobjetoimpuesto INT, ");
Sqlc.AppendLine("    det_objetodeimpuestoclave NVARCHAR(15), ");
Sqlc.AppendLine("    det_um NVARCHAR(100), ");
Sqlc.AppendLine("    det_um2 NVARCHAR(100), ");
// DECIMAL(16,6) keeps 10 digits before the point and six after, so a cost of 12.3456789 is stored
// as 12.345679.
Sqlc.AppendLine("    det_costom1 DECIMAL(16,6), ");
Sqlc.AppendLine("    det_costom2 DECIMAL(16,6), ");
Sqlc.AppendLine("    det_margen DECIMAL(16,6), ");
Sqlc.AppendLine("    det_descuentoporciento DECIMAL(16,6), ");
Sqlc.AppendLine("    det_precioplano DECIMAL(12,2), ");
Sqlc.AppendLine("    det_importeplano DECIMAL(12,2), ");
Sqlc.AppendLine("    det_precio DECIMAL(12,2), ");
Sqlc.AppendLine("    det_preciounitario DECIMAL(16,6), ");
Sqlc.AppendLine("    det_importe DECIMAL(12,2), ");
Sqlc.AppendLine("    det_importeunitario DECIMAL(12,2), ");
Sqlc.AppendLine("    det_importesaldo DECIMAL(12,2), ");
Sqlc.AppendLine("    det_descuento DECIMAL(12,2), ");
Sqlc.AppendLine("    det_descuentounitario DECIMAL(12,2), ");
Sqlc.AppendLine("    det_descuentoimporte DECIMAL(12,2), ");
Sqlc.AppendLine("    det_descuentoimporteunitario DECIMAL(12,2), ");
Sqlc.AppendLine("    det_ivas DECIMAL(12,2), ");
Sqlc.AppendLine("    det_ieps DECIMAL(12,2), ");
Sqlc.AppendLine("    det_retisr DECIMAL(12,2), ");
Sqlc.AppendLine("    det_retiva DECIMAL(12,2), ");
Sqlc.AppendLine("    det_retiep DECIMAL(12,2), ");
Sqlc.AppendLine("    det_idarticulo INT, ");
Sqlc.AppendLine("    det_idticket INT, ");
Sqlc.AppendLine("    det_idsucursal INT, ");
Sqlc.AppendLine("    det_idterminal INT, ");
Sqlc.AppendLine("    det_idtemp INT, ");
Sqlc.AppendLine("    det_posicion INT, ");
// These two columns use VARCHAR, not NVARCHAR, so they store non-Unicode text in the column's code
// page.
Sqlc.AppendLine("    det_umaduana VARCHAR(100), ");
Sqlc.AppendLine("    det_fraccionarancel VARCHAR(100), ");
// DECIMAL(13,3) keeps three decimals, so 2.5 is held as 2.500 and 1.2345 as 1.235.
Sqlc.AppendLine("    det_cantidadaduana DECIMAL(13,3), ");
Sqlc.AppendLine("    det_unitarioaduana DECIMAL(16,6), ");
// DECIMAL(16,2) allows 14 digits before the point, more than the DECIMAL(12,2) amounts above.
Sqlc.AppendLine("    det_valordolares DECIMAL(16,2), ");
// det_trabajoextra through det_repuesto return to NVARCHAR(15) text, so their values are read as
// strings like the quantities at the top. det_repuesto closes the list without a trailing comma.
Sqlc.AppendLine("    det_trabajoextra NVARCHAR(15), ");
Sqlc.AppendLine("    det_manoobra NVARCHAR(15), ");
Sqlc.AppendLine("    det_pintura NVARCHAR(15), ");
Sqlc.AppendLine("    det_repuesto NVARCHAR(15) ");
Sqlc.AppendLine(");");
Sqlc.AppendLine(ClassC.FinSql("8-03032026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
/// <summary>
/// This is the first empty step after conceptoscfdi. Dropping upsql here leaves that table in
/// place.
/// </summary>
public bool GuardarSql8_04032026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-04032026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql8_05032026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-05032026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql8_06032026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-06032026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
public bool GuardarSql8_01042026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-01042026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
/// <summary>
/// This is the last step in this file. A new step goes after it with its own method name and tag
/// and follows the same four stages.
/// </summary>
public bool GuardarSql8_02042026()
{
bool blnRespuesta=ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
if(!blnRespuesta){return false;}
System.Text.StringBuilder Sqlc = new System.Text.StringBuilder();
Sqlc.AppendLine(ClassC.InicioSql("upsql"));
Sqlc.AppendLine(ClassC.FinSql("8-02042026"));
blnRespuesta= ClassC.GuardarSpSpeculum(Sqlc.ToString());
if(!blnRespuesta){return false;}
blnRespuesta=ClassC.LlamarSpSpeculum("upsql");
if(!blnRespuesta){return false;}
return blnRespuesta;
}
    }
}
