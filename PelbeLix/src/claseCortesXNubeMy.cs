/*
 * Writes records to twelve MySQL tables whose names begin with cortesx, and reads back one of
 * them. For each table there is an insert, which builds an INSERT statement with matching column
 * and placeholder lists and fills it through AddWithValue. There is also a matching delete, which
 * finds rows by a key together with sucursal and terminal. Every statement goes through the one
 * claseConexion instance held in ClassConexion: commands through EjecutarComandoNubeMy, and the
 * single read, LeerAperturaX, as plain text through LeerTablaNubeMy. The class keeps no other
 * state and enforces no call order, so the caller decides when to insert, when to delete, and how
 * header and detail rows line up.
 */
using System;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Each public method builds one SQL statement from its arguments, passes it to the connection
    /// helper, and returns that helper's Boolean or DataTable without looking at it, so the meaning
    /// of a false result or an empty table is set by claseConexion, not here.
    /// </summary>
    class claseCortesXNubeMy
    {

        /// <summary>
        /// Created by its field initializer when the instance is created, before the empty
        /// constructor body runs, and shared by all methods of this instance. Connection handling,
        /// error handling and result meaning for every statement in the class come from the two
        /// calls made on it.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Nothing to set up here: the only field already has its value from the initializer above,
        /// which C# runs before this body.
        /// </summary>
        public claseCortesXNubeMy()
        {

        }

        /// <summary>
        /// Adds one row to cortesxentradasdedinero from 23 arguments, one per esd_ column and in
        /// the same order as the column list below. Nothing is validated or converted: ids,
        /// amounts, the cancellation fields and Statuss go in as passed. InsertRetiros and
        /// InsertRetirosBoveda use the same 23-column shape and differ only in the table name.
        /// </summary>
        public Boolean InsertEntradas(int IdEntrada, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza, DateTime Fecha,
                                     string Motivo, int IdForma, string Forma, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1,
                                     string desglosadodetalle, int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {
            // MySQL accepts INSERT without INTO, so this opens a complete statement. Each fragment
            // ends with a space or with a comma and space, so the pieces don't run together when
            // concatenated; removing a trailing space would glue a name to the next token and the
            // server would reject the text.
            string Query = "INSERT cortesxentradasdedinero ";
            Query = Query + "(esd_id, ";
            Query = Query + "esd_idsucursal, ";
            Query = Query + "esd_idterminal, ";
            Query = Query + "esd_folio, ";
            Query = Query + "esd_idusuario, ";
            Query = Query + "esd_usuario, ";
            Query = Query + "esd_idautoriza, ";
            Query = Query + "esd_autoriza, ";
            Query = Query + "esd_fecha, ";
            Query = Query + "esd_motivo, ";
            Query = Query + "esd_idformapago, ";
            Query = Query + "esd_formapago, ";
            Query = Query + "esd_idmoneda, ";
            Query = Query + "esd_moneda, ";
            Query = Query + "esd_tipocambio, ";
            Query = Query + "esd_cantidad, ";
            Query = Query + "esd_cantidadm1, ";
            Query = Query + "esd_detalle, ";
            Query = Query + "esd_idusuariocancel, ";
            Query = Query + "esd_motivocancel, ";
            Query = Query + "esd_idcortex, ";
            Query = Query + "esd_idcortez, ";
            Query = Query + "esd_status) ";
            // The server pairs the columns above with the placeholders below by position. The two
            // lists must stay in the same order, or values can land in the wrong columns whenever
            // their types happen to fit.
            Query = Query + "VALUES ";
            Query = Query + "(@esd_id, ";
            Query = Query + "@esd_idsucursal, ";
            Query = Query + "@esd_idterminal, ";
            Query = Query + "@esd_folio, ";
            Query = Query + "@esd_idusuario, ";
            Query = Query + "@esd_usuario, ";
            Query = Query + "@esd_idautoriza, ";
            Query = Query + "@esd_autoriza, ";
            Query = Query + "@esd_fecha, ";
            Query = Query + "@esd_motivo, ";
            Query = Query + "@esd_idformapago, ";
            Query = Query + "@esd_formapago, ";
            Query = Query + "@esd_idmoneda, ";
            Query = Query + "@esd_moneda, ";
            Query = Query + "@esd_tipocambio, ";
            Query = Query + "@esd_cantidad, ";
            Query = Query + "@esd_cantidadm1, ";
            Query = Query + "@esd_detalle, ";
            Query = Query + "@esd_idusuariocancel, ";
            Query = Query + "@esd_motivocancel, ";
            Query = Query + "@esd_idcortex, ";
            Query = Query + "@esd_idcortez, ";
            Query = Query + "@esd_status)";
            // The command gets its text only, no connection; it is run solely by being handed to
            // EjecutarComandoNubeMy, and ADO.NET refuses to execute a command that has no
            // connection.
            MySqlCommand Comando = new MySqlCommand(Query);
            // MySqlCommand binds parameters by name, so these lines may come in any order. Each
            // name must match a placeholder in the text exactly, including the @ sign.
            // AddWithValue infers the database type from the .NET type of the value, here int,
            // string, DateTime or decimal.
            Comando.Parameters.AddWithValue("@esd_id", IdEntrada);
            Comando.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@esd_folio", Folio);
            Comando.Parameters.AddWithValue("@esd_idusuario", IdUsuario);
            Comando.Parameters.AddWithValue("@esd_usuario", Usuario);
            Comando.Parameters.AddWithValue("@esd_idautoriza", IdAutoriza);
            Comando.Parameters.AddWithValue("@esd_autoriza", Autoriza);
            Comando.Parameters.AddWithValue("@esd_fecha", Fecha);
            Comando.Parameters.AddWithValue("@esd_motivo", Motivo);
            // IdForma and Forma feed the esd_idformapago and esd_formapago columns; the link
            // between the differently named argument and column exists only on these two lines.
            Comando.Parameters.AddWithValue("@esd_idformapago", IdForma);
            Comando.Parameters.AddWithValue("@esd_formapago", Forma);
            Comando.Parameters.AddWithValue("@esd_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@esd_moneda", Moneda);
            // TipoCambio is a string parameter, so its formatting, such as digits and decimal
            // separator, is fixed by the caller and sent to the server as text exactly as given.
            Comando.Parameters.AddWithValue("@esd_tipocambio", TipoCambio);
            // Both Cantidad and CantidadM1 come from the caller; nothing here derives one from the
            // other or from TipoCambio, so this method stores whatever pair it receives.
            Comando.Parameters.AddWithValue("@esd_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@esd_cantidadm1", CantidadM1);
            // The argument desglosadodetalle is stored in esd_detalle as one string; any inner
            // layout it has is built and read elsewhere, since this line passes it through
            // unchanged.
            Comando.Parameters.AddWithValue("@esd_detalle", desglosadodetalle);
            Comando.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            Comando.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            // IdCorteX and IdCorteZ are plain ints written as given; this class never looks them
            // up, so a row can carry any corte ids the caller supplies.
            Comando.Parameters.AddWithValue("@esd_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@esd_idcortez", IdCorteZ);
            Comando.Parameters.AddWithValue("@esd_status", Statuss);
            // The Boolean comes straight from EjecutarComandoNubeMy; this method adds no retry,
            // logging or check of its own.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Deletes rows from cortesxentradasdedinero by esd_id, sucursal and terminal. The
        /// arguments come as (IdSucursal, IdTerminal, IdEntrada), the reverse of the insert's
        /// leading (IdEntrada, IdSucursal, IdTerminal). All are int, so calling it in the insert's
        /// order compiles and targets another row: DeleteEntradaX(3, 1, 57) matches esd_id 57 at
        /// sucursal 3, terminal 1.
        /// </summary>
        public Boolean DeleteEntradaX(int IdSucursal, int IdTerminal, int IdEntrada)
        {
            string Query = "DELETE FROM cortesxentradasdedinero ";
            // All three conditions must hold, so an esd_id repeated under another sucursal or
            // terminal is left alone. A DELETE that matches nothing still runs without a SQL error
            // and removes zero rows.
            Query = Query + "WHERE esd_id = @esd_id ";
            Query = Query + " AND esd_idsucursal = @esd_idsucursal ";
            Query = Query + " AND esd_idterminal = @esd_idterminal";
            // Like the inserts, the command has no connection of its own and is executed only
            // through the shared helper.
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@esd_id", IdEntrada);
            Comando.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            // The helper's result is returned as is, so a caller can't tell from this method alone
            // how many rows were removed.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }


        /// <summary>
        /// Writes the same 23 esd_ columns as InsertEntradas, in the same argument order, to
        /// cortesxretirosdedinero; IdRetiro becomes esd_id. The two methods differ only in the
        /// table named on the first query line, so calling the wrong one stores the record in the
        /// other table with no SQL error.
        /// </summary>
        public Boolean InsertRetiros(int IdRetiro, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza, DateTime Fecha,
                                      string Motivo, int IdForma, string Forma, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1,
                                      string desglosadodetalle, int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {
            // The column and placeholder lists that follow are the same as in the entries insert,
            // so a schema change to this table has to be made here by hand as well.
            string Query = "INSERT cortesxretirosdedinero ";
            Query = Query + "(esd_id, ";
            Query = Query + "esd_idsucursal, ";
            Query = Query + "esd_idterminal, ";
            Query = Query + "esd_folio, ";
            Query = Query + "esd_idusuario, ";
            Query = Query + "esd_usuario, ";
            Query = Query + "esd_idautoriza, ";
            Query = Query + "esd_autoriza, ";
            Query = Query + "esd_fecha, ";
            Query = Query + "esd_motivo, ";
            Query = Query + "esd_idformapago, ";
            Query = Query + "esd_formapago, ";
            Query = Query + "esd_idmoneda, ";
            Query = Query + "esd_moneda, ";
            Query = Query + "esd_tipocambio, ";
            Query = Query + "esd_cantidad, ";
            Query = Query + "esd_cantidadm1, ";
            Query = Query + "esd_detalle, ";
            Query = Query + "esd_idusuariocancel, ";
            Query = Query + "esd_motivocancel, ";
            Query = Query + "esd_idcortex, ";
            Query = Query + "esd_idcortez, ";
            Query = Query + "esd_status) ";
            Query = Query + "VALUES ";
            Query = Query + "(@esd_id, ";
            Query = Query + "@esd_idsucursal, ";
            Query = Query + "@esd_idterminal, ";
            Query = Query + "@esd_folio, ";
            Query = Query + "@esd_idusuario, ";
            Query = Query + "@esd_usuario, ";
            Query = Query + "@esd_idautoriza, ";
            Query = Query + "@esd_autoriza, ";
            Query = Query + "@esd_fecha, ";
            Query = Query + "@esd_motivo, ";
            Query = Query + "@esd_idformapago, ";
            Query = Query + "@esd_formapago, ";
            Query = Query + "@esd_idmoneda, ";
            Query = Query + "@esd_moneda, ";
            Query = Query + "@esd_tipocambio, ";
            Query = Query + "@esd_cantidad, ";
            Query = Query + "@esd_cantidadm1, ";
            Query = Query + "@esd_detalle, ";
            Query = Query + "@esd_idusuariocancel, ";
            Query = Query + "@esd_motivocancel, ";
            Query = Query + "@esd_idcortex, ";
            Query = Query + "@esd_idcortez, ";
            // The closing parenthesis ends the VALUES list; the 23 placeholders above must pair
            // one to one with the 23 columns.
            Query = Query + "@esd_status)";
            // Built without a connection and handed only to EjecutarComandoNubeMy, like every
            // command in this class.
            MySqlCommand Comando = new MySqlCommand(Query);
            // IdRetiro fills esd_id, the key that DeleteRetiroX later matches together with
            // sucursal and terminal.
            Comando.Parameters.AddWithValue("@esd_id", IdRetiro);
            Comando.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@esd_folio", Folio);
            Comando.Parameters.AddWithValue("@esd_idusuario", IdUsuario);
            Comando.Parameters.AddWithValue("@esd_usuario", Usuario);
            Comando.Parameters.AddWithValue("@esd_idautoriza", IdAutoriza);
            Comando.Parameters.AddWithValue("@esd_autoriza", Autoriza);
            Comando.Parameters.AddWithValue("@esd_fecha", Fecha);
            Comando.Parameters.AddWithValue("@esd_motivo", Motivo);
            Comando.Parameters.AddWithValue("@esd_idformapago", IdForma);
            Comando.Parameters.AddWithValue("@esd_formapago", Forma);
            Comando.Parameters.AddWithValue("@esd_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@esd_moneda", Moneda);
            // TipoCambio goes in as text here too, so rows in this table and the entries table
            // carry the rate in whatever form their callers wrote it.
            Comando.Parameters.AddWithValue("@esd_tipocambio", TipoCambio);
            Comando.Parameters.AddWithValue("@esd_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@esd_cantidadm1", CantidadM1);
            Comando.Parameters.AddWithValue("@esd_detalle", desglosadodetalle);
            Comando.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            Comando.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            Comando.Parameters.AddWithValue("@esd_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@esd_idcortez", IdCorteZ);
            Comando.Parameters.AddWithValue("@esd_status", Statuss);
            // Returns EjecutarComandoNubeMy's Boolean untouched.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Undoes InsertRetiros for one key in cortesxretirosdedinero. The id comes last, after
        /// IdSucursal and IdTerminal, unlike the insert where it comes first.
        /// </summary>
        public Boolean DeleteRetiroX(int IdSucursal, int IdTerminal, int IdRetiro)
        {
            // The WHERE fragments start with a space (" AND") and the one before ends with a
            // space, so the result has double spaces, which SQL ignores; what matters is that at
            // least one space separates every pair of tokens.
            string Query = "DELETE FROM cortesxretirosdedinero ";
            Query = Query + "WHERE esd_id = @esd_id ";
            Query = Query + " AND esd_idsucursal = @esd_idsucursal ";
            Query = Query + " AND esd_idterminal = @esd_idterminal";
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@esd_id", IdRetiro);
            Comando.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }


        /// <summary>
        /// Writes the 23-column record to cortesxretirosdedineroboveda. Apart from the table name
        /// it matches InsertRetiros line for line, so choosing between the two methods is what
        /// picks the table; none of the values do.
        /// </summary>
        public Boolean InsertRetirosBoveda(int IdRetiro, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza, DateTime Fecha,
                                          string Motivo, int IdForma, string Forma, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1,
                                          string desglosadodetalle, int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {
            // Only this table name separates the statement from the one in InsertRetiros; the esd_
            // column list is shared.
            string Query = "INSERT cortesxretirosdedineroboveda ";
            Query = Query + "(esd_id, ";
            Query = Query + "esd_idsucursal, ";
            Query = Query + "esd_idterminal, ";
            Query = Query + "esd_folio, ";
            Query = Query + "esd_idusuario, ";
            Query = Query + "esd_usuario, ";
            Query = Query + "esd_idautoriza, ";
            Query = Query + "esd_autoriza, ";
            Query = Query + "esd_fecha, ";
            Query = Query + "esd_motivo, ";
            Query = Query + "esd_idformapago, ";
            Query = Query + "esd_formapago, ";
            Query = Query + "esd_idmoneda, ";
            Query = Query + "esd_moneda, ";
            Query = Query + "esd_tipocambio, ";
            Query = Query + "esd_cantidad, ";
            Query = Query + "esd_cantidadm1, ";
            Query = Query + "esd_detalle, ";
            Query = Query + "esd_idusuariocancel, ";
            Query = Query + "esd_motivocancel, ";
            Query = Query + "esd_idcortex, ";
            Query = Query + "esd_idcortez, ";
            Query = Query + "esd_status) ";
            Query = Query + "VALUES ";
            Query = Query + "(@esd_id, ";
            Query = Query + "@esd_idsucursal, ";
            Query = Query + "@esd_idterminal, ";
            Query = Query + "@esd_folio, ";
            Query = Query + "@esd_idusuario, ";
            Query = Query + "@esd_usuario, ";
            Query = Query + "@esd_idautoriza, ";
            Query = Query + "@esd_autoriza, ";
            Query = Query + "@esd_fecha, ";
            Query = Query + "@esd_motivo, ";
            Query = Query + "@esd_idformapago, ";
            Query = Query + "@esd_formapago, ";
            Query = Query + "@esd_idmoneda, ";
            Query = Query + "@esd_moneda, ";
            Query = Query + "@esd_tipocambio, ";
            Query = Query + "@esd_cantidad, ";
            Query = Query + "@esd_cantidadm1, ";
            Query = Query + "@esd_detalle, ";
            Query = Query + "@esd_idusuariocancel, ";
            Query = Query + "@esd_motivocancel, ";
            Query = Query + "@esd_idcortex, ";
            Query = Query + "@esd_idcortez, ";
            Query = Query + "@esd_status)";
            // The MySqlCommand holds the text and the parameter collection; the connection is
            // attached, if at all, by the helper that runs it.
            MySqlCommand Comando = new MySqlCommand(Query);
            // IdRetiro again becomes esd_id; ids in this table and in cortesxretirosdedinero are
            // passed independently, and this class does not coordinate them.
            Comando.Parameters.AddWithValue("@esd_id", IdRetiro);
            Comando.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@esd_folio", Folio);
            Comando.Parameters.AddWithValue("@esd_idusuario", IdUsuario);
            Comando.Parameters.AddWithValue("@esd_usuario", Usuario);
            Comando.Parameters.AddWithValue("@esd_idautoriza", IdAutoriza);
            Comando.Parameters.AddWithValue("@esd_autoriza", Autoriza);
            Comando.Parameters.AddWithValue("@esd_fecha", Fecha);
            Comando.Parameters.AddWithValue("@esd_motivo", Motivo);
            Comando.Parameters.AddWithValue("@esd_idformapago", IdForma);
            Comando.Parameters.AddWithValue("@esd_formapago", Forma);
            Comando.Parameters.AddWithValue("@esd_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@esd_moneda", Moneda);
            Comando.Parameters.AddWithValue("@esd_tipocambio", TipoCambio);
            Comando.Parameters.AddWithValue("@esd_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@esd_cantidadm1", CantidadM1);
            // desglosadodetalle is stored in esd_detalle exactly as passed; an empty string is
            // written as an empty string, with no substitution.
            Comando.Parameters.AddWithValue("@esd_detalle", desglosadodetalle);
            Comando.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            Comando.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            Comando.Parameters.AddWithValue("@esd_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@esd_idcortez", IdCorteZ);
            Comando.Parameters.AddWithValue("@esd_status", Statuss);
            // Returns whatever EjecutarComandoNubeMy reports for this one statement.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Removes rows from cortesxretirosdedineroboveda matched on esd_id, esd_idsucursal and
        /// esd_idterminal. For example DeleteRetiroBovedaX(2, 4, 10) deletes esd_id 10 at sucursal
        /// 2, terminal 4, and leaves any esd_id 10 at terminal 5 in place.
        /// </summary>
        public Boolean DeleteRetiroBovedaX(int IdSucursal, int IdTerminal, int IdRetiro)
        {
            // Same three-part WHERE as the other esd_ deletes; only the table name changes.
            string Query = "DELETE FROM cortesxretirosdedineroboveda ";
            Query = Query + "WHERE esd_id = @esd_id ";
            Query = Query + " AND esd_idsucursal = @esd_idsucursal ";
            Query = Query + " AND esd_idterminal = @esd_idterminal";
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@esd_id", IdRetiro);
            Comando.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }


        /// <summary>
        /// Inserts 24 columns into cortesxpagosaproveedores: the 23-column esd_ shape without
        /// esd_detalle, plus esd_idproveedor and esd_proveedor placed between esd_fecha and
        /// esd_motivo. The argument list follows the same order, so IdProveedor and Proveedor come
        /// right after Fecha, and the payment-form pair is named IdFormaPago and FormaPago here.
        /// </summary>
        public Boolean InsertPagoaProveedor(int IdPago, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza, DateTime Fecha,
                                             int IdProveedor, string Proveedor, string Motivo, int IdFormaPago, string FormaPago, int IdMoneda, string Moneda, string TipoCambio,
                                             decimal Cantidad, decimal CantidadM1, int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {
            // This statement names no esd_detalle column, so no detail text is sent for this
            // table.
            string Query = "INSERT cortesxpagosaproveedores ";
            Query = Query + "(esd_id, ";
            Query = Query + "esd_idsucursal, ";
            Query = Query + "esd_idterminal, ";
            Query = Query + "esd_folio, ";
            Query = Query + "esd_idusuario, ";
            Query = Query + "esd_usuario, ";
            Query = Query + "esd_idautoriza, ";
            Query = Query + "esd_autoriza, ";
            Query = Query + "esd_fecha, ";
            Query = Query + "esd_idproveedor, ";
            Query = Query + "esd_proveedor, ";
            Query = Query + "esd_motivo, ";
            Query = Query + "esd_idformapago, ";
            Query = Query + "esd_formapago, ";
            Query = Query + "esd_idmoneda, ";
            Query = Query + "esd_moneda, ";
            Query = Query + "esd_tipocambio, ";
            Query = Query + "esd_cantidad, ";
            Query = Query + "esd_cantidadm1, ";
            Query = Query + "esd_idusuariocancel, ";
            Query = Query + "esd_motivocancel, ";
            Query = Query + "esd_idcortex, ";
            Query = Query + "esd_idcortez, ";
            Query = Query + "esd_status) ";
            Query = Query + "VALUES ";
            Query = Query + "(@esd_id, ";
            Query = Query + "@esd_idsucursal, ";
            Query = Query + "@esd_idterminal, ";
            Query = Query + "@esd_folio, ";
            Query = Query + "@esd_idusuario, ";
            Query = Query + "@esd_usuario, ";
            Query = Query + "@esd_idautoriza, ";
            Query = Query + "@esd_autoriza, ";
            Query = Query + "@esd_fecha, ";
            // The two proveedor placeholders sit at the same position as their columns above; a
            // new column has to be added at the matching spot in both lists.
            Query = Query + "@esd_idproveedor, ";
            Query = Query + "@esd_proveedor, ";
            Query = Query + "@esd_motivo, ";
            Query = Query + "@esd_idformapago, ";
            Query = Query + "@esd_formapago, ";
            Query = Query + "@esd_idmoneda, ";
            Query = Query + "@esd_moneda, ";
            Query = Query + "@esd_tipocambio, ";
            Query = Query + "@esd_cantidad, ";
            Query = Query + "@esd_cantidadm1, ";
            Query = Query + "@esd_idusuariocancel, ";
            Query = Query + "@esd_motivocancel, ";
            Query = Query + "@esd_idcortex, ";
            Query = Query + "@esd_idcortez, ";
            // The extra trailing space after the last placeholder changes nothing, since no
            // fragment follows.
            Query = Query + "@esd_status) ";
            MySqlCommand Comando = new MySqlCommand(Query);
            // IdPago fills esd_id, the value DeletePagoaProveedoresX takes as its last argument.
            Comando.Parameters.AddWithValue("@esd_id", IdPago);
            Comando.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@esd_folio", Folio);
            Comando.Parameters.AddWithValue("@esd_idusuario", IdUsuario);
            Comando.Parameters.AddWithValue("@esd_usuario", Usuario);
            Comando.Parameters.AddWithValue("@esd_idautoriza", IdAutoriza);
            Comando.Parameters.AddWithValue("@esd_autoriza", Autoriza);
            Comando.Parameters.AddWithValue("@esd_fecha", Fecha);
            // The id and the text for the proveedor are stored side by side; nothing here checks
            // that the text matches the id.
            Comando.Parameters.AddWithValue("@esd_idproveedor", IdProveedor);
            Comando.Parameters.AddWithValue("@esd_proveedor", Proveedor);
            Comando.Parameters.AddWithValue("@esd_motivo", Motivo);
            Comando.Parameters.AddWithValue("@esd_idformapago", IdFormaPago);
            Comando.Parameters.AddWithValue("@esd_formapago", FormaPago);
            Comando.Parameters.AddWithValue("@esd_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@esd_moneda", Moneda);
            Comando.Parameters.AddWithValue("@esd_tipocambio", TipoCambio);
            Comando.Parameters.AddWithValue("@esd_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@esd_cantidadm1", CantidadM1);
            Comando.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            Comando.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            Comando.Parameters.AddWithValue("@esd_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@esd_idcortez", IdCorteZ);
            Comando.Parameters.AddWithValue("@esd_status", Statuss);
            // Hands the finished command to the shared helper and returns its Boolean.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Deletes from cortesxpagosaproveedores by esd_id together with sucursal and terminal; as
        /// in the other deletes, the id is the third argument.
        /// </summary>
        public Boolean DeletePagoaProveedoresX(int IdSucursal, int IdTerminal, int IdPago)
        {
            // The statement touches only this table; the corte ids stored in the row play no part
            // in the match.
            string Query = "DELETE FROM cortesxpagosaproveedores ";
            Query = Query + "WHERE esd_id = @esd_id ";
            Query = Query + " AND esd_idsucursal = @esd_idsucursal ";
            Query = Query + " AND esd_idterminal = @esd_idterminal";
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@esd_id", IdPago);
            Comando.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }


        /// <summary>
        /// Writes cortesxvalesaempleados with the same 24-column layout as InsertPagoaProveedor,
        /// but with esd_idempleado and esd_empleado where that method has the proveedor pair.
        /// IdEmpleado and Empleado come right after Fecha in the arguments, mirroring the column
        /// order.
        /// </summary>
        public Boolean InsertValeaEmpleado(int IdVale, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza, DateTime Fecha,
                                           int IdEmpleado, string Empleado, string Motivo, int IdFormaPago, string FormaPago, int IdMoneda, string Moneda, string TipoCambio,
                                           decimal Cantidad, decimal CantidadM1, int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {
            // Like the payments insert, this statement sets no esd_detalle column.
            string Query = "INSERT cortesxvalesaempleados ";
            Query = Query + "(esd_id, ";
            Query = Query + "esd_idsucursal, ";
            Query = Query + "esd_idterminal, ";
            Query = Query + "esd_folio, ";
            Query = Query + "esd_idusuario, ";
            Query = Query + "esd_usuario, ";
            Query = Query + "esd_idautoriza, ";
            Query = Query + "esd_autoriza, ";
            Query = Query + "esd_fecha, ";
            Query = Query + "esd_idempleado, ";
            Query = Query + "esd_empleado, ";
            Query = Query + "esd_motivo, ";
            Query = Query + "esd_idformapago, ";
            Query = Query + "esd_formapago, ";
            Query = Query + "esd_idmoneda, ";
            Query = Query + "esd_moneda, ";
            Query = Query + "esd_tipocambio, ";
            Query = Query + "esd_cantidad, ";
            Query = Query + "esd_cantidadm1, ";
            Query = Query + "esd_idusuariocancel, ";
            Query = Query + "esd_motivocancel, ";
            Query = Query + "esd_idcortex, ";
            Query = Query + "esd_idcortez, ";
            Query = Query + "esd_status) ";
            Query = Query + "VALUES ";
            Query = Query + "(@esd_id, ";
            Query = Query + "@esd_idsucursal, ";
            Query = Query + "@esd_idterminal, ";
            Query = Query + "@esd_folio, ";
            Query = Query + "@esd_idusuario, ";
            Query = Query + "@esd_usuario, ";
            Query = Query + "@esd_idautoriza, ";
            Query = Query + "@esd_autoriza, ";
            Query = Query + "@esd_fecha, ";
            Query = Query + "@esd_idempleado, ";
            Query = Query + "@esd_empleado, ";
            Query = Query + "@esd_motivo, ";
            Query = Query + "@esd_idformapago, ";
            Query = Query + "@esd_formapago, ";
            Query = Query + "@esd_idmoneda, ";
            Query = Query + "@esd_moneda, ";
            Query = Query + "@esd_tipocambio, ";
            Query = Query + "@esd_cantidad, ";
            Query = Query + "@esd_cantidadm1, ";
            Query = Query + "@esd_idusuariocancel, ";
            Query = Query + "@esd_motivocancel, ";
            Query = Query + "@esd_idcortex, ";
            Query = Query + "@esd_idcortez, ";
            Query = Query + "@esd_status)";
            MySqlCommand Comando = new MySqlCommand(Query);
            // IdVale becomes esd_id, the value DeleteValeaEmpleadoX matches later.
            Comando.Parameters.AddWithValue("@esd_id", IdVale);
            Comando.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@esd_folio", Folio);
            Comando.Parameters.AddWithValue("@esd_idusuario", IdUsuario);
            Comando.Parameters.AddWithValue("@esd_usuario", Usuario);
            Comando.Parameters.AddWithValue("@esd_idautoriza", IdAutoriza);
            Comando.Parameters.AddWithValue("@esd_autoriza", Autoriza);
            Comando.Parameters.AddWithValue("@esd_fecha", Fecha);
            // The empleado pair takes the slot the proveedor pair takes in the payments insert.
            // IdEmpleado, IdUsuario and IdAutoriza are all int, so swapped positional arguments
            // would compile and be stored silently.
            Comando.Parameters.AddWithValue("@esd_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@esd_empleado", Empleado);
            Comando.Parameters.AddWithValue("@esd_motivo", Motivo);
            Comando.Parameters.AddWithValue("@esd_idformapago", IdFormaPago);
            Comando.Parameters.AddWithValue("@esd_formapago", FormaPago);
            Comando.Parameters.AddWithValue("@esd_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@esd_moneda", Moneda);
            Comando.Parameters.AddWithValue("@esd_tipocambio", TipoCambio);
            Comando.Parameters.AddWithValue("@esd_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@esd_cantidadm1", CantidadM1);
            Comando.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            Comando.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            Comando.Parameters.AddWithValue("@esd_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@esd_idcortez", IdCorteZ);
            Comando.Parameters.AddWithValue("@esd_status", Statuss);
            // Returns the helper's Boolean for this single insert.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Removes rows from cortesxvalesaempleados by esd_id, sucursal and terminal, with the id
        /// passed last.
        /// </summary>
        public Boolean DeleteValeaEmpleadoX(int IdSucursal, int IdTerminal, int IdVale)
        {
            string Query = "DELETE FROM cortesxvalesaempleados ";
            Query = Query + "WHERE esd_id = @esd_id ";
            Query = Query + " AND esd_idsucursal = @esd_idsucursal ";
            Query = Query + " AND esd_idterminal = @esd_idterminal";
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@esd_id", IdVale);
            Comando.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }


        /// <summary>
        /// Writes a 16-column row to cortesxenvases. The insert sets no quantity, amount,
        /// payment-form or authorizer columns; per-item cantidad and importe go to
        /// cortesxenvasesdetalle through InsertEnvasesDetalle. Fecha and Motivo follow Folio
        /// directly, with the user pair after them, so the argument order differs from
        /// InsertEntradas.
        /// </summary>
        public Boolean InsertEnvases(int IdEnvase, int IdSucursal, int IdTerminal, int Folio, DateTime Fecha, string Motivo, int Idusuario, string Usuario, int IdMoneda, string Moneda, string TipoCambio,
                                     int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {
            // The header table uses the same esd_ prefix as the money tables; the detail table
            // below switches to esdd_.
            string Query = "INSERT cortesxenvases ";
            Query = Query + "(esd_id, ";
            Query = Query + "esd_idsucursal, ";
            Query = Query + "esd_idterminal, ";
            Query = Query + "esd_folio, ";
            Query = Query + "esd_fecha, ";
            Query = Query + "esd_motivo, ";
            Query = Query + "esd_idusuario, ";
            Query = Query + "esd_usuario, ";
            Query = Query + "esd_idmoneda, ";
            Query = Query + "esd_moneda, ";
            Query = Query + "esd_tipocambio, ";
            Query = Query + "esd_idusuariocancel, ";
            Query = Query + "esd_motivocancel, ";
            Query = Query + "esd_idcortex, ";
            Query = Query + "esd_idcortez, ";
            Query = Query + "esd_status) ";
            Query = Query + "VALUES ";
            Query = Query + "(@esd_id, ";
            Query = Query + "@esd_idsucursal, ";
            Query = Query + "@esd_idterminal, ";
            Query = Query + "@esd_folio, ";
            Query = Query + "@esd_fecha, ";
            Query = Query + "@esd_motivo, ";
            Query = Query + "@esd_idusuario, ";
            Query = Query + "@esd_usuario, ";
            Query = Query + "@esd_idmoneda, ";
            Query = Query + "@esd_moneda, ";
            Query = Query + "@esd_tipocambio, ";
            Query = Query + "@esd_idusuariocancel, ";
            Query = Query + "@esd_motivocancel, ";
            Query = Query + "@esd_idcortex, ";
            Query = Query + "@esd_idcortez, ";
            Query = Query + "@esd_status) ";
            MySqlCommand Comando = new MySqlCommand(Query);
            // IdEnvase becomes esd_id. Detail rows carry their own esdd_idmaster, which the caller
            // passes separately, and this class does not check that the two agree.
            Comando.Parameters.AddWithValue("@esd_id", IdEnvase);
            Comando.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@esd_folio", Folio);
            Comando.Parameters.AddWithValue("@esd_fecha", Fecha);
            Comando.Parameters.AddWithValue("@esd_motivo", Motivo);
            Comando.Parameters.AddWithValue("@esd_idusuario", Idusuario);
            Comando.Parameters.AddWithValue("@esd_usuario", Usuario);
            Comando.Parameters.AddWithValue("@esd_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@esd_moneda", Moneda);
            // TipoCambio is stored on the header as text even though this insert carries no amount
            // of its own.
            Comando.Parameters.AddWithValue("@esd_tipocambio", TipoCambio);
            Comando.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            Comando.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            Comando.Parameters.AddWithValue("@esd_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@esd_idcortez", IdCorteZ);
            Comando.Parameters.AddWithValue("@esd_status", Statuss);
            // Returns the helper's Boolean; inserting the detail lines is a separate call the
            // caller makes.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Removes only the cortesxenvases header row for this id, sucursal and terminal. It does
        /// not call DeleteEnvaseDetalle, so the matching detail lines stay unless the caller
        /// deletes them too.
        /// </summary>
        public Boolean DeleteEnvase(int IdSucursal, int IdTerminal, int IdEnvase)
        {
            // The key columns are the same three as in the other esd_ deletes.
            string Query = "DELETE FROM cortesxenvases ";
            Query = Query + "WHERE esd_id = @esd_id ";
            Query = Query + " AND esd_idsucursal = @esd_idsucursal ";
            Query = Query + " AND esd_idterminal = @esd_idterminal";
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@esd_id", IdEnvase);
            Comando.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }


        /// <summary>
        /// Adds one line to cortesxenvasesdetalle across 17 esdd_ columns, with no status column.
        /// The insert has no per-line key: lines are grouped by esdd_idmaster with sucursal and
        /// terminal. Three items under one master take three calls with the same IdMaster, and
        /// nothing here stops a repeated call from adding a duplicate line. Cantidad is an int;
        /// Importe and ImporteM1 are decimals supplied by the caller.
        /// </summary>
        public Boolean InsertEnvasesDetalle(int IdMaster, int IdSucursal, int IdTerminal, DateTime Fecha, string Motivo, int Cantidad, int IdArticulo, string Articulo,
                                            int Idusuario, string Usuario, int IdMoneda, string Moneda, string TipoCambio, decimal Importe, decimal ImporteM1, int IdCorteX, int IdCorteZ)
        {
            // Every column and placeholder in this statement uses the esdd_ prefix. Writing esd_
            // by mistake on one side would leave a placeholder with no matching parameter.
            string Query = "INSERT cortesxenvasesdetalle ";
            Query = Query + "(esdd_idmaster, ";
            Query = Query + "esdd_idsucursal, ";
            Query = Query + "esdd_idterminal, ";
            Query = Query + "esdd_fecha, ";
            Query = Query + "esdd_motivo, ";
            Query = Query + "esdd_cantidad, ";
            Query = Query + "esdd_idarticulo, ";
            Query = Query + "esdd_articulo, ";
            Query = Query + "esdd_idusuario, ";
            Query = Query + "esdd_usuario, ";
            Query = Query + "esdd_idmoneda, ";
            Query = Query + "esdd_moneda, ";
            Query = Query + "esdd_tipocambio, ";
            Query = Query + "esdd_importe, ";
            Query = Query + "esdd_importem1, ";
            Query = Query + "esdd_idcortex, ";
            Query = Query + "esdd_idcortez) ";
            Query = Query + "VALUES ";
            Query = Query + "(@esdd_idmaster, ";
            Query = Query + "@esdd_idsucursal, ";
            Query = Query + "@esdd_idterminal, ";
            Query = Query + "@esdd_fecha, ";
            Query = Query + "@esdd_motivo, ";
            Query = Query + "@esdd_cantidad, ";
            Query = Query + "@esdd_idarticulo, ";
            Query = Query + "@esdd_articulo, ";
            Query = Query + "@esdd_idusuario, ";
            Query = Query + "@esdd_usuario, ";
            Query = Query + "@esdd_idmoneda, ";
            Query = Query + "@esdd_moneda, ";
            Query = Query + "@esdd_tipocambio, ";
            Query = Query + "@esdd_importe, ";
            Query = Query + "@esdd_importem1, ";
            Query = Query + "@esdd_idcortex, ";
            // The VALUES list closes with the corte Z placeholder, matching the last column above;
            // there is no status value for detail lines.
            Query = Query + "@esdd_idcortez) ";
            MySqlCommand Comando = new MySqlCommand(Query);
            // IdMaster is the grouping value for this line and the one DeleteEnvaseDetalle matches
            // on.
            Comando.Parameters.AddWithValue("@esdd_idmaster", IdMaster);
            Comando.Parameters.AddWithValue("@esdd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esdd_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@esdd_fecha", Fecha);
            Comando.Parameters.AddWithValue("@esdd_motivo", Motivo);
            // Cantidad is sent as an integer count, unlike the decimal Cantidad arguments of the
            // money inserts.
            Comando.Parameters.AddWithValue("@esdd_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@esdd_idarticulo", IdArticulo);
            Comando.Parameters.AddWithValue("@esdd_articulo", Articulo);
            Comando.Parameters.AddWithValue("@esdd_idusuario", Idusuario);
            Comando.Parameters.AddWithValue("@esdd_usuario", Usuario);
            Comando.Parameters.AddWithValue("@esdd_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@esdd_moneda", Moneda);
            Comando.Parameters.AddWithValue("@esdd_tipocambio", TipoCambio);
            // Importe and ImporteM1 are stored as given; nothing here computes either from
            // Cantidad or TipoCambio.
            Comando.Parameters.AddWithValue("@esdd_importe", Importe);
            Comando.Parameters.AddWithValue("@esdd_importem1", ImporteM1);
            Comando.Parameters.AddWithValue("@esdd_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@esdd_idcortez", IdCorteZ);
            // Returns the helper's Boolean for this one line.
            return ClassConexion.EjecutarComandoNubeMy(Comando);


        }

        /// <summary>
        /// Deletes every cortesxenvasesdetalle line that shares this esdd_idmaster, sucursal and
        /// terminal, not a single line: a master with five lines loses all five in one statement.
        /// No method here removes just one line.
        /// </summary>
        public Boolean DeleteEnvaseDetalle(int IdSucursal, int IdTerminal, int IdMaster)
        {
            string Query = "DELETE FROM cortesxenvasesdetalle ";
            // esdd_idmaster takes the place of an id column because detail lines have no key of
            // their own in this code.
            Query = Query + "WHERE esdd_idmaster = @esdd_idmaster ";
            Query = Query + " AND esdd_idsucursal = @esdd_idsucursal ";
            Query = Query + " AND esdd_idterminal = @esdd_idterminal";
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@esdd_idmaster", IdMaster);
            Comando.Parameters.AddWithValue("@esdd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@esdd_idterminal", IdTerminal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }




        /// <summary>
        /// Inserts a 19-column row into cortesxabonosacredito using the acre_ prefix. Compared with
        /// the esd_ tables it has no folio, authorizer or cancellation columns, and it adds
        /// acre_idcliente, acre_cliente and acre_referencia. The same shape is repeated by the
        /// apartado, domicilio and factura inserts with their own prefixes.
        /// </summary>
        public Boolean InsertAbonoCredito(int IdAbono, int IdSucursal, int IdTerminal, DateTime Fecha, int IdCliente, string Cliente, int IdUsuario, string Usuario, int IdFormaPago,
                                          string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string Referencia, int IdCorteX, int IdCorteZ, int Statuss)
        {
            // Each abono table has its own column prefix. It must be identical on the column name,
            // the placeholder and the AddWithValue name; a mismatch on any one of them breaks the
            // statement.
            string Query = "INSERT cortesxabonosacredito ";
            Query = Query + "(acre_id, ";
            Query = Query + "acre_idsucursal, ";
            Query = Query + "acre_idterminal, ";
            Query = Query + "acre_fecha, ";
            Query = Query + "acre_idcliente, ";
            Query = Query + "acre_cliente, ";
            Query = Query + "acre_idusuario, ";
            Query = Query + "acre_usuario, ";
            Query = Query + "acre_idformapago, ";
            Query = Query + "acre_formapago, ";
            Query = Query + "acre_idmoneda, ";
            Query = Query + "acre_moneda, ";
            Query = Query + "acre_tipocambio, ";
            Query = Query + "acre_cantidad, ";
            Query = Query + "acre_cantidadm1, ";
            Query = Query + "acre_referencia, ";
            Query = Query + "acre_idcortex, ";
            Query = Query + "acre_idcortez, ";
            Query = Query + "acre_status) ";
            Query = Query + "VALUES ";
            Query = Query + "(@acre_id, ";
            Query = Query + "@acre_idsucursal, ";
            Query = Query + "@acre_idterminal, ";
            Query = Query + "@acre_fecha, ";
            Query = Query + "@acre_idcliente, ";
            Query = Query + "@acre_cliente, ";
            Query = Query + "@acre_idusuario, ";
            Query = Query + "@acre_usuario, ";
            Query = Query + "@acre_idformapago, ";
            Query = Query + "@acre_formapago, ";
            Query = Query + "@acre_idmoneda, ";
            Query = Query + "@acre_moneda, ";
            Query = Query + "@acre_tipocambio, ";
            Query = Query + "@acre_cantidad, ";
            Query = Query + "@acre_cantidadm1, ";
            Query = Query + "@acre_referencia, ";
            Query = Query + "@acre_idcortex, ";
            Query = Query + "@acre_idcortez, ";
            Query = Query + "@acre_status)";
            MySqlCommand Comando = new MySqlCommand(Query);
            // IdAbono fills acre_id, the value DeleteAbonoCreditoX matches together with sucursal
            // and terminal.
            Comando.Parameters.AddWithValue("@acre_id", IdAbono);
            Comando.Parameters.AddWithValue("@acre_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@acre_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@acre_fecha", Fecha);
            Comando.Parameters.AddWithValue("@acre_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@acre_cliente", Cliente);
            Comando.Parameters.AddWithValue("@acre_idusuario", IdUsuario);
            Comando.Parameters.AddWithValue("@acre_usuario", Usuario);
            Comando.Parameters.AddWithValue("@acre_idformapago", IdFormaPago);
            Comando.Parameters.AddWithValue("@acre_formapago", FormaPago);
            Comando.Parameters.AddWithValue("@acre_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@acre_moneda", Moneda);
            Comando.Parameters.AddWithValue("@acre_tipocambio", TipoCambio);
            Comando.Parameters.AddWithValue("@acre_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@acre_cantidadm1", CantidadM1);
            // Referencia is stored as free text exactly as passed; there is no lookup or format
            // check.
            Comando.Parameters.AddWithValue("@acre_referencia", Referencia);
            Comando.Parameters.AddWithValue("@acre_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@acre_idcortez", IdCorteZ);
            // Statuss goes to acre_status as an int, with no range enforced here.
            Comando.Parameters.AddWithValue("@acre_status", Statuss);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Removes rows from cortesxabonosacredito by acre_id, sucursal and terminal; the id is the
        /// last argument.
        /// </summary>
        public Boolean DeleteAbonoCreditoX(int IdSucursal, int IdTerminal, int IdAbono)
        {
            string Query = "DELETE FROM cortesxabonosacredito ";
            // In this delete the fragments end with no trailing space and the next begins with "
            // AND", the reverse of the esd_ deletes; both styles join into valid SQL as long as
            // one space remains between the tokens.
            Query = Query + "WHERE acre_id = @acre_id";
            Query = Query + " AND acre_idsucursal = @acre_idsucursal";
            Query = Query + " AND acre_idterminal = @acre_idterminal";
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@acre_id", IdAbono);
            Comando.Parameters.AddWithValue("@acre_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@acre_idterminal", IdTerminal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }


        /// <summary>
        /// Same 19-column layout and argument order as InsertAbonoCredito, written to
        /// cortesxabonosapartado with the aapa_ prefix on every column and placeholder.
        /// </summary>
        public Boolean InsertAbonoApartado(int IdAbono, int IdSucursal, int IdTerminal, DateTime Fecha, int IdCliente, string Cliente, int IdUsuario, string Usuario, int IdFormaPago,
                                          string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string Referencia, int IdCorteX, int IdCorteZ, int Statuss)
        {
            // The table and prefix are the only differences from the credito insert, so the two
            // must be kept in step by hand when columns change.
            string Query = "INSERT cortesxabonosapartado ";
            Query = Query + "(aapa_id, ";
            Query = Query + "aapa_idsucursal, ";
            Query = Query + "aapa_idterminal, ";
            Query = Query + "aapa_fecha, ";
            Query = Query + "aapa_idcliente, ";
            Query = Query + "aapa_cliente, ";
            Query = Query + "aapa_idusuario, ";
            Query = Query + "aapa_usuario, ";
            Query = Query + "aapa_idformapago, ";
            Query = Query + "aapa_formapago, ";
            Query = Query + "aapa_idmoneda, ";
            Query = Query + "aapa_moneda, ";
            Query = Query + "aapa_tipocambio, ";
            Query = Query + "aapa_cantidad, ";
            Query = Query + "aapa_cantidadm1, ";
            Query = Query + "aapa_referencia, ";
            Query = Query + "aapa_idcortex, ";
            Query = Query + "aapa_idcortez, ";
            Query = Query + "aapa_status) ";
            Query = Query + "VALUES ";
            Query = Query + "(@aapa_id, ";
            Query = Query + "@aapa_idsucursal, ";
            Query = Query + "@aapa_idterminal, ";
            Query = Query + "@aapa_fecha, ";
            Query = Query + "@aapa_idcliente, ";
            Query = Query + "@aapa_cliente, ";
            Query = Query + "@aapa_idusuario, ";
            Query = Query + "@aapa_usuario, ";
            Query = Query + "@aapa_idformapago, ";
            Query = Query + "@aapa_formapago, ";
            Query = Query + "@aapa_idmoneda, ";
            Query = Query + "@aapa_moneda, ";
            Query = Query + "@aapa_tipocambio, ";
            Query = Query + "@aapa_cantidad, ";
            Query = Query + "@aapa_cantidadm1, ";
            Query = Query + "@aapa_referencia, ";
            Query = Query + "@aapa_idcortex, ";
            Query = Query + "@aapa_idcortez, ";
            Query = Query + "@aapa_status)";
            MySqlCommand Comando = new MySqlCommand(Query);
            // IdAbono becomes aapa_id; abono ids in the four abono tables are passed
            // independently, and this class does not coordinate them.
            Comando.Parameters.AddWithValue("@aapa_id", IdAbono);
            Comando.Parameters.AddWithValue("@aapa_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@aapa_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@aapa_fecha", Fecha);
            Comando.Parameters.AddWithValue("@aapa_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@aapa_cliente", Cliente);
            Comando.Parameters.AddWithValue("@aapa_idusuario", IdUsuario);
            Comando.Parameters.AddWithValue("@aapa_usuario", Usuario);
            Comando.Parameters.AddWithValue("@aapa_idformapago", IdFormaPago);
            Comando.Parameters.AddWithValue("@aapa_formapago", FormaPago);
            Comando.Parameters.AddWithValue("@aapa_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@aapa_moneda", Moneda);
            Comando.Parameters.AddWithValue("@aapa_tipocambio", TipoCambio);
            Comando.Parameters.AddWithValue("@aapa_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@aapa_cantidadm1", CantidadM1);
            Comando.Parameters.AddWithValue("@aapa_referencia", Referencia);
            Comando.Parameters.AddWithValue("@aapa_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@aapa_idcortez", IdCorteZ);
            Comando.Parameters.AddWithValue("@aapa_status", Statuss);
            // Returns the helper's Boolean for the apartado insert.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Deletes rows from cortesxabonosapartado by aapa_id, sucursal and terminal, with the id
        /// passed last.
        /// </summary>
        public Boolean DeleteAbonoApartadoX(int IdSucursal, int IdTerminal, int IdAbono)
        {
            string Query = "DELETE FROM cortesxabonosapartado ";
            Query = Query + "WHERE aapa_id = @aapa_id";
            Query = Query + " AND aapa_idsucursal = @aapa_idsucursal";
            Query = Query + " AND aapa_idterminal = @aapa_idterminal";
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@aapa_id", IdAbono);
            Comando.Parameters.AddWithValue("@aapa_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@aapa_idterminal", IdTerminal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }


        /// <summary>
        /// Same layout as the other abono inserts, targeting cortesxabonosdomicilio with the adom_
        /// prefix; the arguments follow the column order.
        /// </summary>
        public Boolean InsertAbonoDomicilio(int IdAbono, int IdSucursal, int IdTerminal, DateTime Fecha, int IdCliente, string Cliente, int IdUsuario, string Usuario, int IdFormaPago,
                                          string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string Referencia, int IdCorteX, int IdCorteZ, int Statuss)
        {
            // The adom_ prefix appears on all 19 columns and placeholders of this statement.
            string Query = "INSERT cortesxabonosdomicilio ";
            Query = Query + "(adom_id, ";
            Query = Query + "adom_idsucursal, ";
            Query = Query + "adom_idterminal, ";
            Query = Query + "adom_fecha, ";
            Query = Query + "adom_idcliente, ";
            Query = Query + "adom_cliente, ";
            Query = Query + "adom_idusuario, ";
            Query = Query + "adom_usuario, ";
            Query = Query + "adom_idformapago, ";
            Query = Query + "adom_formapago, ";
            Query = Query + "adom_idmoneda, ";
            Query = Query + "adom_moneda, ";
            Query = Query + "adom_tipocambio, ";
            Query = Query + "adom_cantidad, ";
            Query = Query + "adom_cantidadm1, ";
            Query = Query + "adom_referencia, ";
            Query = Query + "adom_idcortex, ";
            Query = Query + "adom_idcortez, ";
            Query = Query + "adom_status) ";
            Query = Query + "VALUES ";
            Query = Query + "(@adom_id, ";
            Query = Query + "@adom_idsucursal, ";
            Query = Query + "@adom_idterminal, ";
            Query = Query + "@adom_fecha, ";
            Query = Query + "@adom_idcliente, ";
            Query = Query + "@adom_cliente, ";
            Query = Query + "@adom_idusuario, ";
            Query = Query + "@adom_usuario, ";
            Query = Query + "@adom_idformapago, ";
            Query = Query + "@adom_formapago, ";
            Query = Query + "@adom_idmoneda, ";
            Query = Query + "@adom_moneda, ";
            Query = Query + "@adom_tipocambio, ";
            Query = Query + "@adom_cantidad, ";
            Query = Query + "@adom_cantidadm1, ";
            Query = Query + "@adom_referencia, ";
            Query = Query + "@adom_idcortex, ";
            Query = Query + "@adom_idcortez, ";
            Query = Query + "@adom_status)";
            MySqlCommand Comando = new MySqlCommand(Query);
            // IdAbono fills adom_id, the key DeleteAbonoDomicilioX uses together with sucursal and
            // terminal.
            Comando.Parameters.AddWithValue("@adom_id", IdAbono);
            Comando.Parameters.AddWithValue("@adom_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@adom_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@adom_fecha", Fecha);
            Comando.Parameters.AddWithValue("@adom_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@adom_cliente", Cliente);
            Comando.Parameters.AddWithValue("@adom_idusuario", IdUsuario);
            Comando.Parameters.AddWithValue("@adom_usuario", Usuario);
            Comando.Parameters.AddWithValue("@adom_idformapago", IdFormaPago);
            Comando.Parameters.AddWithValue("@adom_formapago", FormaPago);
            Comando.Parameters.AddWithValue("@adom_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@adom_moneda", Moneda);
            Comando.Parameters.AddWithValue("@adom_tipocambio", TipoCambio);
            Comando.Parameters.AddWithValue("@adom_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@adom_cantidadm1", CantidadM1);
            Comando.Parameters.AddWithValue("@adom_referencia", Referencia);
            Comando.Parameters.AddWithValue("@adom_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@adom_idcortez", IdCorteZ);
            Comando.Parameters.AddWithValue("@adom_status", Statuss);
            // Returns the helper's Boolean for the domicilio insert.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Removes rows from cortesxabonosdomicilio by adom_id, sucursal and terminal.
        /// </summary>
        public Boolean DeleteAbonoDomicilioX(int IdSucursal, int IdTerminal, int IdAbono)
        {
            string Query = "DELETE FROM cortesxabonosdomicilio ";
            Query = Query + "WHERE adom_id = @adom_id";
            Query = Query + " AND adom_idsucursal = @adom_idsucursal";
            Query = Query + " AND adom_idterminal = @adom_idterminal";
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@adom_id", IdAbono);
            Comando.Parameters.AddWithValue("@adom_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@adom_idterminal", IdTerminal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }


        /// <summary>
        /// Writes the abono layout to cortesxabonosfacturas with the acfd_ prefix; the arguments
        /// match InsertAbonoCredito one for one.
        /// </summary>
        public Boolean InsertAbonoFactura(int IdAbono, int IdSucursal, int IdTerminal, DateTime Fecha, int IdCliente, string Cliente, int IdUsuario, string Usuario, int IdFormaPago,
                                          string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string Referencia, int IdCorteX, int IdCorteZ, int Statuss)
        {
            // Note the table name is plural (facturas) while the method name is singular; only
            // this string decides the target.
            string Query = "INSERT cortesxabonosfacturas ";
            Query = Query + "(acfd_id, ";
            Query = Query + "acfd_idsucursal, ";
            Query = Query + "acfd_idterminal, ";
            Query = Query + "acfd_fecha, ";
            Query = Query + "acfd_idcliente, ";
            Query = Query + "acfd_cliente, ";
            Query = Query + "acfd_idusuario, ";
            Query = Query + "acfd_usuario, ";
            Query = Query + "acfd_idformapago, ";
            Query = Query + "acfd_formapago, ";
            Query = Query + "acfd_idmoneda, ";
            Query = Query + "acfd_moneda, ";
            Query = Query + "acfd_tipocambio, ";
            Query = Query + "acfd_cantidad, ";
            Query = Query + "acfd_cantidadm1, ";
            Query = Query + "acfd_referencia, ";
            Query = Query + "acfd_idcortex, ";
            Query = Query + "acfd_idcortez, ";
            Query = Query + "acfd_status) ";
            Query = Query + "VALUES ";
            Query = Query + "(@acfd_id, ";
            Query = Query + "@acfd_idsucursal, ";
            Query = Query + "@acfd_idterminal, ";
            Query = Query + "@acfd_fecha, ";
            Query = Query + "@acfd_idcliente, ";
            Query = Query + "@acfd_cliente, ";
            Query = Query + "@acfd_idusuario, ";
            Query = Query + "@acfd_usuario, ";
            Query = Query + "@acfd_idformapago, ";
            Query = Query + "@acfd_formapago, ";
            Query = Query + "@acfd_idmoneda, ";
            Query = Query + "@acfd_moneda, ";
            Query = Query + "@acfd_tipocambio, ";
            Query = Query + "@acfd_cantidad, ";
            Query = Query + "@acfd_cantidadm1, ";
            Query = Query + "@acfd_referencia, ";
            Query = Query + "@acfd_idcortex, ";
            Query = Query + "@acfd_idcortez, ";
            Query = Query + "@acfd_status)";
            MySqlCommand Comando = new MySqlCommand(Query);
            // IdAbono becomes acfd_id, matched later by DeleteAbonoFacturaX.
            Comando.Parameters.AddWithValue("@acfd_id", IdAbono);
            Comando.Parameters.AddWithValue("@acfd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@acfd_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@acfd_fecha", Fecha);
            Comando.Parameters.AddWithValue("@acfd_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@acfd_cliente", Cliente);
            Comando.Parameters.AddWithValue("@acfd_idusuario", IdUsuario);
            Comando.Parameters.AddWithValue("@acfd_usuario", Usuario);
            Comando.Parameters.AddWithValue("@acfd_idformapago", IdFormaPago);
            Comando.Parameters.AddWithValue("@acfd_formapago", FormaPago);
            Comando.Parameters.AddWithValue("@acfd_idmoneda", IdMoneda);
            Comando.Parameters.AddWithValue("@acfd_moneda", Moneda);
            Comando.Parameters.AddWithValue("@acfd_tipocambio", TipoCambio);
            Comando.Parameters.AddWithValue("@acfd_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@acfd_cantidadm1", CantidadM1);
            Comando.Parameters.AddWithValue("@acfd_referencia", Referencia);
            Comando.Parameters.AddWithValue("@acfd_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@acfd_idcortez", IdCorteZ);
            Comando.Parameters.AddWithValue("@acfd_status", Statuss);
            // Returns the helper's Boolean for the factura insert.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Deletes rows from cortesxabonosfacturas by acfd_id, sucursal and terminal, with the id
        /// passed last.
        /// </summary>
        public Boolean DeleteAbonoFacturaX(int IdSucursal, int IdTerminal, int IdAbono)
        {
            string Query = "DELETE FROM cortesxabonosfacturas ";
            Query = Query + "WHERE acfd_id = @acfd_id";
            Query = Query + " AND acfd_idsucursal = @acfd_idsucursal";
            Query = Query + " AND acfd_idterminal = @acfd_idterminal";
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@acfd_id", IdAbono);
            Comando.Parameters.AddWithValue("@acfd_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@acfd_idterminal", IdTerminal);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }


        /// <summary>
        /// Writes an 11-column row to cortesxaperturadecaja with no record id of its own.
        /// DeleteAperturaX and LeerAperturaX find it by ape_idcortex plus sucursal and terminal.
        /// FondoM1, FondoM2, FondoM2toM1 and TipoCambio all arrive as strings, so any calculation
        /// behind FondoM2toM1 happens before this call. IdCajero goes to ape_idcajeroinicio and
        /// FechaInicio to ape_horainicio.
        /// </summary>
        public Boolean InsertAperturaX(int IdSucursal, int IdTerminal, int IdCorteX, int IdCorteZ, string FondoM1, string FondoM2, string TipoCambio, string FondoM2toM1,
                                       int IdCajero, DateTime FechaInicio, int NubeStatus)
        {
            // Unlike the other tables here, the columns use the ape_ prefix and the status column
            // is ape_nubestatus, filled from NubeStatus rather than Statuss.
            string Query = "INSERT cortesxaperturadecaja ";
            Query = Query + "(ape_idsucursal, ";
            Query = Query + "ape_idterminal, ";
            Query = Query + "ape_idcortex, ";
            Query = Query + "ape_idcortez, ";
            Query = Query + "ape_fondom1, ";
            Query = Query + "ape_fondom2, ";
            Query = Query + "ape_tipocambio, ";
            Query = Query + "ape_fondom2tom1, ";
            Query = Query + "ape_idcajeroinicio, ";
            Query = Query + "ape_horainicio, ";
            Query = Query + "ape_nubestatus) ";
            Query = Query + "VALUES ";
            Query = Query + "(@ape_idsucursal, ";
            Query = Query + "@ape_idterminal, ";
            Query = Query + "@ape_idcortex, ";
            Query = Query + "@ape_idcortez, ";
            Query = Query + "@ape_fondom1, ";
            Query = Query + "@ape_fondom2, ";
            Query = Query + "@ape_tipocambio, ";
            Query = Query + "@ape_fondom2tom1, ";
            Query = Query + "@ape_idcajeroinicio, ";
            Query = Query + "@ape_horainicio, ";
            Query = Query + "@ape_nubestatus)";
            // As elsewhere, the command carries no connection and is run only by
            // EjecutarComandoNubeMy.
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@ape_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@ape_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@ape_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@ape_idcortez", IdCorteZ);
            Comando.Parameters.AddWithValue("@ape_fondom1", FondoM1);
            Comando.Parameters.AddWithValue("@ape_fondom2", FondoM2);
            Comando.Parameters.AddWithValue("@ape_tipocambio", TipoCambio);
            Comando.Parameters.AddWithValue("@ape_fondom2tom1", FondoM2toM1);
            Comando.Parameters.AddWithValue("@ape_idcajeroinicio", IdCajero);
            // FechaInicio is a DateTime, so the full date and time are sent even though the column
            // is named horainicio.
            Comando.Parameters.AddWithValue("@ape_horainicio", FechaInicio);
            Comando.Parameters.AddWithValue("@ape_nubestatus", NubeStatus);
            // Returns the helper's Boolean for the apertura insert.
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// The key is ape_idcortex rather than a record id, so every apertura row with that corte X
        /// at this sucursal and terminal is removed. If more than one was ever inserted for the
        /// same three values, all of them go.
        /// </summary>
        public Boolean DeleteAperturaX(int IdSucursal, int IdTerminal, int IdCorteX)
        {
            string Query = "DELETE FROM cortesxaperturadecaja ";
            // A third spacing style: each fragment ends with a space and the next starts with AND,
            // which still leaves one space between tokens.
            Query = Query + "WHERE ape_idcortex = @ape_idcortex ";
            Query = Query + "AND ape_idsucursal = @ape_idsucursal ";
            Query = Query + "AND ape_idterminal = @ape_idterminal";
            MySqlCommand Comando = new MySqlCommand(Query);
            Comando.Parameters.AddWithValue("@ape_idcortex", IdCorteX);
            Comando.Parameters.AddWithValue("@ape_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@ape_idterminal", IdTerminal);
            // Returns the helper's Boolean; the blank line below holds no further step.
            return ClassConexion.EjecutarComandoNubeMy(Comando);

        }

        /// <summary>
        /// Reads back the cortesxaperturadecaja rows for one corte X at a sucursal and terminal,
        /// returning LeerTablaNubeMy's DataTable as is. SELECT * returns the table's own column
        /// order, so a caller that reads by position depends on the schema, not on this method.
        /// </summary>
        public DataTable LeerAperturaX(int IdSucursal, int IdTerminal, int IdCorteX)
        {
            string Query = "SELECT * ";
            Query = Query + "FROM cortesxaperturadecaja ";
            // The ints are converted to text and appended. For IdCorteX 15, IdSucursal 2 and
            // IdTerminal 1 the statement becomes: SELECT * FROM cortesxaperturadecaja WHERE
            // ape_idcortex = 15 AND ape_idsucursal = 2 AND ape_idterminal = 1. The leading space
            // in " AND" is what separates each number from the next keyword.
            Query = Query + "WHERE ape_idcortex = " + IdCorteX.ToString();
            Query = Query + " AND ape_idsucursal = " + IdSucursal.ToString();
            Query = Query + " AND ape_idterminal = " + IdTerminal.ToString();
            // LeerTablaNubeMy takes a finished SQL string rather than a MySqlCommand, which is why
            // the values are spliced into the text above instead of bound as parameters.
            return ClassConexion.LeerTablaNubeMy(Query);
        }


    }
}
