/*
 * Handles the salesperson on the current sale, parking the open ticket as a pending receipt and
 * bringing one back, printing a pre-bill, uploading pending receipts to the server, the
 * cash-opening dialog, and the X/Z cut dialogs. Modal dialogs report back through the shared
 * _Respuesta field: callers clear it, show the dialog, then read it. Saving a pending validates
 * the temp lines and taxes, builds one SQL batch of delete and insert statements, runs it on the
 * local database, resets the sale, then prints and uploads using the saved key. Restoring reads
 * header, lines and taxes from the server, sets customer and vendor, and replays each main line
 * and its variants into the temp tables. The _idpendiente/_idpendienteterminal pair decides
 * whether a save creates a new pending or overwrites the restored one.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Media;
using System.IO.Ports;
using ZalviVan;

namespace Versatil
{
    partial class frmPVTouchVersatil
    {
        #region VENDEDORES
        /// <summary>
        /// Opens the user picker modally. After ShowDialog this method reads _Respuesta and
        /// _IdVendedor, so the dialog must set both on a choice. _Respuesta is cleared first so a
        /// cancelled dialog leaves it false and the vendor unchanged. The focus step runs in either
        /// case.
        /// </summary>
        private void SeleccionarVendedor()
        {
            _Respuesta = false;

            using (frmUsuariosSeleccionar _Ventana = new frmUsuariosSeleccionar())
            {
                // The picker is owned by this form only while it is shown and is removed from the
                // owned forms before disposal.
                AddOwnedForm(_Ventana);
                // Passes this form's name to the dialog as a plain string.
                _Ventana._Ventana = "frmPVTouchVersatil"; ;
                _Ventana.ShowDialog();
                RemoveOwnedForm(_Ventana);
            }

            if (_Respuesta)
            {
                CargarVendedor(_IdVendedor);
            }

            FocusNumeroCodigo();
           
        }
        
        /// <summary>
        /// Loads the employee by id and copies its short name to the _Vendedor field, the temp-sale
        /// object, the vendor textbox and the stored extra-info record, so all of them show the
        /// same vendor.
        /// </summary>
        private void CargarVendedor(int idvendedor)
        {
            ClassEmpleLoc = new claseEmpleadosLocal(idvendedor);

            _IdVendedor = idvendedor;
            _Vendedor = ClassEmpleLoc.NombreCorto;

            claseTemporalv.IdEmpleado = idvendedor;
            claseTemporalv.Empleado = ClassEmpleLoc.NombreCorto;

            txtVendedor.Text = ClassEmpleLoc.NombreCorto;

            // Uses the same key 1 that CargarVentaInfoExtra inserts with, so it updates the record
            // that method created.
            ClassS.UpdateVentaInfoExtraVendedor(1, idvendedor);
        }

        /// <summary>
        /// Clears the vendor through ResetearVendedor, then returns focus to the number or code
        /// box.
        /// </summary>
        private void BorrarVendedor()
        {
            ResetearVendedor();
            FocusNumeroCodigo();
        }

        /// <summary>
        /// Replaces the sale's extra-info record with defaults: vendor id 1, an empty name and the
        /// current time. The existing record is deleted before the insert.
        /// </summary>
        private void CargarVentaInfoExtra()
        {
            // These locals hide the form fields of the same names, so the form's _IdVendedor and
            // _Vendedor are not changed here. Only the stored record gets these defaults.
            int _IdVendedor = 1;
            string _Vendedor = string.Empty;
            DateTime _FechaPersonalizada = DateTime.Now;

            ClassS.DeleteVentaInfoExtra();
            ClassS.InsertVentaInfoExtra(1, _IdVendedor, _Vendedor, _FechaPersonalizada);
        }
        #endregion

        #region PENDIENTES
        /// <summary>
        /// The button caption chooses the action. After Trim and ToUpper, a caption containing
        /// "GUARDAR" saves and one containing "PENDIENTES" opens the pending picker. For example,
        /// "Guardar" only saves. The checks are independent: a caption with both words saves and
        /// then opens the picker, and one with neither only moves focus.
        /// </summary>
        private void GuardarRecuperarPendientes()
        {
            string Texto = btnPendientes.Text.Trim().ToUpper();

            bool _LastWord_guardar_pendiente = Texto.Contains("GUARDAR");
            bool _LastWord_recuperar_pendiente = Texto.Contains("PENDIENTES");

            if (_LastWord_guardar_pendiente)
            {
                GuardarPendiente();
            }

            if (_LastWord_recuperar_pendiente)
            {
                SeleccionarPendiente();
            }

            FocusNumeroCodigo();
        }

        /// <summary>
        /// Parks the current sale as a pending receipt. It validates, optionally asks for a
        /// reference, writes the receipt locally in one batch, resets the sale, prints a pre-bill
        /// if configured, and uploads the receipt. Any failure before the local write returns with
        /// the sale untouched.
        /// </summary>
        private void GuardarPendiente()
        {
            FocusNumeroCodigo();

            // Reads the in-progress ticket lines and their tax rows from the temp tables. Both are
            // checked by ValidarGuardarPendiente and then serialized into the insert batch.
            DataTable _dtDet = ClassTicTempLoc.LeerCTicketDet();
            DataTable _dtDetImpuestos = ClassTicTempLoc.LeerCTicketDetImpuestoTodo();
            
            bool _ValidarGuardarPendiente = ValidarGuardarPendiente(_dtDet, _dtDetImpuestos);

            if (!_ValidarGuardarPendiente)
            {
                return;
            }

            string Referencia = string.Empty;

            // When this sale setting is on, a dialog asks for a reference. It receives the current
            // pending id and terminal, which are 0 for a ticket that was not restored.
            bool CPPedirReferencia = ClassAmbVenLoc.CPPedirReferencia;

            if (CPPedirReferencia)
            {
                _Respuesta = false;

                using (frmPedirInfoTicketPendiente _Ventana = new frmPedirInfoTicketPendiente())
                {
                    AddOwnedForm(_Ventana);
                    _Ventana._Ventana = "frmPVTouchVersatil"; ;
                    _Ventana._IdRecibo = _idpendiente;
                    _Ventana._IdTerminal = _idpendienteterminal;
                    _Ventana.ShowDialog();
                    RemoveOwnedForm(_Ventana);
                }
                // The dialog's result decides whether saving continues. The reference comes from
                // _ReferenciaPendiente only on acceptance. On cancel the second check below
                // returns.
                _ValidarGuardarPendiente = _Respuesta;
                Referencia = _ValidarGuardarPendiente ? _ReferenciaPendiente : string.Empty; 
            }

            if (!_ValidarGuardarPendiente)
            {
                return;
            }

            // The hold-info string and the wait and listen ids are always sent as empty and zero
            // from here.
            string _DtStringWaiterHoldInfo = string.Empty;
            DateTime _fecha = DateTime.Now;
            int _idespera = 0;
            int _idescucha = 0;

            // The next free local pending id is read on every save, but it is used only when
            // _idpendiente is 0, that is, when the ticket was not restored from a pending.
            int _SiguienteReciboPendientecLoc = ClassTicLoc.SiguienteReciboPendienteLoc();

            // The key is chosen by _idpendiente. A new ticket with next id 15 on terminal _idtero
            // 3 is saved as (15, 3) with today as its original date. A restored pending (7, 2) is
            // saved again as (7, 2) and keeps _pendientefechaorigo.
            int RPIdRecibo = _idpendiente == 0 ? _SiguienteReciboPendientecLoc : _idpendiente;
            int RPIdTerminal = _idpendiente == 0 ? _idtero : _idpendienteterminal;
            DateTime RPFechaJalmenia = _idpendiente == 0 ? _fecha : _pendientefechaorigo;

            // The ticket number is built from the terminal that owns the pending, which for a
            // restored one can differ from this terminal. For example, Numero 4 and Letra "B" give
            // "4B".
            ClassTLoc = new claseSucursalesTerminalesLocal(RPIdTerminal);

            string NoTicket = ClassTLoc.Numero.ToString() + ClassTLoc.Letra;

            // The batch is plain SQL text. Existing rows for the key are deleted first so that
            // saving a restored pending replaces it instead of duplicating it. Then the header,
            // the lines and the taxes are inserted, and the whole text is sent in a single
            // LlamarSp call.
            StringBuilder _storedProcedure = new StringBuilder();

           
            _storedProcedure.AppendLine(ClassTicLoc.BorrarRecibosPendientesAll(RPIdRecibo, RPIdTerminal));
            _storedProcedure.AppendLine(
                ClassTicLoc.InsertTicketPendienteLoc(
                    RPIdRecibo
                    , RPIdTerminal
                    , NoTicket
                    , Referencia
                    , _fecha
                    , RPFechaJalmenia
                    , _idcliente
                    , _cliente
                    , _iddireccion
                    , ClassO.IdUsuario
                    , ClassO.Usuario
                    , _IdVendedor
                    , _Vendedor
                    , _idmonedaventa
                    , _monedaventa
                    , _totalmm
                    , _DtStringWaiterHoldInfo
                    , _idespera
                    , _idescucha
                )
            );
            
            _storedProcedure.AppendLine(ClassTicLoc.InsertDetTicPendiente(RPIdRecibo, RPIdTerminal, _dtDet, _dtDetImpuestos));

            // The procedure name combines branch and terminal. For example, branch 2 and terminal
            // 3 give "ticpensps2t3". It runs against the "local" target.
            string _queryOrStoredprocedureName = "ticpensps" + _idsuco.ToString() + "t" + _idtero.ToString();

            _ValidarGuardarPendiente = ClassC.LlamarSp(_queryOrStoredprocedureName, _storedProcedure.ToString(), "local");

            // If the local write fails, the method returns before the reset, so the sale stays on
            // screen and can be saved again.
            if (!_ValidarGuardarPendiente)
            {
                return;
            }

            ClassAv.Alerta(TipoAlerta.OK, "TICKETS PENDIENTES", "TICKET GUARDADO");

            // After a successful save the sale returns to defaults: main currency, general-public
            // customer, the logged-in user as vendor, and cleared temp tables. The grid and totals
            // are reloaded after the clear so they show an empty ticket.
            CasarMonedaPrincipal();
            CargarPublicoGeneral();
            CargarVendedor(ClassO.IdUsuario);
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
            CargarDetalleFotoFamDep();
            CalcularTotales();
            SetComedor("paracomedor");

            // Printing and upload read back the rows just written, using RPIdRecibo and
            // RPIdTerminal, so they must follow the successful LlamarSp. EnviarPendiente's result
            // is not checked here. A failed upload leaves the local copy and shows its own alert.
            ImprimirPrecuenta(RPIdRecibo, RPIdTerminal, ClassO.IdUsuario, _fecha);
            EnviarPendiente(RPIdRecibo, RPIdTerminal);

            // Runs last, after printing and sending, which receive the key as arguments instead of
            // reading the pending fields.
            ResetPendiente();
        }

        /// <summary>
        /// Checks run in order, and the first failure returns false: the "ventaspendientes"
        /// permission, the customer, the customer number, rows in the lines table, rows in the
        /// taxes table, and matching distinct temp-id counts. Alerts are raised here only for the
        /// table checks.
        /// </summary>
        private bool ValidarGuardarPendiente(DataTable dtDet, DataTable dtDetImp)
        {
            bool _Respuesta_permisos = ClassAv.Permisos(ClassO.Permisos, "ventaspendientes");

            if (!_Respuesta_permisos)
            {
                return false;
            }

            _Respuesta_permisos = ValidarCliente();

            if (!_Respuesta_permisos)
            {
                return false;
            }

            _Respuesta_permisos = ValidarClienteNumero();

            if (!_Respuesta_permisos)
            {
                return false;
            }

            _Respuesta_permisos = ClassAb.DatatableWhithRows(dtDet);

            if (!_Respuesta_permisos)
            {
                ClassAv.Alerta(TipoAlerta.IMPORTANTE, "RECIBOS PENDIENTES", "ARTICULOS NO LEIDOS");
                return false;
            }

            _Respuesta_permisos = ClassAb.DatatableWhithRows(dtDetImp);

            if (!_Respuesta_permisos)
            {
                ClassAv.Alerta(TipoAlerta.IMPORTANTE, "RECIBOS PENDIENTES", "IMPUESTOS NO LEIDOS");
                return false;
            }

            // ToTable(true, ...) keeps distinct values of the column. For example, lines with
            // idtemp 1, 2 and 3 against tax rows for idtemp 1, 1 and 2 give 3 versus 2, so the
            // save is rejected. Only the counts are compared, not which ids appear.
            DataTable _dtGroupByDtDet = dtDet.DefaultView.ToTable(true, new string[] {"ctd_idtemp"});
            DataTable _dtGroupByDtDetImp = dtDetImp.DefaultView.ToTable(true, new string[] { "ticdai_idtemp" });

            _Respuesta_permisos = _dtGroupByDtDet.Rows.Count == _dtGroupByDtDetImp.Rows.Count;

            if (!_Respuesta_permisos)
            {
                ClassAv.Alerta(TipoAlerta.IMPORTANTE, "RECIBOS PENDIENTES", "IMPUESTOS HAY DIFERENCIA");
                return false;
            }

            return _Respuesta_permisos;
        }

        /// <summary>
        /// Opens the pending picker. The dialog must set _Respuesta and fill
        /// _RecibosPendientesSeleccionados; only the first selection is used. The header, lines and
        /// taxes are read from the server connection, and all three must have rows before any form
        /// state changes.
        /// </summary>
        private void SeleccionarPendiente()
        {
            FocusNumeroCodigo();
            _Respuesta = false;

            using (frmTicketsPendientes _ventana = new frmTicketsPendientes())
            {
                AddOwnedForm(_ventana);
                _ventana._Ventana = "frmPVTouchVersatil"; ;
                _ventana.ShowDialog();
                RemoveOwnedForm(_ventana);
            }

            bool _Respuesta_permisos = _Respuesta;

            if (!_Respuesta_permisos)
            {
                return;
            }

            int idpendiente = _RecibosPendientesSeleccionados[0].IdRecibo;
            int idpendienteterminal = _RecibosPendientesSeleccionados[0].IdTerminal;

            DataTable _dtTicket = ClassTicLoc.LeerTicketPendiente(idpendiente, idpendienteterminal, ClassAb.Cservidor);
            DataTable _dtDetalle = ClassTicLoc.LeerDetTicPendiente(idpendiente, idpendienteterminal, ClassAb.Cservidor);
            DataTable _dtImpuestos = ClassTicLoc.LeerTicPenImpuestos(idpendiente, idpendienteterminal, ClassAb.Cservidor);

            _Respuesta_permisos = ClassAb.DatatableWhithRows(_dtTicket, _dtDetalle, _dtImpuestos);

            if (!_Respuesta_permisos)
            {
                ClassAv.Alerta(TipoAlerta.IMPORTANTE, "RECIBOS", "RECIBO NO LEIDO");
                return;
            }

            // The pending key and original date are stored only after a successful read. A failed
            // restore therefore does not make the next save overwrite that pending.
            _idpendiente = idpendiente;
            _idpendienteterminal = idpendienteterminal;
            _pendientefechaorigo = _RecibosPendientesSeleccionados[0].FechaJalmenia;

            // The header query is for one key, so only its first row is read.
            DataRow _dr = _dtTicket.Rows[0];

            _idcliente = Convert.ToInt32(_dr["ticp_idcliente"]);
            _cliente = _dr["ticp_nombrecliente"].ToString();
            _iddireccion = Convert.ToInt32(_dr["ticp_iddireccion"]);
            txtCliente.Text = _cliente;

            _IdVendedor = Convert.ToInt32(_dr["ticp_idvendedor"]);
            _Vendedor = _dr["ticp_nombrevendedor"].ToString();
            txtVendedor.Text = _Vendedor;

            // The pending's currency id is only compared with the current _idmonedaventa.
            // CambiarMonedasTerminar runs when they differ.
            int idmonedaventa = Convert.ToInt32(_dr["ticp_idmoneda"]);

            _Respuesta_permisos = _idmonedaventa != idmonedaventa;

            if (_Respuesta_permisos)
            {
                CambiarMonedasTerminar();
            }

            ValidarExisteCliente(_idcliente);
            CargarDireccion(_iddireccion);

            // The lines are replayed after the customer and address are loaded. Line totals
            // computed during the replay read ClassCteLoc.RetenerImpuestos.
            IngresarDetallePendiente(_dtDetalle, _dtImpuestos);

            CargarClienteInfoExtra();
        }

        /// <summary>
        /// Rebuilds the temp ticket from a pending's rows. Main lines are rows with subposition 1,
        /// taken in position order. Each one gets a new temp id, is inserted and totalled, and then
        /// its variant rows are attached under that new id. Ticket totals are recomputed once at
        /// the end.
        /// </summary>
        private void IngresarDetallePendiente(DataTable dtDetalle, DataTable dtImpuestos)
        {
            // For example, rows (pos 1, sub 1), (1, 2), (1, 3) and (2, 1) give main lines for
            // positions 1 and 2. Position 1 later brings variants sub 2 and sub 3.
            DataRow[] _drportickete_uno = dtDetalle.Select("detp_subposicion = 1", "detp_posicion ASC");

            foreach (DataRow _dr in _drportickete_uno)
            {
                int IDArticulo = Convert.ToInt32(_dr["detp_idarticulo"]);
                int TipoPrecioMostrador = Convert.ToInt32(_dr["detp_idescalaprecio"]);

                // The article is checked before it is loaded locally. Brand, classes, container,
                // tax object and the weighed, lots and prescription flags come from these local
                // objects, not from the saved row.
                ValidarExisteArticulo(IDArticulo);
                ClassArtLoc = new claseArticulosaLocal(IDArticulo, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(IDArticulo);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(TipoPrecioMostrador);

                // A new temp id is taken for this session. The row's saved detp_idtemp is kept
                // separately, only to find its tax rows.
                int SiguienteIdTempTicket = ClassTicTempLoc.LeerSiguienteIdTempTicDet();

                int DETtrs_idtemp = SiguienteIdTempTicket;
                int DETtrs_posicion = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(DETtrs_idtemp);

                int DETtrs_idvariante = Convert.ToInt32(_dr["detp_idvariante"]);
                int DETtrs_idvarianteconsin = Convert.ToInt32(_dr["detp_idvarianteconsin"]);
                int DETtrs_varidarticulopater = Convert.ToInt32(_dr["detp_varidarticulopater"]);
                int DETtrs_varidarticuloinv = Convert.ToInt32(_dr["detp_varidarticuloinv"]);
                int DETtrs_varidarticuloimpuestos = Convert.ToInt32(_dr["detp_varidarticuloimpuestos"]);
                int DETtrs_cobrar = Convert.ToInt32(_dr["detp_cobrar"]);
                int DETtrs_posiciongeneral = Convert.ToInt32(_dr["detp_posicion"]);

                string DETtrs_codigo = _dr["detp_codigo"].ToString();
                string DETtrs_codigoalterno = _dr["detp_codigoalterno"].ToString();
                // The SKU is filled with the same code as the line code.
                string DETtrs_codigosku = DETtrs_codigo;
                string DETtrs_descripcion = _dr["detp_descripcion"].ToString();
                // Decimal columns are parsed with the mexico culture, except
                // detp_descuentoporciento, which uses the default conversion.
                decimal DETtrs_cantidad = Convert.ToDecimal(_dr["detp_cantidad"], mexico);
                decimal DETtrs_cantidad2 = Convert.ToDecimal(_dr["detp_cantidad2"], mexico);
                int DETtrs_tipopreciomayoreo = Convert.ToInt32(_dr["detp_tipopreciomayoreo"]);
                int DETtrs_idarticulo = IDArticulo;
                decimal DETtrs_preciom1 = Convert.ToDecimal(_dr["detp_preciom1"], mexico);
                string DETtrs_um = _dr["detp_um"].ToString();
                string DETtrs_um2 = _dr["detp_um2"].ToString();
                string DETtrs_claveum = _dr["detp_claveum"].ToString();
                string DETtrs_claveprodser = _dr["detp_claveprodser"].ToString();
                int DETtrs_idmarca = ClassArtLoc.IdMarca;
                string DETtrs_marca = ClassArtLoc.Marca;
                int DETtrs_idcla1 = ClassArtLoc.IdCla1;
                string DETtrs_cla1 = ClassArtLoc.Cla1;
                int DETtrs_idcla2 = ClassArtLoc.IdCla2;
                string DETtrs_cla2 = ClassArtLoc.Cla2;
                int DETtrs_idcla3 = ClassArtLoc.IdCla3;
                int DETtrs_idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
                decimal DETtrs_costom1 = Convert.ToDecimal(_dr["detp_costom1"], mexico);
                decimal DETtrs_margen = Convert.ToDecimal(_dr["detp_margen"], mexico);
                decimal DETtrs_descuentoporciento = Convert.ToDecimal(_dr["detp_descuentoporciento"]);
                int DETtrs_m2 = Convert.ToInt32(_dr["detp_m2"]);
                decimal DETtrs_tipocambio = Convert.ToDecimal(_dr["detp_tipocambio"], mexico);
                // The operation comes from the current ClassM2Loc state, not from the saved row.
                string DETtrs_operacion = ClassM2Loc.Operacion;
                int DETtrs_idtalla = Convert.ToInt32(_dr["detp_idtalla"]);
                decimal DETtrs_descuento = Convert.ToDecimal(_dr["detp_descuento"], mexico);
                decimal DETtrs_descuentounitario = Convert.ToDecimal(_dr["detp_descuentounitario"], mexico);
                decimal DETtrs_descuentoimporte = Convert.ToDecimal(_dr["detp_descuentoimporte"], mexico);
                decimal DETtrs_descuentoimporteunitario = Convert.ToDecimal(_dr["detp_descuentoimporteunitario"], mexico);
                decimal DETtrs_descuentom1 = Convert.ToDecimal(_dr["detp_descuentom1"], mexico);
                decimal DETtrs_descuentounitariom1 = Convert.ToDecimal(_dr["detp_descuentounitariom1"], mexico);
                decimal DETtrs_descuentoimportem1 = Convert.ToDecimal(_dr["detp_descuentoimportem1"], mexico);
                decimal DETtrs_descuentoimporteunitariom1 = Convert.ToDecimal(_dr["detp_descuentoimporteunitariom1"], mexico);
                decimal DETtrs_descuentom2 = Convert.ToDecimal(_dr["detp_descuentom2"], mexico);
                decimal DETtrs_descuentounitariom2 = Convert.ToDecimal(_dr["detp_descuentounitariom2"], mexico);
                decimal DETtrs_descuentoimportem2 = Convert.ToDecimal(_dr["detp_descuentoimportem2"], mexico);
                decimal DETtrs_descuentoimporteunitariom2 = Convert.ToDecimal(_dr["detp_descuentoimporteunitariom2"], mexico);
                int DETtrs_idrecibo = Convert.ToInt32(_dr["detp_idpendiente"]);
                int DETtrs_idterminal = Convert.ToInt32(_dr["detp_idterminal"]);
                int DETtrs_idtipoprecio = TipoPrecioMostrador;
                string DETtrs_tipoprecio = ClassEscPreLoc.Nombre;
                // The virtual warehouse and both ot ids are always 0 for restored lines.
                int DETtrs_idalmacenvirtual = 0;
                int DETtrs_idenvase = ClassArtLoc.EnvaseInt;
                // Flags are set when the attribute string contains the word anywhere, giving 1 or
                // 0.
                int DETtrs_Pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int DETtrs_Lotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int DETtrs_RecetaMedicaRequerida = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int DETtrs_idot1 = 0;
                int DETtrs_idot2 = 0;

                decimal PriceByUnitTrue;
                decimal PriceByUnitMoldeo;

                // Returns two unit prices for this article and quantity, which are passed to the
                // insert as the last price arguments.
                GetSepararEspecial(
                    DETtrs_idarticulo
                    , DETtrs_cantidad
                    , out PriceByUnitTrue
                    , out PriceByUnitMoldeo
                );

                // Receives the new temp id, the temp id the line was saved under, and the saved
                // taxes. It runs before the line is inserted and totalled.
                int DETtrs_idtemppendiente = Convert.ToInt32(_dr["detp_idtemp"]);

                SetImpuestosPosicionPendiente(
                    DETtrs_idtemp
                    , DETtrs_idtemppendiente
                    , dtImpuestos
                );

                // SiguienteIdTempTicket and DETtrs_idtemp hold the same value, so a main line is
                // passed as its own parent. Variants pass their parent's temp id in this slot.
                ClassTicTempLoc.IngresarDetalleTempDesc(
                    SiguienteIdTempTicket
                    , DETtrs_idtemp
                    , DETtrs_posicion
                    , DETtrs_idvariante
                    , DETtrs_idvarianteconsin
                    , DETtrs_varidarticulopater
                    , DETtrs_varidarticuloinv
                    , DETtrs_varidarticuloimpuestos
                    , DETtrs_cobrar
                    , DETtrs_codigo
                    , DETtrs_codigoalterno
                    , DETtrs_codigosku
                    , DETtrs_descripcion
                    , DETtrs_cantidad
                    , DETtrs_cantidad2
                    , DETtrs_idarticulo
                    , DETtrs_preciom1
                    , DETtrs_um
                    , DETtrs_um2
                    , DETtrs_claveum
                    , DETtrs_claveprodser
                    , DETtrs_idmarca
                    , DETtrs_marca
                    , DETtrs_idcla1
                    , DETtrs_cla1
                    , DETtrs_idcla2
                    , DETtrs_cla2
                    , DETtrs_idcla3
                    , DETtrs_costom1
                    , DETtrs_margen
                    , DETtrs_descuentoporciento
                    , DETtrs_m2
                    , DETtrs_tipocambio
                    , DETtrs_operacion
                    , DETtrs_descuento
                    , DETtrs_descuentounitario
                    , DETtrs_descuentoimporte
                    , DETtrs_descuentoimporteunitario
                    , DETtrs_descuentom1
                    , DETtrs_descuentounitariom1
                    , DETtrs_descuentoimportem1
                    , DETtrs_descuentoimporteunitariom1
                    , DETtrs_descuentom2
                    , DETtrs_descuentounitariom2
                    , DETtrs_descuentoimportem2
                    , DETtrs_descuentoimporteunitariom2
                    , DETtrs_idrecibo
                    , DETtrs_idterminal
                    , DETtrs_idtipoprecio
                    , DETtrs_tipoprecio
                    , DETtrs_idalmacenvirtual
                    , DETtrs_idenvase
                    , DETtrs_Pesado
                    , DETtrs_idot1
                    , DETtrs_idot2
                    , DETtrs_Lotes
                    , DETtrs_RecetaMedicaRequerida
                    , DETtrs_idtalla
                    , DETtrs_idobjetoimpuesto
                    , _idalmacenventa
                    , _idalmacenespecial
                    , PriceByUnitTrue
                    , PriceByUnitMoldeo
                    , DETtrs_tipopreciomayoreo
                );

                // Runs after the insert so the new temp line already exists for this article and
                // temp id.
                SetCortesia(
                    IDArticulo
                    , DETtrs_idtemp
                );

                // Each line's total is computed right after its insert, using branch, terminal,
                // the customer's retention flag, the current operation and the promotions setting.
                ClassTicTempLoc.CalcularTotalRenglon(
                    DETtrs_idtemp
                    , _idsuco
                    , _idtero
                    , ClassCteLoc.RetenerImpuestos
                    , ClassM2Loc.Operacion
                    , ClassAmbVenLoc.ActivarPromociones
                );

                // Variants are matched on the original saved position, because the new temp ids
                // differ from the saved ones.
                string filtro = "detp_posicion = " + DETtrs_posiciongeneral.ToString() + " AND detp_subposicion > 1";
                string orden = "detp_subposicion ASC";

                DataRow[] _drportickete_dos = dtDetalle.Select(filtro, orden); 
                
                // The new parent temp id is passed as the position under which the variants are
                // nested.
                CargarReciboPendienteVariantes(DETtrs_idtemp, _drportickete_dos, dtImpuestos);
            }

            // The ticket totals are recomputed once, after all lines and variants are in place.
            Totales(-1);
        }

        /// <summary>
        /// Inserts variant rows under a parent temp line and returns at once on an empty array.
        /// detp_cobrar decides the article data. When it is nonzero, price, units, codes, brand,
        /// classes and a derived cost and margin come from the variant's article. When it is zero,
        /// the line keeps article id 0, price 0 and empty codes. Each variant is totalled after its
        /// insert.
        /// </summary>
        private void CargarReciboPendienteVariantes(int posicion, DataRow[] drvariantes, DataTable dtDetImpuestos)
        {
            if (drvariantes.Length == 0)
            {
                return;
            }

            foreach (DataRow _dr in drvariantes)
            {
                int SiguienteIdTempTicket = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int DETtrs_idtemp = SiguienteIdTempTicket;
                // The subposition is taken under the parent's temp id, so variants follow the
                // parent in order.
                int DETtrs_posicion = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(posicion);
                
                int DETtrs_idvariante = Convert.ToInt32(_dr["detp_idvariante"]);
                int DETtrs_idvarianteconsin = Convert.ToInt32(_dr["detp_idvarianteconsin"]);
                int DETtrs_varidarticulopater = Convert.ToInt32(_dr["detp_varidarticulopater"]);
                int DETtrs_varidarticuloinv = Convert.ToInt32(_dr["detp_varidarticuloinv"]);
                int DETtrs_varidarticuloimpuestos = Convert.ToInt32(_dr["detp_varidarticuloimpuestos"]);
                int DETtrs_cobrar = Convert.ToInt32(_dr["detp_cobrar"]);
                // This reads the same column as DETtrs_cobrar; Convert.ToBoolean gives true for
                // any nonzero value.
                bool DETtrs_incluyearreglo = Convert.ToBoolean(_dr["detp_cobrar"]);
                int DETtrs_idescalaprecio = Convert.ToInt32(_dr["detp_idescalaprecio"]);
                string DETtrs_descripcion = _dr["detp_descripcion"].ToString();
                decimal DETtrs_cantidad = Convert.ToDecimal(_dr["detp_cantidad"], mexico);
                decimal DETtrs_cantidad2 = Convert.ToDecimal(_dr["detp_cantidad2"], mexico);
                decimal DETtrs_descuentoporciento = Convert.ToDecimal(_dr["detp_descuentoporciento"]);
                int DETtrs_m2 = Convert.ToInt32(_dr["detp_m2"]);
                decimal DETtrs_tipocambio = Convert.ToDecimal(_dr["detp_tipocambio"], mexico);
                string DETtrs_operacion = ClassM2Loc.Operacion;
                decimal DETtrs_descuento = Convert.ToDecimal(_dr["detp_descuento"], mexico);
                decimal DETtrs_descuentounitario = Convert.ToDecimal(_dr["detp_descuentounitario"], mexico);
                decimal DETtrs_descuentoimporte = Convert.ToDecimal(_dr["detp_descuentoimporte"], mexico);
                decimal DETtrs_descuentoimporteunitario = Convert.ToDecimal(_dr["detp_descuentoimporteunitario"], mexico);
                decimal DETtrs_descuentom1 = Convert.ToDecimal(_dr["detp_descuentom1"], mexico);
                decimal DETtrs_descuentounitariom1 = Convert.ToDecimal(_dr["detp_descuentounitariom1"], mexico);
                decimal DETtrs_descuentoimportem1 = Convert.ToDecimal(_dr["detp_descuentoimportem1"], mexico);
                decimal DETtrs_descuentoimporteunitariom1 = Convert.ToDecimal(_dr["detp_descuentoimporteunitariom1"], mexico);
                decimal DETtrs_descuentom2 = Convert.ToDecimal(_dr["detp_descuentom2"], mexico);
                decimal DETtrs_descuentounitariom2 = Convert.ToDecimal(_dr["detp_descuentounitariom2"], mexico);
                decimal DETtrs_descuentoimportem2 = Convert.ToDecimal(_dr["detp_descuentoimportem2"], mexico);
                decimal DETtrs_descuentoimporteunitariom2 = Convert.ToDecimal(_dr["detp_descuentoimporteunitariom2"], mexico);
                int DETtrs_tipopreciomayoreo = Convert.ToInt32(_dr["detp_tipopreciomayoreo"]);
                int DETtrs_idtemp2 = Convert.ToInt32(_dr["detp_idtemp"]);

                // These are the defaults for an uncharged variant. Receipt, terminal, virtual
                // warehouse, lots, prescription, size and ot ids stay 0 for every variant.
                int detalle_idarticulo = 0;
                decimal detalle_preciom1 = 0;
                string detalle_um = string.Empty;
                string detalle_um2 = string.Empty;
                string detalle_claveum = string.Empty;
                string detalle_claveprodser = string.Empty;
                int detalle_idmarca = 0;
                string detalle_marca = string.Empty;
                int detalle_idcla1 = 0;
                string detalle_cla1 = string.Empty;
                int detalle_idcla2 = 0;
                string detalle_cla2 = string.Empty;
                int detalle_idcla3 = 0;
                string detalle_codigo = string.Empty;
                string detalle_codigoalterno = string.Empty;
                string detalle_codigosku = string.Empty;
                decimal detalle_costom1 = 0;
                decimal detalle_margen = 0;
                int detalle_idrecibo = 0;
                int detalle_idterminal = 0;
                int detalle_idtipoprecio = 0;
                string detalle_tipoprecio = string.Empty;
                int detalle_idalmacenvirtual = 0;
                int detalle_idenvase = 0;
                int detalle_Pesado = 0;
                int detalle_Lotes = 0;
                int detalle_RecetaMedicaRequerida = 0;
                int detalle_idot1 = 0;
                int detalle_idot2 = 0;
                int detalle_idtalla = 0;
                int detalle_idobjetoimpuesto = 0;

                // The article is loaded even when the variant is not charged, because the tax
                // object id is always taken from it.
                ValidarExisteArticulo(DETtrs_varidarticulopater);
                ClassArtLoc = new claseArticulosaLocal(DETtrs_varidarticulopater, _idsuco, 1);

                detalle_idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;

                decimal PriceByUnitTrue;
                decimal PriceByUnitMoldeo;

                if (DETtrs_incluyearreglo)
                {
                    detalle_idarticulo = DETtrs_varidarticulopater;
                    detalle_idtipoprecio = DETtrs_idescalaprecio;

                    ClassAtriLoc = new claseArticulosAtributosLocal(detalle_idarticulo);
                    ClassEscPreLoc = new claseEscalasDePrecioaLocal(detalle_idtipoprecio);

                    // The tax rows saved for this variant's temp id are resolved into a tax table,
                    // which is used only for the margin below.
                    string ImpuestosPorIds = LeerImpuestosPosicionPendiente(DETtrs_idtemp2, dtDetImpuestos);

                    DataTable _dtimpuestos = ClassImpueLoc.LeerImpuestosPorIds(ImpuestosPorIds);

                    detalle_preciom1 = ClassArtLoc.PrecioM1;
                    detalle_um = ClassArtLoc.UmVimpre;
                    detalle_um2 = ClassArtLoc.UmVimpre2;
                    detalle_claveum = ClassArtLoc.UmVclave;
                    detalle_claveprodser = ClassArtLoc.CatClaveProdServ;
                    detalle_idmarca = ClassArtLoc.IdMarca;
                    detalle_marca = ClassArtLoc.Marca;
                    detalle_idcla1 = ClassArtLoc.IdCla1;
                    detalle_cla1 = ClassArtLoc.Cla1;
                    detalle_idcla2 = ClassArtLoc.IdCla2;
                    detalle_cla2 = ClassArtLoc.Cla2;
                    detalle_idcla3 = ClassArtLoc.IdCla3;
                    detalle_codigo = ClassArtLoc.Codigo;
                    detalle_codigoalterno = ClassArtLoc.CodigoAlterno;
                    detalle_codigosku = ClassArtLoc.Codigo;

                    // Cost is set to 90% of the article price, rounded to 6 decimals. For example,
                    // a price of 25.00 gives a cost of 22.500000. The margin is then computed from
                    // that price, cost and taxes.
                    detalle_costom1 = Math.Round(detalle_preciom1 * 0.9m, 6);
                    detalle_margen = ClassAb.GetMargen(detalle_preciom1, detalle_costom1, _dtimpuestos);

                    detalle_tipoprecio = ClassEscPreLoc.Nombre;
                    detalle_idenvase = ClassArtLoc.EnvaseInt;
                    detalle_Pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                }

                // For an uncharged variant detalle_idarticulo is still 0, so the split-price
                // lookup gets article 0.
                GetSepararEspecial(
                    detalle_idarticulo
                    , DETtrs_cantidad
                    , out PriceByUnitTrue
                    , out PriceByUnitMoldeo
                );

                SetImpuestosPosicionPendiente(
                    DETtrs_idtemp
                    , DETtrs_idtemp2
                    , dtDetImpuestos
                );

                // The first argument is the variant's own new temp id, and the second is the
                // parent's temp id.
                ClassTicTempLoc.IngresarDetalleTempDesc(
                    DETtrs_idtemp
                    , posicion
                    , DETtrs_posicion
                    , DETtrs_idvariante
                    , DETtrs_idvarianteconsin
                    , DETtrs_varidarticulopater
                    , DETtrs_varidarticuloinv
                    , DETtrs_varidarticuloimpuestos
                    , DETtrs_cobrar
                    , detalle_codigo
                    , detalle_codigoalterno
                    , detalle_codigosku
                    , DETtrs_descripcion
                    , DETtrs_cantidad
                    , DETtrs_cantidad2
                    , detalle_idarticulo
                    , detalle_preciom1
                    , detalle_um
                    , detalle_um2
                    , detalle_claveum
                    , detalle_claveprodser
                    , detalle_idmarca
                    , detalle_marca
                    , detalle_idcla1
                    , detalle_cla1
                    , detalle_idcla2
                    , detalle_cla2
                    , detalle_idcla3
                    , detalle_costom1
                    , detalle_margen
                    , DETtrs_descuentoporciento
                    , DETtrs_m2
                    , DETtrs_tipocambio
                    , DETtrs_operacion
                    , DETtrs_descuento
                    , DETtrs_descuentounitario
                    , DETtrs_descuentoimporte
                    , DETtrs_descuentoimporteunitario
                    , DETtrs_descuentom1
                    , DETtrs_descuentounitariom1
                    , DETtrs_descuentoimportem1
                    , DETtrs_descuentoimporteunitariom1
                    , DETtrs_descuentom2
                    , DETtrs_descuentounitariom2
                    , DETtrs_descuentoimportem2
                    , DETtrs_descuentoimporteunitariom2
                    , detalle_idrecibo
                    , detalle_idterminal
                    , detalle_idtipoprecio
                    , detalle_tipoprecio
                    , detalle_idalmacenvirtual
                    , detalle_idenvase
                    , detalle_Pesado
                    , detalle_idot1
                    , detalle_idot2
                    , detalle_Lotes
                    , detalle_RecetaMedicaRequerida
                    , detalle_idtalla
                    , detalle_idobjetoimpuesto
                    , _idalmacenventa
                    , _idalmacenespecial
                    , PriceByUnitTrue
                    , PriceByUnitMoldeo
                    , DETtrs_tipopreciomayoreo
                );

                ClassTicTempLoc.CalcularTotalRenglon(
                    DETtrs_idtemp
                    , _idsuco
                    , _idtero
                    , ClassCteLoc.RetenerImpuestos
                    , ClassM2Loc.Operacion
                    , ClassAmbVenLoc.ActivarPromociones
                );
            }
        }

        /// <summary>
        /// Prints a pre-bill copy of a saved pending. The "imprimirrecibospendientes" permission
        /// gates it first. The sale setting then chooses: 1 prints, 2 skips, 3 asks. Any other
        /// value leaves the local flag true from the permission check, so the copy prints.
        /// </summary>
        private void ImprimirPrecuenta(int idrecibo, int idterminal, int idusuario, DateTime fecha)
        {
            bool _Respuesta = ClassAv.Permisos(ClassO.Permisos, "imprimirrecibospendientes", false);

            if (!_Respuesta)
            {
                return;
            }

            switch (ClassAmbVenLoc.ImprimirPreguntarPrecuentas)
            {
                case 1: _Respuesta = true; break;
                case 2: _Respuesta = false; break;
                case 3:
                    {
                        // The local _Respuesta hides the field. The question dialog sets the form
                        // field, which is cleared first and copied back into the local afterwards.
                        this._Respuesta = false;
                        ClassAv.AlertaImpresion("VENTA", "IMPRIMIR PRECUENTA ?", this);
                        _Respuesta = this._Respuesta;
                        break;
                    }
            }

            if (!_Respuesta)
            {
                return;
            }
            
            // Reads the copy just written to the local database, not the server one.
            DataTable _dtTicket = ClassTicLoc.LeerTicketPendiente(idrecibo, idterminal, ClassAb.Clocal);
            DataTable _dtDetalle = ClassTicLoc.LeerDetTicPendiente(idrecibo, idterminal, ClassAb.Clocal);

            _Respuesta = ClassAb.DatatableWhithRows(_dtTicket, _dtDetalle);

            if (!_Respuesta)
            {
                ClassAv.Alerta(TipoAlerta.IMPORTANTE, "RECIBOS", "RECIBO NO LEIDO");
                return;
            }

            ClassImpri.ImprimirTicketPendienteCopia(idrecibo, _dtTicket, _dtDetalle);
        }

        /// <summary>
        /// Uploads a local pending to the server. It reads the local header, lines and taxes,
        /// checks the cloud and server with NubeActualizadaServidor, and sends a delete-then-insert
        /// batch built from those tables. It then reads the server copy back and marks the local
        /// receipt as sent. It returns false at the first failure; the server-availability step
        /// shows no alert here.
        /// </summary>
        private bool EnviarPendiente(int idrecibo, int idterminal)
        {
            DataTable _dtTicket = ClassTicLoc.LeerTicketPendiente(idrecibo, idterminal, ClassAb.Clocal);
            DataTable _dtDetalle = ClassTicLoc.LeerDetTicPendiente(idrecibo, idterminal, ClassAb.Clocal);
            DataTable _dtImpuestos = ClassTicLoc.LeerTicPenImpuestos(idrecibo, idterminal, ClassAb.Clocal); 

            bool _Respuesta = ClassAb.DatatableWhithRows(_dtTicket, _dtDetalle, _dtImpuestos);

            if (!_Respuesta)
            {
                ClassAv.Alerta(TipoAlerta.IMPORTANTE, "RECIBOS", "RECIBO NO LEIDO");
                return false;
            }

            _Respuesta = ClassC.NubeActualizadaServidor(true);

            if (!_Respuesta)
            {
                return false;
            }

            StringBuilder _storedProcedure = new StringBuilder();

            _storedProcedure.AppendLine(ClassTicLoc.BorrarRecibosPendientesAll(idrecibo, idterminal));
            _storedProcedure.AppendLine(ClassTicLoc.InsertTicketPendienteServer(_dtTicket));
            _storedProcedure.AppendLine(ClassTicLoc.InsertDetTicPendiente(_dtDetalle, _dtImpuestos));
            
            // For example, branch 2 and terminal 3 give "subirpensps2t3". It runs against the
            // "server" target.
            string _queryOrStoredprocedureName = "subirpensps" + _idsuco.ToString() + "t" + _idtero.ToString();

            _Respuesta = ClassC.LlamarSp(_queryOrStoredprocedureName, _storedProcedure.ToString(), "server");

            if (!_Respuesta)
            {
                ClassAv.Alerta(TipoAlerta.IMPORTANTE, "RECIBOS", "RECIBO NO ENVIADO");
                return false;
            }

            // The upload counts as successful only when header, lines and taxes can all be read
            // back from the server for the same key.
            _dtTicket = ClassTicLoc.LeerTicketPendiente(idrecibo, idterminal, ClassAb.Cservidor);
            _dtDetalle = ClassTicLoc.LeerDetTicPendiente(idrecibo, idterminal, ClassAb.Cservidor);
            _dtImpuestos = ClassTicLoc.LeerTicPenImpuestos(idrecibo, idterminal, ClassAb.Cservidor);

            _Respuesta = ClassAb.DatatableWhithRows(_dtTicket, _dtDetalle, _dtImpuestos);

            if (!_Respuesta)
            {
                ClassAv.Alerta(TipoAlerta.IMPORTANTE, "RECIBOS", "RECIBO NO ENVIADO");
                return false;
            }

            // The local receipt is flagged as sent (1) only after the server copy is confirmed.
            // The returned value is the result of this update.
            _Respuesta = ClassTicLoc.UpdateTicketPendienteEnviado(idrecibo, idterminal, 1, ClassAb.Clocal);

            if (!_Respuesta)
            {
                ClassAv.Alerta(TipoAlerta.IMPORTANTE, "RECIBOS", "RECIBO NO ENVIADO");
                return false;
            }

            ClassAv.Alerta(TipoAlerta.OK, "RECIBOS", "RECIBO ENVIADO");

            return _Respuesta;
        }
        #endregion

        #region Aperturas Corte Z X P
        /// <summary>
        /// Opens the comments dialog only when GridWhithCellsSel accepts dgvDetalle with 0. Focus
        /// goes to the code box only after the dialog closes; a rejected grid returns without
        /// moving focus.
        /// </summary>
        private void MostrarComentarios()
        {
            bool _Grid_condition = ClassAb.GridWhithCellsSel(dgvDetalle, 0);

            if (!_Grid_condition)
            {
                return;
            }

            using (frmTicketsComentarios _frm = new frmTicketsComentarios())
            {
                _frm.ShowDialog();
            }

            FocusCodigo();
        }

        /// <summary>
        /// When the sale setting requires a cash opening, the open X cut under the current Z cut
        /// (looked up with 1) is checked. An id of 0 means none is open, so the opening dialog is
        /// shown and the display refreshed. For example, an open X id of 12 skips the dialog. The
        /// _idcz and _idcx fields are reloaded at the end in every case.
        /// </summary>
        private void PedirAperturaDeCaja()
        {
            bool _Propiedades_condition = ClassAmbVenLoc.PedirAperturaDeCaja;

            if (_Propiedades_condition)
            {
                int idcz = ClassOf.ActualCorteZ(1);
                int idcx = ClassCxLoc.CorteXIdAbierto(idcz);

                _Propiedades_condition = idcx == 0;
            }

            if (_Propiedades_condition)
            {
                using (frmEditarAperturaCaja _frm = new frmEditarAperturaCaja())
                {
                    _frm.ShowDialog();
                }
                RefreshAperturaDeCaja();
            }

            _idcz = ClassOf.ActualCorteZ(1);
            _idcx = ClassCxLoc.CorteXIdAbierto(_idcz);
        }

        /// <summary>
        /// Always shows the opening dialog for the current open X cut, whose id may be 0. It then
        /// reloads _idcz and _idcx before refreshing, so the refresh sees any cut the dialog
        /// opened.
        /// </summary>
        private void PedirAperturaDeCajaManual()
        {
            int idcz = ClassOf.ActualCorteZ(1);
            int idcx = ClassCxLoc.CorteXIdAbierto(idcz);

            using (frmEditarAperturaCaja _frm = new frmEditarAperturaCaja())
            {
                _frm._IdCorteX = idcx;
                _frm.ShowDialog();
            }

            _idcz = ClassOf.ActualCorteZ(1);
            _idcx = ClassCxLoc.CorteXIdAbierto(_idcz);

            RefreshAperturaDeCaja();
        }

        /// <summary>
        /// Focus goes to the customer-number box when customer numbers are enabled or the credit
        /// value is above 0, and its text is selected for overwriting. Otherwise the code box is
        /// cleared and focused.
        /// </summary>
        private void FocusNumeroCodigo()
        {
            bool _Respuesta = ClassAmbVenLoc.CteHabilNum || ClassAmbVenLoc.ValorCteCred > 0;

            if (_Respuesta)
            {
                txtNumero.Focus();
                txtNumero.SelectionStart = txtNumero.Text.Length;
                txtNumero.SelectAll();
            }
            else
            {
                FocusCodigo();
            }
        }

        /// <summary>
        /// The code box is cleared before focusing so the next scan or entry starts empty.
        /// </summary>
        private void FocusCodigo()
        {
            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /// <summary>
        /// Shows the X cut history only with the "corteshistorial" permission.
        /// </summary>
        private void CortesX()
        {
            bool _Respuesta = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");

            if (!_Respuesta)
            {
                return;
            }

            using (frmCortesX _frm = new frmCortesX())
            {
                _frm.ShowDialog();
            }
        }
        /// <summary>
        /// Uses the same "corteshistorial" permission as the X history.
        /// </summary>
        private void CortesZ()
        {
            bool _Respuesta = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");

            if (!_Respuesta)
            {
                return;
            }

            using (frmCortesZ _frm = new frmCortesZ())
            {
                _frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the detailed cut view with type "p", under the same history permission.
        /// </summary>
        private void CortesP()
        {
            bool _Respuesta = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");

            if (!_Respuesta)
            {
                return;
            }

            using (frmCortesDetalladoZX _frm = new frmCortesDetalladoZX())
            {
                _frm._TipoCorte = "p";
                _frm.ShowDialog();
            }
        }

        /// <summary>
        /// Focus is reset before the permission check, so it moves even when access is denied.
        /// </summary>
        private void CortesDeCaja()
        {
            FocusNumeroCodigo();

            bool _Respuesta = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");

            if (!_Respuesta)
            {
                return;
            }

            using (frmCortes _frm = new frmCortes())
            {
                _frm.ShowDialog();
            }
        }

        /// <summary>
        /// Closes the Z cut. Without the "corteszprocesar" permission, a password prompt for that
        /// permission is shown, and its result comes back in _Respuesta. A confirmation alert,
        /// which also writes _Respuesta, must then be accepted. Only then does the loader dialog
        /// run, followed by CerrarCorteBase("z").
        /// </summary>
        private void CerrarCorteZ()
        {
            bool condition_one = ClassAv.Permisos(ClassO.Permisos, "corteszprocesar", false);

            if (!condition_one) {

                string titulo = "INGRESAR CONTRASEÑA";
                string permiso = "corteszprocesar";
                string accion = "buscarpermiso";
                bool bloquearventana = false;

                _Respuesta = false;
                
                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);

                condition_one = _Respuesta;

                if (!condition_one) {
                    return;
                }
            }

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.BORRAR, "CORTES", "DESEA CONTINUAR ?", this);

            condition_one = _Respuesta;

            if (!condition_one)
            {
                return;
            }

            // The loader is shown modally with type "z", the first-print flag and its message.
            // CerrarCorteBase runs only after the loader closes.
            using (frmLoaderCerrarCorte _frmLoaderCerrarCorte = new frmLoaderCerrarCorte())
            {
                //  TIPO DE CORTE
                _frmLoaderCerrarCorte._TipoCorte = "z";

                //  PRIMERA IMPRESION
                _frmLoaderCerrarCorte._PrimeraImpresion = true;
                _frmLoaderCerrarCorte._Mensaje = "CERRANDO CORTE Z";
                _frmLoaderCerrarCorte.ShowDialog();
            }

            CerrarCorteBase("z");
        }

        /// <summary>
        /// Follows the same steps as CerrarCorteZ, but uses the "cortesxprocesar" permission and
        /// type "x".
        /// </summary>
        private void CerrarCorteX()
        {
            bool condition_one = ClassAv.Permisos(ClassO.Permisos, "cortesxprocesar", false);

            if (!condition_one)
            {

                string titulo = "INGRESAR CONTRASEÑA";
                string permiso = "cortesxprocesar";
                string accion = "buscarpermiso";
                bool bloquearventana = false;

                _Respuesta = false;

                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);

                condition_one = _Respuesta;

                if (!condition_one)
                {
                    return;
                }
            }

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.BORRAR, "CORTES", "DESEA CONTINUAR ?", this);

            condition_one = _Respuesta;

            if (!condition_one)
            {
                return;
            }

            using (frmLoaderCerrarCorte _frmLoaderCerrarCorte = new frmLoaderCerrarCorte())
            {
                //  TIPO DE CORTE
                _frmLoaderCerrarCorte._TipoCorte = "x";

                //  PRIMERA IMPRESION
                _frmLoaderCerrarCorte._PrimeraImpresion = true;
                _frmLoaderCerrarCorte._Mensaje = "CERRANDO CORTE X";
                _frmLoaderCerrarCorte.ShowDialog();
            }

            CerrarCorteBase("x");
        }

        /// <summary>
        /// Applies the logged-in user's after-cut settings for the given type only; any other type
        /// leaves all four flags false and does nothing. The program-close branch runs first
        /// (ResetVentanaBase, then KillVersatilAll), followed by the window-close branch. For
        /// example, with tipo "x", CerrarVersatilX true and CerrarVentanaX false, only the reset
        /// and kill run.
        /// </summary>
        private void CerrarCorteBase(string tipo)
        {
            bool _CerrarVentanaZ = false;
            bool _CerrarVersatilZ = false;
            bool _CerrarVentanaX = false;
            bool _CerrarVersatilX = false;

            switch (tipo)
            {
                case "z":
                    _CerrarVentanaZ = ClassO.CerrarVentanaZ;
                    _CerrarVersatilZ = ClassO.CerrarVersatilZ;
                    break;
                case "x":
                    _CerrarVentanaX = ClassO.CerrarVentanaX;
                    _CerrarVersatilX = ClassO.CerrarVersatilX;
                    break;
            }

            if (_CerrarVersatilZ || _CerrarVersatilX)
            {
                ResetVentanaBase();
                ClassAb.KillVersatilAll();
            }

            if (_CerrarVentanaZ || _CerrarVentanaX)
            {
                CerrarVentanaBase();
            }
        }
        #endregion 
    }
}
