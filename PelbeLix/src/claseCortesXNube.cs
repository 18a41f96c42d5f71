/*
 * Writes and removes cash-register records in a set of cortesx tables, and reads back one kind of
 * opening record, all through a single claseConexion instance. Each writer builds its SQL by
 * joining string fragments, binds every value as a named SqlCommand parameter, passes the command
 * to EjecutarComandoNube and returns that call's bool unchanged. Each table has one insert method
 * and one delete method. Every delete matches three columns: a record id (the master id for envase
 * detail lines, IdCorteX for openings) together with the branch and terminal ids. No method here
 * calls another, so they can be used in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Holds no state besides its connection helper: each public method builds one statement, runs
    /// it and returns. Inserts take every column value as an argument, and nothing is defaulted,
    /// looked up or computed here. Callers must supply the ids, folios, IdCorteX and IdCorteZ
    /// values themselves.
    /// </summary>
    class claseCortesXNube
    {
        /// <summary>
        /// Created together with the instance, before the empty constructor body runs, and reused
        /// by every method. The commands built below have no connection set on them, so they are
        /// run only through EjecutarComandoNube, and the one read only through LeerTablaNube.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();
        /// <summary>
        /// Takes no arguments and does nothing beyond the field initializer above.
        /// </summary>
        public claseCortesXNube()
        {
        }

        /// <summary>
        /// Adds one row to cortesxentradasdedinero from 23 arguments that map one to one onto the
        /// 23 listed columns. IdEntrada goes to esd_id, IdForma and Forma to the formapago columns,
        /// desglosadodetalle to esd_detalle, and the rest to the column of matching name. No value
        /// is checked or transformed here, so whether a duplicate id, a negative Cantidad or an
        /// unexpected Statuss is accepted is decided by the table alone.
        /// </summary>
        public bool InsertEntradas(int IdEntrada, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza, DateTime Fecha, string Motivo, int IdForma, string Forma, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string desglosadodetalle, int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {
            // T-SQL accepts INSERT without INTO. The column list here and the VALUES list below
            // are paired by position, so a new column has to go at the same position in both lists
            // and also be bound as a parameter.
            string sql = "INSERT cortesxentradasdedinero ";
            sql += "(esd_id, ";
            sql += "esd_idsucursal, ";
            sql += "esd_idterminal, ";
            sql += "esd_folio, ";
            sql += "esd_idusuario, ";
            sql += "esd_usuario, ";
            sql += "esd_idautoriza, ";
            sql += "esd_autoriza, ";
            sql += "esd_fecha, ";
            sql += "esd_motivo, ";
            sql += "esd_idformapago, ";
            sql += "esd_formapago, ";
            sql += "esd_idmoneda, ";
            sql += "esd_moneda, ";
            sql += "esd_tipocambio, ";
            sql += "esd_cantidad, ";
            sql += "esd_cantidadm1, ";
            sql += "esd_detalle, ";
            sql += "esd_idusuariocancel, ";
            sql += "esd_motivocancel, ";
            sql += "esd_idcortex, ";
            sql += "esd_idcortez, ";
            sql += "esd_status) ";

            // The pieces are joined with no separator, so each fragment ends with its own comma or
            // space. The VALUES list closes with the parenthesis and no trailing blank.
            sql += "VALUES ";
            sql += "(@esd_id, ";
            sql += "@esd_idsucursal, ";
            sql += "@esd_idterminal, ";
            sql += "@esd_folio, ";
            sql += "@esd_idusuario, ";
            sql += "@esd_usuario, ";
            sql += "@esd_idautoriza, ";
            sql += "@esd_autoriza, ";
            sql += "@esd_fecha, ";
            sql += "@esd_motivo, ";
            sql += "@esd_idformapago, ";
            sql += "@esd_formapago, ";
            sql += "@esd_idmoneda, ";
            sql += "@esd_moneda, ";
            sql += "@esd_tipocambio, ";
            sql += "@esd_cantidad, ";
            sql += "@esd_cantidadm1, ";
            sql += "@esd_detalle, ";
            sql += "@esd_idusuariocancel, ";
            sql += "@esd_motivocancel, ";
            sql += "@esd_idcortex, ";
            sql += "@esd_idcortez, ";
            sql += "@esd_status)";

            // Parameters are bound by name, so the AddWithValue calls do not have to follow the
            // column order. Every @ name in the SQL still needs a matching parameter, or SQL
            // Server rejects the statement.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esd_id", IdEntrada);
            cmd.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@esd_folio", Folio);
            cmd.Parameters.AddWithValue("@esd_idusuario", IdUsuario);
            // AddWithValue infers the SQL type from the CLR type: strings go as nvarchar, ints as
            // int, decimals as decimal and DateTime as datetime. A null string leaves the
            // parameter Value null, which SqlClient treats as not supplied, and the command is
            // refused. Pass an empty string instead of null for a text field with no value.
            cmd.Parameters.AddWithValue("@esd_usuario", Usuario);
            cmd.Parameters.AddWithValue("@esd_idautoriza", IdAutoriza);
            cmd.Parameters.AddWithValue("@esd_autoriza", Autoriza);
            // Sent as SQL datetime, whose range starts in 1753. DateTime.MinValue or any earlier
            // date makes the command fail with a SqlDateTime overflow. Stored times are rounded to
            // about a three-hundredth of a second, so 12:00:00.001 is kept as 12:00:00.000.
            cmd.Parameters.AddWithValue("@esd_fecha", Fecha);
            cmd.Parameters.AddWithValue("@esd_motivo", Motivo);
            cmd.Parameters.AddWithValue("@esd_idformapago", IdForma);
            cmd.Parameters.AddWithValue("@esd_formapago", Forma);
            cmd.Parameters.AddWithValue("@esd_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@esd_moneda", Moneda);
            // TipoCambio is sent as text. The string is neither parsed nor normalized here, so any
            // conversion to the column's type is done by the server on exactly what the caller
            // formatted.
            cmd.Parameters.AddWithValue("@esd_tipocambio", TipoCambio);
            // Cantidad and CantidadM1 are stored side by side exactly as passed. Nothing here
            // derives one from the other or checks them against TipoCambio.
            cmd.Parameters.AddWithValue("@esd_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@esd_cantidadm1", CantidadM1);
            // The detail text is stored verbatim in esd_detalle; this method does not read or
            // check its format.
            cmd.Parameters.AddWithValue("@esd_detalle", desglosadodetalle);
            // The cancellation user, cancellation reason and status are written at insert time as
            // well. This class has no update method, so a stored row can only be replaced by
            // deleting it and inserting it again.
            cmd.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            cmd.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            cmd.Parameters.AddWithValue("@esd_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@esd_idcortez", IdCorteZ);
            cmd.Parameters.AddWithValue("@esd_status", Statuss);

            // This method has no try/catch of its own. The bool from EjecutarComandoNube is its
            // whole result.
            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// Removes the rows of cortesxentradasdedinero whose esd_id, esd_idsucursal and
        /// esd_idterminal all match. The same IdEntrada under another branch or terminal is left
        /// untouched. The argument order is branch, terminal, then entry id, which is the reverse
        /// of InsertEntradas where the id comes first. All three are int, so swapped arguments
        /// still compile and simply match other rows or none.
        /// </summary>
        public bool DeleteEntradaX(int IdSucursal, int IdTerminal, int IdEntrada)
        {

            string sql = "DELETE FROM cortesxentradasdedinero ";
            // A DELETE that matches no row is not a SQL error; it affects zero rows. The double
            // blank produced by the trailing space here and the leading space on the next fragment
            // is harmless.
            sql += "WHERE esd_id = @esd_id ";
            sql += " AND esd_idsucursal = @esd_idsucursal ";
            sql += " AND esd_idterminal = @esd_idterminal";

            // A fresh command is built on each call, and only these three parameters are bound,
            // one for each placeholder in the WHERE clause.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esd_id", IdEntrada);
            cmd.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esd_idterminal", IdTerminal);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }

        /// <summary>
        /// Same 23 columns, same argument order and same binding as InsertEntradas, aimed at
        /// cortesxretirosdedinero, with IdRetiro filling esd_id. This method is a separate copy: a
        /// column added to this table has to be added here in the column list, in the VALUES list
        /// and as a parameter, and the sibling methods are not affected.
        /// </summary>
        public bool InsertRetiros(int IdRetiro, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza, DateTime Fecha, string Motivo, int IdForma, string Forma, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string desglosadodetalle, int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {
            // Only the table name differs from the entry insert; the columns keep the esd_ prefix.
            string sql = "INSERT cortesxretirosdedinero ";
            sql += "(esd_id, ";
            sql += "esd_idsucursal, ";
            sql += "esd_idterminal, ";
            sql += "esd_folio, ";
            sql += "esd_idusuario, ";
            sql += "esd_usuario, ";
            sql += "esd_idautoriza, ";
            sql += "esd_autoriza, ";
            sql += "esd_fecha, ";
            sql += "esd_motivo, ";
            sql += "esd_idformapago, ";
            sql += "esd_formapago, ";
            sql += "esd_idmoneda, ";
            sql += "esd_moneda, ";
            sql += "esd_tipocambio, ";
            sql += "esd_cantidad, ";
            sql += "esd_cantidadm1, ";
            sql += "esd_detalle, ";
            sql += "esd_idusuariocancel, ";
            sql += "esd_motivocancel, ";
            sql += "esd_idcortex, ";
            sql += "esd_idcortez, ";
            sql += "esd_status) ";

            sql += "VALUES ";
            sql += "(@esd_id, ";
            sql += "@esd_idsucursal, ";
            sql += "@esd_idterminal, ";
            sql += "@esd_folio, ";
            sql += "@esd_idusuario, ";
            sql += "@esd_usuario, ";
            sql += "@esd_idautoriza, ";
            sql += "@esd_autoriza, ";
            sql += "@esd_fecha, ";
            sql += "@esd_motivo, ";
            sql += "@esd_idformapago, ";
            sql += "@esd_formapago, ";
            sql += "@esd_idmoneda, ";
            sql += "@esd_moneda, ";
            sql += "@esd_tipocambio, ";
            sql += "@esd_cantidad, ";
            sql += "@esd_cantidadm1, ";
            sql += "@esd_detalle, ";
            sql += "@esd_idusuariocancel, ";
            sql += "@esd_motivocancel, ";
            sql += "@esd_idcortex, ";
            sql += "@esd_idcortez, ";
            sql += "@esd_status)";

            // The parameter names repeat those of InsertEntradas. They belong to this command
            // only, because each method builds its own SqlCommand.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esd_id", IdRetiro);
            cmd.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@esd_folio", Folio);
            cmd.Parameters.AddWithValue("@esd_idusuario", IdUsuario);
            cmd.Parameters.AddWithValue("@esd_usuario", Usuario);
            cmd.Parameters.AddWithValue("@esd_idautoriza", IdAutoriza);
            cmd.Parameters.AddWithValue("@esd_autoriza", Autoriza);
            cmd.Parameters.AddWithValue("@esd_fecha", Fecha);
            cmd.Parameters.AddWithValue("@esd_motivo", Motivo);
            cmd.Parameters.AddWithValue("@esd_idformapago", IdForma);
            cmd.Parameters.AddWithValue("@esd_formapago", Forma);
            cmd.Parameters.AddWithValue("@esd_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@esd_moneda", Moneda);
            cmd.Parameters.AddWithValue("@esd_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@esd_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@esd_cantidadm1", CantidadM1);
            cmd.Parameters.AddWithValue("@esd_detalle", desglosadodetalle);
            cmd.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            cmd.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            cmd.Parameters.AddWithValue("@esd_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@esd_idcortez", IdCorteZ);
            cmd.Parameters.AddWithValue("@esd_status", Statuss);
            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// Matches rows of cortesxretirosdedinero on id, branch and terminal together. The
        /// withdrawal id is the last argument, so a row inserted with InsertRetiros(7, 2, 1, ...)
        /// is removed with DeleteRetiroX(2, 1, 7). Passing the values in the insert's order,
        /// DeleteRetiroX(7, 2, 1), would look for branch 7, terminal 2 and id 1 instead.
        /// </summary>
        public bool DeleteRetiroX(int IdSucursal, int IdTerminal, int IdRetiro)
        {

            string sql = "DELETE FROM cortesxretirosdedinero ";
            sql += "WHERE esd_id = @esd_id ";
            sql += " AND esd_idsucursal = @esd_idsucursal ";
            sql += " AND esd_idterminal = @esd_idterminal";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esd_id", IdRetiro);
            cmd.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esd_idterminal", IdTerminal);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }

        /// <summary>
        /// Writes the same 23-column shape as InsertRetiros into cortesxretirosdedineroboveda. The
        /// two tables are distinct, so a row written here is neither matched nor removed by
        /// DeleteRetiroX.
        /// </summary>
        public bool InsertRetirosBoveda(int IdRetiro, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza, DateTime Fecha, string Motivo, int IdForma, string Forma, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string desglosadodetalle, int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {
            string sql = "INSERT cortesxretirosdedineroboveda ";
            sql += "(esd_id, ";
            sql += "esd_idsucursal, ";
            sql += "esd_idterminal, ";
            sql += "esd_folio, ";
            sql += "esd_idusuario, ";
            sql += "esd_usuario, ";
            sql += "esd_idautoriza, ";
            sql += "esd_autoriza, ";
            sql += "esd_fecha, ";
            sql += "esd_motivo, ";
            sql += "esd_idformapago, ";
            sql += "esd_formapago, ";
            sql += "esd_idmoneda, ";
            sql += "esd_moneda, ";
            sql += "esd_tipocambio, ";
            sql += "esd_cantidad, ";
            sql += "esd_cantidadm1, ";
            sql += "esd_detalle, ";
            sql += "esd_idusuariocancel, ";
            sql += "esd_motivocancel, ";
            sql += "esd_idcortex, ";
            sql += "esd_idcortez, ";
            sql += "esd_status) ";

            sql += "VALUES ";
            sql += "(@esd_id, ";
            sql += "@esd_idsucursal, ";
            sql += "@esd_idterminal, ";
            sql += "@esd_folio, ";
            sql += "@esd_idusuario, ";
            sql += "@esd_usuario, ";
            sql += "@esd_idautoriza, ";
            sql += "@esd_autoriza, ";
            sql += "@esd_fecha, ";
            sql += "@esd_motivo, ";
            sql += "@esd_idformapago, ";
            sql += "@esd_formapago, ";
            sql += "@esd_idmoneda, ";
            sql += "@esd_moneda, ";
            sql += "@esd_tipocambio, ";
            sql += "@esd_cantidad, ";
            sql += "@esd_cantidadm1, ";
            sql += "@esd_detalle, ";
            sql += "@esd_idusuariocancel, ";
            sql += "@esd_motivocancel, ";
            sql += "@esd_idcortex, ";
            sql += "@esd_idcortez, ";
            sql += "@esd_status)";

            // Binding is identical to InsertRetiros. Only the SQL text above decides which table
            // receives the row.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esd_id", IdRetiro);
            cmd.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@esd_folio", Folio);
            cmd.Parameters.AddWithValue("@esd_idusuario", IdUsuario);
            cmd.Parameters.AddWithValue("@esd_usuario", Usuario);
            cmd.Parameters.AddWithValue("@esd_idautoriza", IdAutoriza);
            cmd.Parameters.AddWithValue("@esd_autoriza", Autoriza);
            cmd.Parameters.AddWithValue("@esd_fecha", Fecha);
            cmd.Parameters.AddWithValue("@esd_motivo", Motivo);
            cmd.Parameters.AddWithValue("@esd_idformapago", IdForma);
            cmd.Parameters.AddWithValue("@esd_formapago", Forma);
            cmd.Parameters.AddWithValue("@esd_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@esd_moneda", Moneda);
            cmd.Parameters.AddWithValue("@esd_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@esd_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@esd_cantidadm1", CantidadM1);
            cmd.Parameters.AddWithValue("@esd_detalle", desglosadodetalle);
            cmd.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            cmd.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            cmd.Parameters.AddWithValue("@esd_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@esd_idcortez", IdCorteZ);
            cmd.Parameters.AddWithValue("@esd_status", Statuss);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// Deletes from cortesxretirosdedineroboveda only. Rows written by InsertRetiros are
        /// removed by DeleteRetiroX instead. Argument order is branch, terminal, then record id.
        /// </summary>
        public bool DeleteRetiroBovedaX(int IdSucursal, int IdTerminal, int IdRetiro)
        {

            string sql = "DELETE FROM cortesxretirosdedineroboveda ";
            sql += "WHERE esd_id = @esd_id ";
            sql += " AND esd_idsucursal = @esd_idsucursal ";
            sql += " AND esd_idterminal = @esd_idterminal";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esd_id", IdRetiro);
            cmd.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esd_idterminal", IdTerminal);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }

        /// <summary>
        /// Inserts into cortesxpagosaproveedores with 24 columns: the entry and withdrawal layout
        /// without esd_detalle, plus esd_idproveedor and esd_proveedor placed right after
        /// esd_fecha. The arguments follow the column order, with IdPago filling esd_id and
        /// IdFormaPago and FormaPago filling the formapago columns.
        /// </summary>
        public bool InsertPagoaProveedor(int IdPago, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza, DateTime Fecha, int IdProveedor, string Proveedor, string Motivo, int IdFormaPago, string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {
            string sql = "INSERT cortesxpagosaproveedores ";
            sql += "(esd_id, ";
            sql += "esd_idsucursal, ";
            sql += "esd_idterminal, ";
            sql += "esd_folio, ";
            sql += "esd_idusuario, ";
            sql += "esd_usuario, ";
            sql += "esd_idautoriza, ";
            sql += "esd_autoriza, ";
            sql += "esd_fecha, ";
            // The provider id and name are both stored. No lookup ties Proveedor to IdProveedor
            // here, so the name is whatever text the caller passes.
            sql += "esd_idproveedor, ";
            sql += "esd_proveedor, ";
            sql += "esd_motivo, ";
            sql += "esd_idformapago, ";
            sql += "esd_formapago, ";
            sql += "esd_idmoneda, ";
            sql += "esd_moneda, ";
            sql += "esd_tipocambio, ";
            sql += "esd_cantidad, ";
            sql += "esd_cantidadm1, ";
            sql += "esd_idusuariocancel, ";
            sql += "esd_motivocancel, ";
            sql += "esd_idcortex, ";
            sql += "esd_idcortez, ";
            sql += "esd_status) ";

            sql += "VALUES ";
            sql += "(@esd_id, ";
            sql += "@esd_idsucursal, ";
            sql += "@esd_idterminal, ";
            sql += "@esd_folio, ";
            sql += "@esd_idusuario, ";
            sql += "@esd_usuario, ";
            sql += "@esd_idautoriza, ";
            sql += "@esd_autoriza, ";
            sql += "@esd_fecha, ";
            sql += "@esd_idproveedor, ";
            sql += "@esd_proveedor, ";
            sql += "@esd_motivo, ";
            sql += "@esd_idformapago, ";
            sql += "@esd_formapago, ";
            sql += "@esd_idmoneda, ";
            sql += "@esd_moneda, ";
            sql += "@esd_tipocambio, ";
            sql += "@esd_cantidad, ";
            sql += "@esd_cantidadm1, ";
            sql += "@esd_idusuariocancel, ";
            sql += "@esd_motivocancel, ";
            sql += "@esd_idcortex, ";
            sql += "@esd_idcortez, ";
            sql += "@esd_status) ";

            // Twenty-four parameters are bound, one for each placeholder above. A missing or
            // misspelled one makes the server reject the whole insert, not just that column.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esd_id", IdPago);
            cmd.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@esd_folio", Folio);
            cmd.Parameters.AddWithValue("@esd_idusuario", IdUsuario);
            cmd.Parameters.AddWithValue("@esd_usuario", Usuario);
            cmd.Parameters.AddWithValue("@esd_idautoriza", IdAutoriza);
            cmd.Parameters.AddWithValue("@esd_autoriza", Autoriza);
            cmd.Parameters.AddWithValue("@esd_fecha", Fecha);
            cmd.Parameters.AddWithValue("@esd_idproveedor", IdProveedor);
            cmd.Parameters.AddWithValue("@esd_proveedor", Proveedor);
            cmd.Parameters.AddWithValue("@esd_motivo", Motivo);
            cmd.Parameters.AddWithValue("@esd_idformapago", IdFormaPago);
            cmd.Parameters.AddWithValue("@esd_formapago", FormaPago);
            cmd.Parameters.AddWithValue("@esd_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@esd_moneda", Moneda);
            cmd.Parameters.AddWithValue("@esd_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@esd_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@esd_cantidadm1", CantidadM1);
            cmd.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            cmd.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            cmd.Parameters.AddWithValue("@esd_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@esd_idcortez", IdCorteZ);
            cmd.Parameters.AddWithValue("@esd_status", Statuss);
            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// Removes the payment rows of cortesxpagosaproveedores matched on IdPago, branch and
        /// terminal. Every row matching that triple is deleted. The payment id is the last
        /// argument.
        /// </summary>
        public bool DeletePagoaProveedoresX(int IdSucursal, int IdTerminal, int IdPago)
        {

            string sql = "DELETE FROM cortesxpagosaproveedores ";
            sql += "WHERE esd_id = @esd_id ";
            sql += " AND esd_idsucursal = @esd_idsucursal ";
            sql += " AND esd_idterminal = @esd_idterminal";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esd_id", IdPago);
            cmd.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esd_idterminal", IdTerminal);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }

        /// <summary>
        /// Same 24-column shape as InsertPagoaProveedor, written to cortesxvalesaempleados. It has
        /// esd_idempleado and esd_empleado where that method has the provider columns, and IdVale
        /// fills esd_id.
        /// </summary>
        public bool InsertValeaEmpleado(int IdVale, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza, DateTime Fecha, int IdEmpleado, string Empleado, string Motivo, int IdFormaPago, string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {
            string sql = "INSERT cortesxvalesaempleados ";
            sql += "(esd_id, ";
            sql += "esd_idsucursal, ";
            sql += "esd_idterminal, ";
            sql += "esd_folio, ";
            sql += "esd_idusuario, ";
            sql += "esd_usuario, ";
            sql += "esd_idautoriza, ";
            sql += "esd_autoriza, ";
            sql += "esd_fecha, ";
            // The employee id and name are stored independently; nothing checks that Empleado
            // belongs to IdEmpleado.
            sql += "esd_idempleado, ";
            sql += "esd_empleado, ";
            sql += "esd_motivo, ";
            sql += "esd_idformapago, ";
            sql += "esd_formapago, ";
            sql += "esd_idmoneda, ";
            sql += "esd_moneda, ";
            sql += "esd_tipocambio, ";
            sql += "esd_cantidad, ";
            sql += "esd_cantidadm1, ";
            sql += "esd_idusuariocancel, ";
            sql += "esd_motivocancel, ";
            sql += "esd_idcortex, ";
            sql += "esd_idcortez, ";
            sql += "esd_status) ";

            sql += "VALUES ";
            sql += "(@esd_id, ";
            sql += "@esd_idsucursal, ";
            sql += "@esd_idterminal, ";
            sql += "@esd_folio, ";
            sql += "@esd_idusuario, ";
            sql += "@esd_usuario, ";
            sql += "@esd_idautoriza, ";
            sql += "@esd_autoriza, ";
            sql += "@esd_fecha, ";
            sql += "@esd_idempleado, ";
            sql += "@esd_empleado, ";
            sql += "@esd_motivo, ";
            sql += "@esd_idformapago, ";
            sql += "@esd_formapago, ";
            sql += "@esd_idmoneda, ";
            sql += "@esd_moneda, ";
            sql += "@esd_tipocambio, ";
            sql += "@esd_cantidad, ";
            sql += "@esd_cantidadm1, ";
            sql += "@esd_idusuariocancel, ";
            sql += "@esd_motivocancel, ";
            sql += "@esd_idcortex, ";
            sql += "@esd_idcortez, ";
            sql += "@esd_status)";

            // Only the employee parameters differ from InsertPagoaProveedor; the other 22 names
            // and types are the same.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esd_id", IdVale);
            cmd.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@esd_folio", Folio);
            cmd.Parameters.AddWithValue("@esd_idusuario", IdUsuario);
            cmd.Parameters.AddWithValue("@esd_usuario", Usuario);
            cmd.Parameters.AddWithValue("@esd_idautoriza", IdAutoriza);
            cmd.Parameters.AddWithValue("@esd_autoriza", Autoriza);
            cmd.Parameters.AddWithValue("@esd_fecha", Fecha);
            cmd.Parameters.AddWithValue("@esd_idempleado", IdEmpleado);
            cmd.Parameters.AddWithValue("@esd_empleado", Empleado);
            cmd.Parameters.AddWithValue("@esd_motivo", Motivo);
            cmd.Parameters.AddWithValue("@esd_idformapago", IdFormaPago);
            cmd.Parameters.AddWithValue("@esd_formapago", FormaPago);
            cmd.Parameters.AddWithValue("@esd_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@esd_moneda", Moneda);
            cmd.Parameters.AddWithValue("@esd_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@esd_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@esd_cantidadm1", CantidadM1);
            cmd.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            cmd.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            cmd.Parameters.AddWithValue("@esd_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@esd_idcortez", IdCorteZ);
            cmd.Parameters.AddWithValue("@esd_status", Statuss);
            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// Deletes from cortesxvalesaempleados by vale id, branch and terminal, with the vale id as
        /// the last argument. Rows in the provider table with the same numbers are not affected.
        /// </summary>
        public bool DeleteValeaEmpleadoX(int IdSucursal, int IdTerminal, int IdVale)
        {

            string sql = "DELETE FROM cortesxvalesaempleados ";
            sql += "WHERE esd_id = @esd_id ";
            sql += " AND esd_idsucursal = @esd_idsucursal ";
            sql += " AND esd_idterminal = @esd_idterminal";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esd_id", IdVale);
            cmd.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esd_idterminal", IdTerminal);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }

        /// <summary>
        /// Writes a 16-column row to cortesxenvases. It carries the usual ids, folio, date, reason,
        /// user, currency, exchange rate, cancellation fields, IdCorteX, IdCorteZ and status, but
        /// has no cantidad, amount or article column. Here esd_fecha and esd_motivo come before the
        /// user columns, unlike the money tables, and the argument list follows that order, with
        /// Idusuario after Motivo.
        /// </summary>
        public bool InsertEnvases(int IdEnvase, int IdSucursal, int IdTerminal, int Folio, DateTime Fecha, string Motivo, int Idusuario, string Usuario, int IdMoneda, string Moneda, string TipoCambio, int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {
            string sql = "INSERT cortesxenvases ";
            sql += "(esd_id, ";
            sql += "esd_idsucursal, ";
            sql += "esd_idterminal, ";
            sql += "esd_folio, ";
            sql += "esd_fecha, ";
            sql += "esd_motivo, ";
            sql += "esd_idusuario, ";
            sql += "esd_usuario, ";
            sql += "esd_idmoneda, ";
            sql += "esd_moneda, ";
            sql += "esd_tipocambio, ";
            sql += "esd_idusuariocancel, ";
            sql += "esd_motivocancel, ";
            sql += "esd_idcortex, ";
            sql += "esd_idcortez, ";
            sql += "esd_status) ";
            sql += "VALUES ";
            sql += "(@esd_id, ";
            sql += "@esd_idsucursal, ";
            sql += "@esd_idterminal, ";
            sql += "@esd_folio, ";
            sql += "@esd_fecha, ";
            sql += "@esd_motivo, ";
            sql += "@esd_idusuario, ";
            sql += "@esd_usuario, ";
            sql += "@esd_idmoneda, ";
            sql += "@esd_moneda, ";
            sql += "@esd_tipocambio, ";
            sql += "@esd_idusuariocancel, ";
            sql += "@esd_motivocancel, ";
            sql += "@esd_idcortex, ";
            sql += "@esd_idcortez, ";
            sql += "@esd_status) ";

            // The binding order matches the argument order. Idusuario, with its lower-case u, is
            // the argument bound to @esd_idusuario.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esd_id", IdEnvase);
            cmd.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@esd_folio", Folio);
            cmd.Parameters.AddWithValue("@esd_fecha", Fecha);
            cmd.Parameters.AddWithValue("@esd_motivo", Motivo);
            cmd.Parameters.AddWithValue("@esd_idusuario", Idusuario);
            cmd.Parameters.AddWithValue("@esd_usuario", Usuario);
            cmd.Parameters.AddWithValue("@esd_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@esd_moneda", Moneda);
            cmd.Parameters.AddWithValue("@esd_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            cmd.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            cmd.Parameters.AddWithValue("@esd_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@esd_idcortez", IdCorteZ);
            cmd.Parameters.AddWithValue("@esd_status", Statuss);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// Deletes only from cortesxenvases, matched on id, branch and terminal. This method issues
        /// no statement against cortesxenvasesdetalle; rows there are removed only through
        /// DeleteEnvaseDetalle.
        /// </summary>
        public bool DeleteEnvase(int IdSucursal, int IdTerminal, int IdEnvase)
        {

            string sql = "DELETE FROM cortesxenvases ";
            sql += "WHERE esd_id = @esd_id ";
            sql += " AND esd_idsucursal = @esd_idsucursal ";
            sql += " AND esd_idterminal = @esd_idterminal";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esd_id", IdEnvase);
            cmd.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esd_idterminal", IdTerminal);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }

        /// <summary>
        /// Adds one line to cortesxenvasesdetalle, whose columns use the esdd_ prefix. The first
        /// column is esdd_idmaster, filled from IdMaster, and the line has no id column of its own.
        /// Each call inserts exactly one row with 17 columns: an article, an integer Cantidad and
        /// the decimal Importe and ImporteM1, but no folio, status or cancellation fields.
        /// </summary>
        public bool InsertEnvasesDetalle(int IdMaster, int IdSucursal, int IdTerminal, DateTime Fecha, string Motivo, int Cantidad, int IdArticulo, string Articulo,
                                         int Idusuario, string Usuario, int IdMoneda, string Moneda, string TipoCambio, decimal Importe, decimal ImporteM1, int IdCorteX, int IdCorteZ)
        {
            string sql = "INSERT cortesxenvasesdetalle ";
            sql += "(esdd_idmaster, ";
            sql += "esdd_idsucursal, ";
            sql += "esdd_idterminal, ";
            sql += "esdd_fecha, ";
            sql += "esdd_motivo, ";
            // Every column and placeholder in this table uses esdd_, not esd_. Copying a fragment
            // from the header insert without changing the prefix would name a column the statement
            // does not expect.
            sql += "esdd_cantidad, ";
            sql += "esdd_idarticulo, ";
            sql += "esdd_articulo, ";
            sql += "esdd_idusuario, ";
            sql += "esdd_usuario, ";
            sql += "esdd_idmoneda, ";
            sql += "esdd_moneda, ";
            sql += "esdd_tipocambio, ";
            sql += "esdd_importe, ";
            sql += "esdd_importem1, ";
            sql += "esdd_idcortex, ";
            sql += "esdd_idcortez) ";
            sql += "VALUES ";
            sql += "(@esdd_idmaster, ";
            sql += "@esdd_idsucursal, ";
            sql += "@esdd_idterminal, ";
            sql += "@esdd_fecha, ";
            sql += "@esdd_motivo, ";
            sql += "@esdd_cantidad, ";
            sql += "@esdd_idarticulo, ";
            sql += "@esdd_articulo, ";
            sql += "@esdd_idusuario, ";
            sql += "@esdd_usuario, ";
            sql += "@esdd_idmoneda, ";
            sql += "@esdd_moneda, ";
            sql += "@esdd_tipocambio, ";
            sql += "@esdd_importe, ";
            sql += "@esdd_importem1, ";
            sql += "@esdd_idcortex, ";
            sql += "@esdd_idcortez) ";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esdd_idmaster", IdMaster);
            cmd.Parameters.AddWithValue("@esdd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esdd_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@esdd_fecha", Fecha);
            cmd.Parameters.AddWithValue("@esdd_motivo", Motivo);
            // Cantidad is an int here, so it is bound as SQL int, unlike the decimal Cantidad of
            // the money tables. A fractional quantity cannot be passed through this method.
            cmd.Parameters.AddWithValue("@esdd_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@esdd_idarticulo", IdArticulo);
            cmd.Parameters.AddWithValue("@esdd_articulo", Articulo);
            cmd.Parameters.AddWithValue("@esdd_idusuario", Idusuario);
            cmd.Parameters.AddWithValue("@esdd_usuario", Usuario);
            cmd.Parameters.AddWithValue("@esdd_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@esdd_moneda", Moneda);
            cmd.Parameters.AddWithValue("@esdd_tipocambio", TipoCambio);
            // Importe and ImporteM1 are stored as given. This method does not multiply Cantidad by
            // any price or apply TipoCambio.
            cmd.Parameters.AddWithValue("@esdd_importe", Importe);
            cmd.Parameters.AddWithValue("@esdd_importem1", ImporteM1);
            cmd.Parameters.AddWithValue("@esdd_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@esdd_idcortez", IdCorteZ);


            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// Deletes every row of cortesxenvasesdetalle whose esdd_idmaster, branch and terminal
        /// match. One call therefore clears all lines filed under that IdMaster at once, whether
        /// there are none, one or many.
        /// </summary>
        public bool DeleteEnvaseDetalle(int IdSucursal, int IdTerminal, int IdMaster)
        {

            string sql = "DELETE FROM cortesxenvasesdetalle ";
            sql += "WHERE esdd_idmaster = @esdd_idmaster ";
            sql += " AND esdd_idsucursal = @esdd_idsucursal ";
            sql += " AND esdd_idterminal = @esdd_idterminal";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@esdd_idmaster", IdMaster);
            cmd.Parameters.AddWithValue("@esdd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@esdd_idterminal", IdTerminal);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }

        /// <summary>
        /// Inserts into cortesxabonosacredito using the acre_ column prefix. The 19 columns hold
        /// ids, date, client, user, payment form, currency, exchange rate, Cantidad and CantidadM1,
        /// a free-text Referencia, the two corte ids and status. Unlike the esd_ tables, there is
        /// no folio, autoriza, motivo or cancellation column.
        /// </summary>
        public bool InsertAbonoCredito(int IdAbono, int IdSucursal, int IdTerminal, DateTime Fecha, int IdCliente, string Cliente, int IdUsuario, string Usuario, int IdFormaPago, string FormaPago, int IdMoneda,
                                      string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string Referencia, int IdCorteX, int IdCorteZ, int Statuss)
        {
            string sql = "INSERT cortesxabonosacredito ";
            sql += "(acre_id, ";
            sql += "acre_idsucursal, ";
            sql += "acre_idterminal, ";
            sql += "acre_fecha, ";
            sql += "acre_idcliente, ";
            sql += "acre_cliente, ";
            sql += "acre_idusuario, ";
            sql += "acre_usuario, ";
            sql += "acre_idformapago, ";
            sql += "acre_formapago, ";
            sql += "acre_idmoneda, ";
            sql += "acre_moneda, ";
            sql += "acre_tipocambio, ";
            sql += "acre_cantidad, ";
            sql += "acre_cantidadm1, ";
            // Referencia is stored as plain text. Like the other strings it must not be null, or
            // the command is refused for a missing parameter.
            sql += "acre_referencia, ";
            sql += "acre_idcortex, ";
            sql += "acre_idcortez, ";
            sql += "acre_status) ";
            sql += "VALUES ";
            sql += "(@acre_id, ";
            sql += "@acre_idsucursal, ";
            sql += "@acre_idterminal, ";
            sql += "@acre_fecha, ";
            sql += "@acre_idcliente, ";
            sql += "@acre_cliente, ";
            sql += "@acre_idusuario, ";
            sql += "@acre_usuario, ";
            sql += "@acre_idformapago, ";
            sql += "@acre_formapago, ";
            sql += "@acre_idmoneda, ";
            sql += "@acre_moneda, ";
            sql += "@acre_tipocambio, ";
            sql += "@acre_cantidad, ";
            sql += "@acre_cantidadm1, ";
            sql += "@acre_referencia, ";
            sql += "@acre_idcortex, ";
            sql += "@acre_idcortez, ";
            sql += "@acre_status)";

            // IdAbono is bound to acre_id; the other parameters match their argument by name.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@acre_id", IdAbono);
            cmd.Parameters.AddWithValue("@acre_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@acre_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@acre_fecha", Fecha);
            cmd.Parameters.AddWithValue("@acre_idcliente", IdCliente);
            cmd.Parameters.AddWithValue("@acre_cliente", Cliente);
            cmd.Parameters.AddWithValue("@acre_idusuario", IdUsuario);
            cmd.Parameters.AddWithValue("@acre_usuario", Usuario);
            cmd.Parameters.AddWithValue("@acre_idformapago", IdFormaPago);
            cmd.Parameters.AddWithValue("@acre_formapago", FormaPago);
            cmd.Parameters.AddWithValue("@acre_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@acre_moneda", Moneda);
            cmd.Parameters.AddWithValue("@acre_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@acre_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@acre_cantidadm1", CantidadM1);
            cmd.Parameters.AddWithValue("@acre_referencia", Referencia);
            cmd.Parameters.AddWithValue("@acre_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@acre_idcortez", IdCorteZ);
            cmd.Parameters.AddWithValue("@acre_status", Statuss);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// Here each WHERE fragment starts with its own space instead of the previous fragment
        /// ending with one, which gives the same valid SQL. Rows are matched on acre_id, branch and
        /// terminal, and the abono id is the last argument.
        /// </summary>
        public bool DeleteAbonoCreditoX(int IdSucursal, int IdTerminal, int IdAbono)
        {

            string sql = "DELETE FROM cortesxabonosacredito ";
            sql += "WHERE acre_id = @acre_id";
            sql += " AND acre_idsucursal = @acre_idsucursal";
            sql += " AND acre_idterminal = @acre_idterminal";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@acre_id", IdAbono);
            cmd.Parameters.AddWithValue("@acre_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@acre_idterminal", IdTerminal);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }

        /// <summary>
        /// Column-for-column copy of InsertAbonoCredito with the aapa_ prefix, writing to
        /// cortesxabonosapartado. The arguments are in the same order as in that method. The prefix
        /// is part of every column and parameter name, so editing this method means changing names
        /// consistently in the column list, the VALUES list and the bindings.
        /// </summary>
        public bool InsertAbonoApartado(int IdAbono, int IdSucursal, int IdTerminal, DateTime Fecha, int IdCliente, string Cliente, int IdUsuario, string Usuario, int IdFormaPago, string FormaPago, int IdMoneda,
                                          string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string Referencia, int IdCorteX, int IdCorteZ, int Statuss)
        {
            string sql = "INSERT cortesxabonosapartado ";
            sql += "(aapa_id, ";
            sql += "aapa_idsucursal, ";
            sql += "aapa_idterminal, ";
            sql += "aapa_fecha, ";
            sql += "aapa_idcliente, ";
            sql += "aapa_cliente, ";
            sql += "aapa_idusuario, ";
            sql += "aapa_usuario, ";
            sql += "aapa_idformapago, ";
            sql += "aapa_formapago, ";
            sql += "aapa_idmoneda, ";
            sql += "aapa_moneda, ";
            sql += "aapa_tipocambio, ";
            sql += "aapa_cantidad, ";
            sql += "aapa_cantidadm1, ";
            sql += "aapa_referencia, ";
            sql += "aapa_idcortex, ";
            sql += "aapa_idcortez, ";
            sql += "aapa_status) ";
            sql += "VALUES ";
            sql += "(@aapa_id, ";
            sql += "@aapa_idsucursal, ";
            sql += "@aapa_idterminal, ";
            sql += "@aapa_fecha, ";
            sql += "@aapa_idcliente, ";
            sql += "@aapa_cliente, ";
            sql += "@aapa_idusuario, ";
            sql += "@aapa_usuario, ";
            sql += "@aapa_idformapago, ";
            sql += "@aapa_formapago, ";
            sql += "@aapa_idmoneda, ";
            sql += "@aapa_moneda, ";
            sql += "@aapa_tipocambio, ";
            sql += "@aapa_cantidad, ";
            sql += "@aapa_cantidadm1, ";
            sql += "@aapa_referencia, ";
            sql += "@aapa_idcortex, ";
            sql += "@aapa_idcortez, ";
            sql += "@aapa_status)";

            // All 19 aapa_ parameters line up one to one with the placeholders above.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@aapa_id", IdAbono);
            cmd.Parameters.AddWithValue("@aapa_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@aapa_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@aapa_fecha", Fecha);
            cmd.Parameters.AddWithValue("@aapa_idcliente", IdCliente);
            cmd.Parameters.AddWithValue("@aapa_cliente", Cliente);
            cmd.Parameters.AddWithValue("@aapa_idusuario", IdUsuario);
            cmd.Parameters.AddWithValue("@aapa_usuario", Usuario);
            cmd.Parameters.AddWithValue("@aapa_idformapago", IdFormaPago);
            cmd.Parameters.AddWithValue("@aapa_formapago", FormaPago);
            cmd.Parameters.AddWithValue("@aapa_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@aapa_moneda", Moneda);
            cmd.Parameters.AddWithValue("@aapa_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@aapa_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@aapa_cantidadm1", CantidadM1);
            cmd.Parameters.AddWithValue("@aapa_referencia", Referencia);
            cmd.Parameters.AddWithValue("@aapa_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@aapa_idcortez", IdCorteZ);
            cmd.Parameters.AddWithValue("@aapa_status", Statuss);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// Deletes from cortesxabonosapartado by aapa_id, branch and terminal, with the abono id
        /// last. An abono with the same numbers in the credit table is untouched.
        /// </summary>
        public bool DeleteAbonoApartadoX(int IdSucursal, int IdTerminal, int IdAbono)
        {

            string sql = "DELETE FROM cortesxabonosapartado ";
            sql += "WHERE aapa_id = @aapa_id";
            sql += " AND aapa_idsucursal = @aapa_idsucursal";
            sql += " AND aapa_idterminal = @aapa_idterminal";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@aapa_id", IdAbono);
            cmd.Parameters.AddWithValue("@aapa_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@aapa_idterminal", IdTerminal);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }

        /// <summary>
        /// Same 19-column layout and argument order as InsertAbonoCredito, using the adom_ prefix
        /// and the table cortesxabonosdomicilio.
        /// </summary>
        public bool InsertAbonoDomicilio(int IdAbono, int IdSucursal, int IdTerminal, DateTime Fecha, int IdCliente, string Cliente, int IdUsuario, string Usuario, int IdFormaPago, string FormaPago, int IdMoneda,
                                         string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string Referencia, int IdCorteX, int IdCorteZ, int Statuss)
        {
            string sql = "INSERT cortesxabonosdomicilio ";
            sql += "(adom_id, ";
            sql += "adom_idsucursal, ";
            sql += "adom_idterminal, ";
            sql += "adom_fecha, ";
            sql += "adom_idcliente, ";
            sql += "adom_cliente, ";
            sql += "adom_idusuario, ";
            sql += "adom_usuario, ";
            sql += "adom_idformapago, ";
            sql += "adom_formapago, ";
            sql += "adom_idmoneda, ";
            sql += "adom_moneda, ";
            sql += "adom_tipocambio, ";
            sql += "adom_cantidad, ";
            sql += "adom_cantidadm1, ";
            sql += "adom_referencia, ";
            sql += "adom_idcortex, ";
            sql += "adom_idcortez, ";
            sql += "adom_status) ";
            sql += "VALUES ";
            sql += "(@adom_id, ";
            sql += "@adom_idsucursal, ";
            sql += "@adom_idterminal, ";
            sql += "@adom_fecha, ";
            sql += "@adom_idcliente, ";
            sql += "@adom_cliente, ";
            sql += "@adom_idusuario, ";
            sql += "@adom_usuario, ";
            sql += "@adom_idformapago, ";
            sql += "@adom_formapago, ";
            sql += "@adom_idmoneda, ";
            sql += "@adom_moneda, ";
            sql += "@adom_tipocambio, ";
            sql += "@adom_cantidad, ";
            sql += "@adom_cantidadm1, ";
            sql += "@adom_referencia, ";
            sql += "@adom_idcortex, ";
            sql += "@adom_idcortez, ";
            sql += "@adom_status)";

            // Binding mirrors the other abono inserts; only the adom_ prefix changes.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@adom_id", IdAbono);
            cmd.Parameters.AddWithValue("@adom_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@adom_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@adom_fecha", Fecha);
            cmd.Parameters.AddWithValue("@adom_idcliente", IdCliente);
            cmd.Parameters.AddWithValue("@adom_cliente", Cliente);
            cmd.Parameters.AddWithValue("@adom_idusuario", IdUsuario);
            cmd.Parameters.AddWithValue("@adom_usuario", Usuario);
            cmd.Parameters.AddWithValue("@adom_idformapago", IdFormaPago);
            cmd.Parameters.AddWithValue("@adom_formapago", FormaPago);
            cmd.Parameters.AddWithValue("@adom_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@adom_moneda", Moneda);
            cmd.Parameters.AddWithValue("@adom_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@adom_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@adom_cantidadm1", CantidadM1);
            cmd.Parameters.AddWithValue("@adom_referencia", Referencia);
            cmd.Parameters.AddWithValue("@adom_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@adom_idcortez", IdCorteZ);
            cmd.Parameters.AddWithValue("@adom_status", Statuss);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// Deletes from cortesxabonosdomicilio by adom_id, branch and terminal, with the abono id
        /// as the last argument.
        /// </summary>
        public bool DeleteAbonoDomicilioX(int IdSucursal, int IdTerminal, int IdAbono)
        {

            string sql = "DELETE FROM cortesxabonosdomicilio ";
            sql += "WHERE adom_id = @adom_id";
            sql += " AND adom_idsucursal = @adom_idsucursal";
            sql += " AND adom_idterminal = @adom_idterminal";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@adom_id", IdAbono);
            cmd.Parameters.AddWithValue("@adom_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@adom_idterminal", IdTerminal);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }

        /// <summary>
        /// Same 19-column layout and argument order as InsertAbonoCredito, using the acfd_ prefix
        /// and the table cortesxabonosfacturas.
        /// </summary>
        public bool InsertAbonoFactura(int IdAbono, int IdSucursal, int IdTerminal, DateTime Fecha, int IdCliente, string Cliente, int IdUsuario, string Usuario, int IdFormaPago, string FormaPago, int IdMoneda,
                                      string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string Referencia, int IdCorteX, int IdCorteZ, int Statuss)
        {
            string sql = "INSERT cortesxabonosfacturas ";
            sql += "(acfd_id, ";
            sql += "acfd_idsucursal, ";
            sql += "acfd_idterminal, ";
            sql += "acfd_fecha, ";
            sql += "acfd_idcliente, ";
            sql += "acfd_cliente, ";
            sql += "acfd_idusuario, ";
            sql += "acfd_usuario, ";
            sql += "acfd_idformapago, ";
            sql += "acfd_formapago, ";
            sql += "acfd_idmoneda, ";
            sql += "acfd_moneda, ";
            sql += "acfd_tipocambio, ";
            sql += "acfd_cantidad, ";
            sql += "acfd_cantidadm1, ";
            sql += "acfd_referencia, ";
            sql += "acfd_idcortex, ";
            sql += "acfd_idcortez, ";
            sql += "acfd_status) ";
            sql += "VALUES ";
            sql += "(@acfd_id, ";
            sql += "@acfd_idsucursal, ";
            sql += "@acfd_idterminal, ";
            sql += "@acfd_fecha, ";
            sql += "@acfd_idcliente, ";
            sql += "@acfd_cliente, ";
            sql += "@acfd_idusuario, ";
            sql += "@acfd_usuario, ";
            sql += "@acfd_idformapago, ";
            sql += "@acfd_formapago, ";
            sql += "@acfd_idmoneda, ";
            sql += "@acfd_moneda, ";
            sql += "@acfd_tipocambio, ";
            sql += "@acfd_cantidad, ";
            sql += "@acfd_cantidadm1, ";
            sql += "@acfd_referencia, ";
            sql += "@acfd_idcortex, ";
            sql += "@acfd_idcortez, ";
            sql += "@acfd_status)";

            // The abono id goes to acfd_id. The values are sent exactly as received, with the same
            // null and date rules as the other inserts.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@acfd_id", IdAbono);
            cmd.Parameters.AddWithValue("@acfd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@acfd_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@acfd_fecha", Fecha);
            cmd.Parameters.AddWithValue("@acfd_idcliente", IdCliente);
            cmd.Parameters.AddWithValue("@acfd_cliente", Cliente);
            cmd.Parameters.AddWithValue("@acfd_idusuario", IdUsuario);
            cmd.Parameters.AddWithValue("@acfd_usuario", Usuario);
            cmd.Parameters.AddWithValue("@acfd_idformapago", IdFormaPago);
            cmd.Parameters.AddWithValue("@acfd_formapago", FormaPago);
            cmd.Parameters.AddWithValue("@acfd_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@acfd_moneda", Moneda);
            cmd.Parameters.AddWithValue("@acfd_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@acfd_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@acfd_cantidadm1", CantidadM1);
            cmd.Parameters.AddWithValue("@acfd_referencia", Referencia);
            cmd.Parameters.AddWithValue("@acfd_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@acfd_idcortez", IdCorteZ);
            cmd.Parameters.AddWithValue("@acfd_status", Statuss);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// Deletes from cortesxabonosfacturas by acfd_id, branch and terminal, with the abono id
        /// last. This is the only delete for this table.
        /// </summary>
        public bool DeleteAbonoFacturaX(int IdSucursal, int IdTerminal, int IdAbono)
        {

            string sql = "DELETE FROM cortesxabonosfacturas ";
            sql += "WHERE acfd_id = @acfd_id";
            sql += " AND acfd_idsucursal = @acfd_idsucursal";
            sql += " AND acfd_idterminal = @acfd_idterminal";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@acfd_id", IdAbono);
            cmd.Parameters.AddWithValue("@acfd_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@acfd_idterminal", IdTerminal);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }

        /// <summary>
        /// Records an opening for one IdCorteX in cortesxaperturadecaja. The row has no record id
        /// column: DeleteAperturaX and LeerAperturaX address it by branch, terminal and IdCorteX.
        /// FondoM1, FondoM2, TipoCambio and FondoM2toM1 are strings sent as nvarchar without
        /// parsing, so FondoM2toM1 is stored as given, not computed here from FondoM2 and
        /// TipoCambio. FechaInicio fills ape_horainicio and IdCajero fills ape_idcajeroinicio.
        /// </summary>
        public bool InsertAperturaX(int IdSucursal, int IdTerminal, int IdCorteX, int IdCorteZ, string FondoM1, string FondoM2, string TipoCambio,
                                    string FondoM2toM1, int IdCajero, DateTime FechaInicio, int NubeStatus)
        {

            // There is a blank line before this statement, but the SQL is built the same way as in
            // every other insert, with 11 columns paired by position with 11 placeholders.
            string sql = "INSERT cortesxaperturadecaja ";
            sql += "(ape_idsucursal, ";
            sql += "ape_idterminal, ";
            sql += "ape_idcortex, ";
            sql += "ape_idcortez, ";
            sql += "ape_fondom1, ";
            sql += "ape_fondom2, ";
            sql += "ape_tipocambio, ";
            sql += "ape_fondom2tom1, ";
            sql += "ape_idcajeroinicio, ";
            sql += "ape_horainicio, ";
            sql += "ape_nubestatus) ";

            sql += "VALUES ";
            sql += "(@ape_idsucursal, ";
            sql += "@ape_idterminal, ";
            sql += "@ape_idcortex, ";
            sql += "@ape_idcortez, ";
            sql += "@ape_fondom1, ";
            sql += "@ape_fondom2, ";
            sql += "@ape_tipocambio, ";
            sql += "@ape_fondom2tom1, ";
            sql += "@ape_idcajeroinicio, ";
            sql += "@ape_horainicio, ";
            sql += "@ape_nubestatus)";

            // Bound in column order. FechaInicio carries the same datetime range and rounding
            // rules as Fecha in the other inserts.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@ape_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@ape_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@ape_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@ape_idcortez", IdCorteZ);
            cmd.Parameters.AddWithValue("@ape_fondom1", FondoM1);
            cmd.Parameters.AddWithValue("@ape_fondom2", FondoM2);
            cmd.Parameters.AddWithValue("@ape_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@ape_fondom2tom1", FondoM2toM1);
            cmd.Parameters.AddWithValue("@ape_idcajeroinicio", IdCajero);
            cmd.Parameters.AddWithValue("@ape_horainicio", FechaInicio);
            // NubeStatus goes to ape_nubestatus; its values are not interpreted anywhere in this
            // class.
            cmd.Parameters.AddWithValue("@ape_nubestatus", NubeStatus);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// Removes the opening rows for IdCorteX on that branch and terminal. Unlike the other
        /// deletes, the third argument is the IdCorteX itself, not a record id, and here each WHERE
        /// fragment ends with its own space.
        /// </summary>
        public bool DeleteAperturaX(int IdSucursal, int IdTerminal, int IdCorteX)
        {
            string sql = "DELETE FROM cortesxaperturadecaja ";
            sql += "WHERE ape_idcortex = @ape_idcortex ";
            sql += "AND ape_idsucursal = @ape_idsucursal ";
            sql += "AND ape_idterminal = @ape_idterminal";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@ape_idcortex", IdCorteX);
            cmd.Parameters.AddWithValue("@ape_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@ape_idterminal", IdTerminal);

            bool resultado = ClassConexion.EjecutarComandoNube(cmd);
            return resultado;
        }
        /// <summary>
        /// The only read in this class. It returns the DataTable that LeerTablaNube produces for a
        /// SELECT * on the opening table, filtered by the same branch, terminal and IdCorteX triple
        /// that DeleteAperturaX uses. The query selects every column, so the result's columns and
        /// their order follow the table, not this code; read them by name.
        /// </summary>
        public DataTable LeerAperturaX(int IdSucursal, int IdTerminal, int IdCorteX)
        {
            string sql = "SELECT * ";
            sql += "FROM cortesxaperturadecaja ";
            // Unlike the writers, this method writes the filter values into the SQL text instead
            // of binding them as parameters, using the ints' ToString. For IdSucursal 2,
            // IdTerminal 1 and IdCorteX 15, the text becomes SELECT * FROM cortesxaperturadecaja
            // WHERE ape_idcortex = 15 AND ape_idsucursal = 2 AND ape_idterminal = 1.
            sql = sql + "WHERE ape_idcortex = " + IdCorteX.ToString();
            sql = sql + " AND ape_idsucursal = " + IdSucursal.ToString();
            sql = sql + " AND ape_idterminal = " + IdTerminal.ToString();

            // Whatever LeerTablaNube returns, including for no matching row, is passed straight
            // back with no check.
            DataTable dt = ClassConexion.LeerTablaNube(sql);
            return dt;
        }


    }
}
