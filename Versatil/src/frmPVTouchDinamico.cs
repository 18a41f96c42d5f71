/*
 * Runs the customer, seller, pending-ticket, cash-cut, window-close and manual article-search
 * actions of a touch point-of-sale form. A pending ticket is saved by batching the SQL strings
 * from ClassTicLoc into one stored-procedure call on the local connection. It is then printed as a
 * pre-bill, copied to the server with a second batch, and marked as sent only after the server
 * copy reads back with rows. Recovering a pending ticket goes the other way: it is read from the
 * server and its lines are re-entered into the temporary ticket tables. The methods share the
 * form's fields, such as _idcliente, _iddireccion, _IdVendedor and _idpendiente. _Respuesta is
 * cleared before each modal dialog or prompt and read after it returns.
 */
#pragma warning disable 309, 520, 612, 618, 628, 642, 649, 657, 659, 693, 730, 789, 791, 1522, 1534, 1591, 8073


using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DPUruNet;
using ZalviVan;

using Telerik.Reporting.Processing;
using Telerik.ReportViewer.WinForms;

namespace Versatil
{
    public partial class frmPVTouchDinamico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Helper used here to check that DataTables have rows, to pick the local (Clocal) or
        /// server (Cservidor) connection for reads, and to end running instances through
        /// KillVersatilAll.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Shows the customer's credit balance and limit in the sale currency. The label appears
        /// only when the cloud check passes, the customer has credit and the balance is not zero.
        /// Example: the sale is in M1, the balance is 1234.5 and the limit is 5000, giving "SALDO
        /// CREDITO 1,234.50 &lt;symbol&gt; LIMITE 5,000.00" under a culture that groups with
        /// commas.
        /// </summary>
        private void CargarClienteInfoExtra()
        {
            // Hidden first, so every early return and any exception caught below leave the label
            // hidden.
            txtSaldoCredito.Visible = false;
            try
            {
                // The result is also kept in claseTemporalv.NubeActualizada, so the flag is
                // available after this method ends.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(false);
                if (!claseTemporalv.NubeActualizada)
                {
                    return;
                }
                ClassCteLoc = new claseClientesaLocal(_idcliente);
                if (!ClassCteLoc.Credito)
                {
                    return;
                }
                // Only the M1 currency id takes this branch. Any other sale currency id falls to
                // the M2 balance, symbol and limit below.
                if (_idmonedaventa == ClassM1Loc.IdMoneda)
                {
                    decimal saldoCredito = ClassPorCobrar.SaldoPorCobrar(_idcliente, ClassM1Loc.IdMoneda);
                    if (saldoCredito == 0m)
                    {
                        return;
                    }
                    txtSaldoCredito.Visible = true;
                    txtSaldoCredito.Text = "SALDO CREDITO " + saldoCredito.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                    txtSaldoCredito.Text += " LIMITE " + ClassCteLoc.LimiteCreditoM1.ToString("###,##0.00");
                }
                else
                {
                    decimal saldoCredito2 = ClassPorCobrar.SaldoPorCobrar(_idcliente, ClassM2Loc.IdMoneda);
                    if (saldoCredito2 == 0m)
                    {
                        return;
                    }
                    txtSaldoCredito.Visible = true;
                    txtSaldoCredito.Text = "SALDO CREDITO " + saldoCredito2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                    txtSaldoCredito.Text += " LIMITE " + ClassCteLoc.LimiteCreditoM2.ToString("###,##0.00");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns without changes unless txtNumero is the active control. Otherwise it drops the
        /// current customer back to id 1 with that id's favorite address and clears the address and
        /// credit text.
        /// </summary>
        private void EscribiendoCteNumero()
        {
            bool actcont = ActiveControl == txtNumero;
            if (!actcont)
            {
                return;
            }
            // Customer id 1 is used as the default whenever the number is being retyped.
            _idcliente = 1;
            txtCliente.Clear();
            _cliente = string.Empty;
            _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
            txtDireccion.Clear();
            txtSaldoCredito.Clear();
        }
        /// <summary>
        /// Same reset as EscribiendoCteNumero, but for txtCliente. It keeps the typed and trimmed
        /// text as the customer name while the id stays 1.
        /// </summary>
        private void EscribiendoCte()
        {
            bool actcont = ActiveControl == txtCliente;
            if (!actcont)
            {
                return;
            }
            _idcliente = 1;
            _cliente = txtCliente.Text.Trim();
            _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
            txtDireccion.Clear();
            txtSaldoCredito.Clear();
        }

        /// <summary>
        /// Focus is set before any check, so the cursor moves even when the address picker is not
        /// opened. The picker only opens with a full license.
        /// </summary>
        private void SeleccionarDireccion()
        {
            FocusNumeroCodigo();

            bool stemp = _licenciafull;
            if (!stemp)
            {
                return;
            }

            using (frmClientesDirecciones f8 = new frmClientesDirecciones())
            {
                f8._Seleccionar = true;
                f8._IdCliente = _idcliente;
                f8._Cliente = _cliente;
                f8.ShowDialog();
            }

            // The choice is read from claseTemporalv after the dialog closes. When nothing was
            // selected, the current address stays.
            stemp = claseTemporalv.Seleccionado;
            if (!stemp)
            {
                return;
            }

            _iddireccion = claseTemporalv.IdDireccion;
            CargarDireccion(_iddireccion);
        }
        /// <summary>
        /// Loads the address and then the customer that owns it, using the address's IdCliente
        /// rather than _idcliente, so ClassCteLoc ends up matching the address. It then writes a
        /// two-line text: street, exterior and interior numbers and neighborhood, then the
        /// municipality plus the phones.
        /// </summary>
        private void CargarDireccion(int iddireccion)
        {
            ClassCteDirLoc = new claseClientesDireccionesLocal(iddireccion);
            ClassCteLoc = new claseClientesaLocal(ClassCteDirLoc.IdCliente);
            // Phones are joined with a space. Telefono "555" and Celular "777" give "555 777".
            // Only Celular "777" gives " 777", with a leading space.
            string sTelefono = ((ClassCteLoc.Telefono.Trim().Length > 0) ? ClassCteLoc.Telefono : string.Empty);
            sTelefono = ((ClassCteLoc.Celular.Trim().Length > 0) ? (sTelefono + " " + ClassCteLoc.Celular) : sTelefono);
            string sdireccion = ClassCteDirLoc.Calle + " " + ClassCteDirLoc.Numext + " " + ClassCteDirLoc.Numint + " " + ClassCteDirLoc.Colonia;
            sdireccion = sdireccion + Environment.NewLine + ClassCteDirLoc.Municipio + " " + sTelefono;
            txtDireccion.Text = sdireccion;
            // Clears the code box and focuses it, ready for the next article.
            txtCodigo.Clear();
            txtCodigo.Focus();
        }


        /// <summary>
        /// The totals group becomes visible whether or not a seller was chosen.
        /// </summary>
        private void ShowVendedor()
        {
            SeleccionarVendedor();
            gbTotal.Visible = true;
        }

        /// <summary>
        /// _Respuesta is cleared before the dialog. Only when it is true afterwards is _IdVendedor
        /// loaded, so both fields must hold the choice when the dialog closes.
        /// </summary>
        private void SeleccionarVendedor()
        {
            _Respuesta = false;
            using (frmUsuariosSeleccionar f2 = new frmUsuariosSeleccionar())
            {
                AddOwnedForm(f2);
                f2._Ventana = "frmPVTouchDinamico";
                f2.ShowDialog();
                RemoveOwnedForm(f2);
            }
            if (_Respuesta)
            {
                CargarVendedor(_IdVendedor);
            }
            FocusNumeroCodigo();
        }
        /// <summary>
        /// Sets the seller in the form fields, in claseTemporalv, in txtVendedor and in the sale
        /// extra-info record. GuardarPendiente also calls it with the logged-in user's id to reset
        /// the seller.
        /// </summary>
        private void CargarVendedor(int idvendedor)
        {
            ClassEmpleLoc = new claseEmpleadosLocal(idvendedor);
            _IdVendedor = idvendedor;
            _Vendedor = ClassEmpleLoc.NombreCorto;
            claseTemporalv.IdEmpleado = idvendedor;
            claseTemporalv.Empleado = ClassEmpleLoc.NombreCorto;
            txtVendedor.Text = ClassEmpleLoc.NombreCorto;
            // The first argument 1 matches the id 1 passed to InsertVentaInfoExtra in
            // CargarVentaInfoExtra.
            ClassS.UpdateVentaInfoExtraVendedor(1, idvendedor);
        }
        
        private void BorrarVendedor()
        {
            ResetearVendedor();
            FocusNumeroCodigo();
        }

        /// <summary>
        /// The delete runs before the insert, so the extra-info table starts again from one new row
        /// with id 1, an empty description and the current time.
        /// </summary>
        private void CargarVentaInfoExtra()
        {
            int iduvnceinfoextra = 1;
            string descripcioninfoextra = string.Empty;
            DateTime hoy = DateTime.Now;
            ClassS.DeleteVentaInfoExtra();
            ClassS.InsertVentaInfoExtra(1, iduvnceinfoextra, descripcioninfoextra, hoy);
        }


        /// <summary>
        /// The button caption chooses the action: text containing "GUARDAR" saves and text
        /// containing "PENDIENTES" opens the list. Both are checked on their own, so a caption with
        /// both words runs the save and then the list. A caption with neither only moves the focus.
        /// </summary>
        private void GuardarRecuperarPendientes()
        {
            string cad = btnPendientes.Text.Trim().ToUpper();
            bool cond = cad.Contains("GUARDAR");
            if (cond)
            {
                GuardarPendiente();
            }
            cond = cad.Contains("PENDIENTES");
            if (cond)
            {
                SeleccionarPendiente();
            }
            FocusNumeroCodigo();
        }
        /// <summary>
        /// Saves the current temporary ticket as a pending receipt. Its temporary lines and taxes
        /// must pass ValidarGuardarPendiente first. After a successful save it resets the screen
        /// for a new sale, prints the pre-bill and uploads the receipt.
        /// </summary>
        private void GuardarPendiente()
        {
            FocusNumeroCodigo();
            DataTable dtdet = ClassTicTempLoc.LeerCTicketDet();
            DataTable dtdetimp = ClassTicTempLoc.LeerCTicketDetImpuestoTodo();
            bool cond = ValidarGuardarPendiente(dtdet, dtdetimp);
            if (!cond)
            {
                return;
            }


            string referencia = string.Empty;
            // When no reference is required, cond keeps its true value from validation, so the
            // save goes on with an empty reference.
            bool pedirreferencia = ClassAmbVenLoc.CPPedirReferencia;
            if (pedirreferencia)
            {
                _Respuesta = false;
                using (frmPedirInfoTicketPendiente f2 = new frmPedirInfoTicketPendiente())
                {
                    AddOwnedForm(f2);
                    f2._Ventana = "frmPVTouchDinamico";
                    f2._IdRecibo = _idpendiente;
                    f2._IdTerminal = _idpendienteterminal;
                    f2.ShowDialog();
                    RemoveOwnedForm(f2);
                }
                cond = _Respuesta;
                referencia = (cond ? _ReferenciaPendiente : string.Empty);
            }
            if (!cond)
            {
                return;
            }


            string ivanombre = string.Empty;
            DateTime hoy = DateTime.Now;
            int idenviado = 0;
            int idadd = 0;
            int siguience = ClassTicLoc.SiguienteReciboPendienteLoc();
            // A new pending ticket (_idpendiente 0) takes the next local receipt number, this
            // terminal and the current time as its origin date. A recovered one keeps its id,
            // terminal and origin date. Example: _idpendiente 0 with a next number of 15 gives
            // idrec 15 on _idtero.
            int idrec = ((_idpendiente == 0) ? siguience : _idpendiente);
            int idter = ((_idpendiente == 0) ? _idtero : _idpendienteterminal);
            DateTime fechaorigo = ((_idpendiente == 0) ? hoy : _pendientefechaorigo);
            ClassTLoc = new claseSucursalesTerminalesLocal(idter);
            // The terminal label joins the number and the letter, e.g. 3 and "A" give "3A".
            string terminal = ClassTLoc.Numero.ToString() + ClassTLoc.Letra;
            StringBuilder ssql = new StringBuilder();
            // The delete statement comes first in the batch, so it runs before the header and
            // detail inserts for the same id and terminal.
            ssql.AppendLine(ClassTicLoc.BorrarRecibosPendientesAll(idrec, idter));
            ssql.AppendLine(ClassTicLoc.InsertTicketPendienteLoc(idrec, idter, terminal, referencia, hoy, fechaorigo, _idcliente, _cliente, _iddireccion, ClassO.IdUsuario, ClassO.Usuario, _IdVendedor, _Vendedor, _idmonedaventa, _monedaventa, _totalmm, ivanombre, idenviado, idadd));
            ssql.AppendLine(ClassTicLoc.InsertDetTicPendiente(idrec, idter, dtdet, dtdetimp));
            // The procedure name carries the branch and the terminal, e.g. branch 2 and terminal 5
            // give "ticpensps25" with "t" between them, i.e. "ticpensps2t5". It runs on the local
            // connection.
            string sp = "ticpensps" + _idsuco.ToString() + "t" + _idtero.ToString();
            cond = ClassC.LlamarSp(sp, ssql.ToString(), "local");
            if (!cond)
            {
                return;
            }
            ClassAv.Alerta(TipoAlerta.Ok, "TICKETS PENDIENTES", "TICKET GUARDADO");
            // The reset runs in this order: main currency, public customer, current user as
            // seller, cleared temporary tables, reloaded detail view, totals and dining mode.
            // Printing and sending take idrec and idter as arguments, so they don't depend on
            // _idpendiente, and ResetPendiente runs only after them.
            CasarMonedaPrincipal();
            CargarPublicoGeneral();
            CargarVendedor(ClassO.IdUsuario);
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
            CargarDetalleFotoFamDep();
            CalcularTotales();
            SetComedor("paracomedor");
            ImprimirPrecuenta(idrec, idter, ClassO.IdUsuario, hoy);
            EnviarPendiente(idrec, idter);
            ResetPendiente();
        }
        private bool ValidarGuardarPendiente(DataTable dtDet, DataTable dtDetImp)
        {
            bool cond = ClassAv.Permisos(ClassO.Permisos, "ventaspendientes");
            if (!cond)
            {
                return false;
            }
            cond = ValidarCliente();
            if (!cond)
            {
                return false;
            }
            cond = ValidarClienteNumero();
            if (!cond)
            {
                return false;
            }
            cond = ClassAb.DatatableWhithRows(dtDet);
            if (!cond)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RECIBOS PENDIENTES", "ARTICULOS NO LEIDOS");
                return false;
            }
            cond = ClassAb.DatatableWhithRows(dtDetImp);
            if (!cond)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RECIBOS PENDIENTES", "IMPUESTOS NO LEIDOS");
                return false;
            }
            DataTable dis1 = dtDet.DefaultView.ToTable(true, new string[] { "ctd_idtemp" });
            DataTable dis2 = dtDetImp.DefaultView.ToTable(true, new string[] { "ticdai_idtemp" });
            cond = dis1.Rows.Count == dis2.Rows.Count;
            if (!cond)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RECIBOS PENDIENTES", "IMPUESTOS HAY DIFERENCIA");
                return false;
            }
            return cond;
        }
        /// <summary>
        /// Loads a pending receipt chosen in the dialog, reading it from the server connection. It
        /// restores the customer, seller and currency, re-enters the lines into the temporary
        /// tables and refreshes the credit label.
        /// </summary>
        private void SeleccionarPendiente()
        {
            FocusNumeroCodigo();
            _Respuesta = false;
            using (frmTicketsPendientes f2 = new frmTicketsPendientes())
            {
                AddOwnedForm(f2);
                f2._Ventana = "frmPVTouchDinamico";
                f2.ShowDialog();
                RemoveOwnedForm(f2);
            }
            bool cond = _Respuesta;
            if (!cond)
            {
                return;
            }
            // Only the first selected entry is used, so the list must hold at least one item
            // whenever _Respuesta is true.
            int idpendiente = _RecibosPendientesSeleccionados[0].IdRecibo;
            int idpendienteterminal = _RecibosPendientesSeleccionados[0].IdTerminal;
            DataTable dtT = ClassTicLoc.LeerTicketPendiente(idpendiente, idpendienteterminal, ClassAb.Cservidor);
            DataTable dtD = ClassTicLoc.LeerDetTicPendiente(idpendiente, idpendienteterminal, ClassAb.Cservidor);
            DataTable dtI = ClassTicLoc.LeerTicPenImpuestos(idpendiente, idpendienteterminal, ClassAb.Cservidor);
            cond = ClassAb.DatatableWhithRows(dtT, dtD, dtI);
            if (!cond)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RECIBOS", "RECIBO NO LEIDO");
                return;
            }
            // The pending id, terminal and origin date are stored only after all three tables were
            // read with rows. A failed read leaves the current pending context as it was.
            _idpendiente = idpendiente;
            _idpendienteterminal = idpendienteterminal;
            _pendientefechaorigo = _RecibosPendientesSeleccionados[0].FechaJalmenia;
            DataRow r = dtT.Rows[0];
            _idcliente = Convert.ToInt32(r["ticp_idcliente"]);
            _cliente = r["ticp_nombrecliente"].ToString();
            _iddireccion = Convert.ToInt32(r["ticp_iddireccion"]);
            txtCliente.Text = _cliente;
            _IdVendedor = Convert.ToInt32(r["ticp_idvendedor"]);
            _Vendedor = r["ticp_nombrevendedor"].ToString();
            txtVendedor.Text = _Vendedor;
            int idmoneda = Convert.ToInt32(r["ticp_idmoneda"]);
            // When the stored currency differs from the current sale currency,
            // CambiarMonedasTerminar runs before the lines are entered, so the lines are
            // calculated after the switch.
            cond = _idmonedaventa != idmoneda;
            if (cond)
            {
                CambiarMonedasTerminar();
            }
            // The customer is checked before CargarDireccion builds claseClientesaLocal objects.
            // CargarDireccion also sets ClassCteLoc, which CalcularTotalRenglon reads for every
            // line entered next.
            ValidarExisteCliente(_idcliente);
            CargarDireccion(_iddireccion);
            IngresarDetallePendiente(dtD, dtI);
            CargarClienteInfoExtra();
        }
        /// <summary>
        /// Re-enters each main line of a pending receipt as a new temporary line. Quantities,
        /// prices, costs, discounts and exchange rate come from the stored row. Brand, classes,
        /// container and tax object come from the current local article. Flags come from its
        /// attributes. Totals are recalculated once, after all lines.
        /// </summary>
        private void IngresarDetallePendiente(DataTable dtDetalle, DataTable dtImpuestos)
        {
            // Only rows with subposicion 1 are taken, in ascending position order. Example:
            // positions 2 and 1 are entered as 1 then 2, and rows with subposicion 2 are skipped.
            DataRow[] rows = dtDetalle.Select("detp_subposicion = 1", "detp_posicion ASC");
            foreach (DataRow r in rows)
            {
                int idart = Convert.ToInt32(r["detp_idarticulo"]);
                int idescpre = Convert.ToInt32(r["detp_idescalaprecio"]);
                // The article is checked before the local article, attribute and price-scale
                // objects are built from its id.
                ValidarExisteArticulo(idart);
                ClassArtLoc = new claseArticulosaLocal(idart, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescpre);
                // The new temporary id stands for the line. ctd_idtemp takes the same value, and
                // the next subposition is read for that id.
                int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int ctd_idtemp = idtemp;
                int ctd_subposicion = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(ctd_idtemp);
                int ctd_idvariante = Convert.ToInt32(r["detp_idvariante"]);
                int ctd_idvarianteconsin = Convert.ToInt32(r["detp_idvarianteconsin"]);
                int varidarticulopater2 = Convert.ToInt32(r["detp_varidarticulopater"]);
                int varidarticuloinv2 = Convert.ToInt32(r["detp_varidarticuloinv"]);
                int varidarticuloimpuestos2 = Convert.ToInt32(r["detp_varidarticuloimpuestos"]);
                int ctd_cobrar = Convert.ToInt32(r["detp_cobrar"]);
                int ctd_posicion = Convert.ToInt32(r["detp_posicion"]);
                string ctd_codigo = r["detp_codigo"].ToString();
                string ctd_codigoalterno = r["detp_codigoalterno"].ToString();
                string ctd_codigofinal = ctd_codigo;
                string ctd_descripcion = r["detp_descripcion"].ToString();
                // Stored decimals are read with the mexico format provider. The discount
                // percentage below is converted without it, so it uses the current culture.
                decimal ctd_cantidadm1 = Convert.ToDecimal(r["detp_cantidad"], mexico);
                decimal ctd_cantidadm2 = Convert.ToDecimal(r["detp_cantidad2"], mexico);
                int tmp_idarticulotra = idart;
                decimal tmp_preciom1tra = Convert.ToDecimal(r["detp_preciom1"], mexico);
                string ctd_um = r["detp_um"].ToString();
                string ctd_um2 = r["detp_um2"].ToString();
                string ctd_claveum = r["detp_claveum"].ToString();
                string ctd_claveprodser = r["detp_claveprodser"].ToString();
                int ctd_idmarc = ClassArtLoc.IdMarca;
                string ctd_nombremarc = ClassArtLoc.Marca;
                int ctd_idcla1 = ClassArtLoc.IdCla1;
                string ctd_nombrecla1 = ClassArtLoc.Cla1;
                int ctd_idcla2 = ClassArtLoc.IdCla2;
                string ctd_nombrecla2 = ClassArtLoc.Cla2;
                int ctd_idcla3 = ClassArtLoc.IdCla3;
                int ctd_idobje = ClassArtLoc.IdObjetoImpuesto;
                int ctd_tipoprecioma = Convert.ToInt32(r["detp_tipopreciomayoreo"]);
                decimal costom1tra = Convert.ToDecimal(r["detp_costom1"], mexico);
                decimal margentra = Convert.ToDecimal(r["detp_margen"], mexico);
                decimal ctd_descporcentaje = Convert.ToDecimal(r["detp_descuentoporciento"]);
                int ctd_m2tra = Convert.ToInt32(r["detp_m2"]);
                decimal ctd_tipocambio = Convert.ToDecimal(r["detp_tipocambio"], mexico);
                // The operation comes from the current M2 currency and not from the pending row.
                string ctd_operacion = ClassM2Loc.Operacion;
                int tmp_idtalla = Convert.ToInt32(r["detp_idtalla"]);
                decimal ctd_descuento = Convert.ToDecimal(r["detp_descuento"], mexico);
                decimal ctd_descuentounitario = Convert.ToDecimal(r["detp_descuentounitario"], mexico);
                decimal ctd_descuentoimporte = Convert.ToDecimal(r["detp_descuentoimporte"], mexico);
                decimal ctd_descuentoimporteunitario = Convert.ToDecimal(r["detp_descuentoimporteunitario"], mexico);
                decimal ctd_descuentom1 = Convert.ToDecimal(r["detp_descuentom1"], mexico);
                decimal ctd_descuentounitariom1 = Convert.ToDecimal(r["detp_descuentounitariom1"], mexico);
                decimal ctd_descuentoimportem1 = Convert.ToDecimal(r["detp_descuentoimportem1"], mexico);
                decimal ctd_descuentoimporteunitariom1 = Convert.ToDecimal(r["detp_descuentoimporteunitariom1"], mexico);
                decimal ctd_descuentom2 = Convert.ToDecimal(r["detp_descuentom2"], mexico);
                decimal ctd_descuentounitariom2 = Convert.ToDecimal(r["detp_descuentounitariom2"], mexico);
                decimal ctd_descuentoimportem2 = Convert.ToDecimal(r["detp_descuentoimportem2"], mexico);
                decimal ctd_descuentoimporteunitariom2 = Convert.ToDecimal(r["detp_descuentoimporteunitariom2"], mexico);
                int ctd_idpendiente = Convert.ToInt32(r["detp_idpendiente"]);
                int ctd_idterminal = Convert.ToInt32(r["detp_idterminal"]);
                int idescalaprecio = idescpre;
                string nombreescalaprecio = ClassEscPreLoc.Nombre;
                // Customer, promotion-list and other-list ids go in as 0 for every re-entered
                // line.
                int idcliente = 0;
                int idenvase = ClassArtLoc.EnvaseInt;
                // Each flag is 1 when the article's Atributos contains the keyword, otherwise 0.
                int pesado = (ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0);
                int lotes = (ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0);
                int recetamedica = (ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0);
                int idlistapro = 0;
                int idlistaaca = 0;
                decimal mp1;
                decimal mp_kilos;
                // Derives mp1 and mp_kilos from the article and its quantity. Both out values are
                // passed to the detail insert.
                GetSepararEspecial(tmp_idarticulotra, ctd_cantidadm1, out mp1, out mp_kilos);
                int impp_idtemp = Convert.ToInt32(r["detp_idtemp"]);
                // Copies the stored taxes from the line's old temporary id (detp_idtemp) to the
                // new idtemp. This runs before the detail row is inserted.
                SetImpuestosPosicionPendiente(idtemp, impp_idtemp, dtImpuestos);
                ClassTicTempLoc.IngresarDetalleTempDesc(idtemp, ctd_idtemp, ctd_subposicion, ctd_idvariante, ctd_idvarianteconsin, varidarticulopater2, varidarticuloinv2, varidarticuloimpuestos2, ctd_cobrar, ctd_codigo, ctd_codigoalterno, ctd_codigofinal, ctd_descripcion, ctd_cantidadm1, ctd_cantidadm2, tmp_idarticulotra, tmp_preciom1tra, ctd_um, ctd_um2, ctd_claveum, ctd_claveprodser, ctd_idmarc, ctd_nombremarc, ctd_idcla1, ctd_nombrecla1, ctd_idcla2, ctd_nombrecla2, ctd_idcla3, costom1tra, margentra, ctd_descporcentaje, ctd_m2tra, ctd_tipocambio, ctd_operacion, ctd_descuento, ctd_descuentounitario, ctd_descuentoimporte, ctd_descuentoimporteunitario, ctd_descuentom1, ctd_descuentounitariom1, ctd_descuentoimportem1, ctd_descuentoimporteunitariom1, ctd_descuentom2, ctd_descuentounitariom2, ctd_descuentoimportem2, ctd_descuentoimporteunitariom2, ctd_idpendiente, ctd_idterminal, idescalaprecio, nombreescalaprecio, idcliente, idenvase, pesado, idlistapro, idlistaaca, lotes, recetamedica, tmp_idtalla, ctd_idobje, _idalmacenventa, _idalmacenespecial, mp1, mp_kilos, ctd_tipoprecioma);
                SetCortesia(idart, idtemp);
                // Computes the line total with the customer's tax-retention setting, the M2
                // operation and the promotions setting.
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            }
            Totales(-1);
        }


        /// <summary>
        /// Prints a copy of the saved pending receipt from the local tables when the user holds the
        /// print permission and the configured mode allows it.
        /// </summary>
        private void ImprimirPrecuenta(int idrecibo, int idterminal, int idusuario, DateTime fecha)
        {
            bool cond = true;
            bool buscpermiso = ClassAv.Permisos(ClassO.Permisos, "imprimirrecibospendientes", false);
            if (!buscpermiso)
            {
                return;
            }
            // Mode 1 prints, mode 2 skips and mode 3 asks. Any other value leaves cond true, so it
            // prints without asking.
            switch (ClassAmbVenLoc.ImprimirPreguntarPrecuentas)
            {
                case 1:
                    cond = true;
                    break;
                case 2:
                    cond = false;
                    break;
                case 3:
                    _Respuesta = false;
                    ClassAv.AlertaImpresion("VENTA", "IMPRIMIR PRECUENTA ?", this);
                    cond = _Respuesta;
                    break;
            }
            if (!cond)
            {
                return;
            }
            DataTable dtT = ClassTicLoc.LeerTicketPendiente(idrecibo, idterminal, ClassAb.Clocal);
            DataTable dtD = ClassTicLoc.LeerDetTicPendiente(idrecibo, idterminal, ClassAb.Clocal);
            cond = ClassAb.DatatableWhithRows(dtT, dtD);
            if (!cond)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RECIBOS", "RECIBO NO LEIDO");
                return;
            }
            ClassImpri.ImprimirTicketPendienteCopia(idrecibo, dtT, dtD);
        }
        /// <summary>
        /// Copies a locally saved pending receipt to the server. It reads the local header, detail
        /// and taxes, checks the server with NubeActualizadaServidor, runs a delete-then-insert
        /// batch through "subirpensps&lt;branch&gt;t&lt;terminal&gt;" on the server, reads the
        /// receipt back from the server and only then marks the local copy as sent with 1.
        /// </summary>
        private bool EnviarPendiente(int idrecibo, int idterminal)
        {
            DataTable dtT = ClassTicLoc.LeerTicketPendiente(idrecibo, idterminal, ClassAb.Clocal);
            DataTable dtD = ClassTicLoc.LeerDetTicPendiente(idrecibo, idterminal, ClassAb.Clocal);
            DataTable dtI = ClassTicLoc.LeerTicPenImpuestos(idrecibo, idterminal, ClassAb.Clocal);
            bool cond = ClassAb.DatatableWhithRows(dtT, dtD, dtI);
            if (!cond)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RECIBOS", "RECIBO NO LEIDO");
                return false;
            }
            // A failed server check returns false without any alert.
            cond = ClassC.NubeActualizadaServidor(true);
            if (!cond)
            {
                return false;
            }
            StringBuilder ssql = new StringBuilder();
            ssql.AppendLine(ClassTicLoc.BorrarRecibosPendientesAll(idrecibo, idterminal));
            ssql.AppendLine(ClassTicLoc.InsertTicketPendienteServer(dtT));
            ssql.AppendLine(ClassTicLoc.InsertDetTicPendiente(dtD, dtI));
            string sp = "subirpensps" + _idsuco.ToString() + "t" + _idtero.ToString();
            cond = ClassC.LlamarSp(sp, ssql.ToString(), "server");
            if (!cond)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RECIBOS", "RECIBO NO ENVIADO");
                return false;
            }
            // The read-back must find rows on the server before the local flag changes. Every
            // failure before this point leaves the local receipt with the sent value it was saved
            // with.
            dtT = ClassTicLoc.LeerTicketPendiente(idrecibo, idterminal, ClassAb.Cservidor);
            dtD = ClassTicLoc.LeerDetTicPendiente(idrecibo, idterminal, ClassAb.Cservidor);
            dtI = ClassTicLoc.LeerTicPenImpuestos(idrecibo, idterminal, ClassAb.Cservidor);
            cond = ClassAb.DatatableWhithRows(dtT, dtD, dtI);
            if (!cond)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RECIBOS", "RECIBO NO ENVIADO");
                return false;
            }
            cond = ClassTicLoc.UpdateTicketPendienteEnviado(idrecibo, idterminal, 1, ClassAb.Clocal);
            if (!cond)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RECIBOS", "RECIBO NO ENVIADO");
                return false;
            }
            ClassAv.Alerta(TipoAlerta.Ok, "RECIBOS", "RECIBO ENVIADO");
            return cond;
        }

        private void MostrarComentarios()
        {
        }


        /// <summary>
        /// With the setting on, the cash-opening dialog appears only when the current Z cut has no
        /// open X cut (id 0). With the setting off, cond stays false and no dialog appears. Both
        /// fields are refreshed either way.
        /// </summary>
        private void PedirAperturaDeCaja()
        {
            bool cond = ClassAmbVenLoc.PedirAperturaDeCaja;
            if (cond)
            {
                int idcortez = ClassOf.ActualCorteZ(1);
                int idcortex = ClassCxLoc.CorteXIdAbierto(idcortez);
                cond = idcortex == 0;
            }
            if (cond)
            {
                using (frmEditarAperturaCaja f2 = new frmEditarAperturaCaja())
                {
                    f2.ShowDialog();
                }
                RefreshAperturaDeCaja();
            }
            // Read again after the dialog, so the fields include any X cut opened in it.
            _idcortez = ClassOf.ActualCorteZ(1);
            _idcortex = ClassCxLoc.CorteXIdAbierto(_idcortez);
        }
        /// <summary>
        /// Always opens the opening dialog, passing the current open X cut id (0 when none is
        /// open). It then refreshes the cut ids and the opening display.
        /// </summary>
        private void PedirAperturaDeCajaManual()
        {
            int idcortez = ClassOf.ActualCorteZ(1);
            int idcortex = ClassCxLoc.CorteXIdAbierto(idcortez);
            using (frmEditarAperturaCaja f2 = new frmEditarAperturaCaja())
            {
                f2._IdCorteX = idcortex;
                f2.ShowDialog();
            }
            _idcortez = ClassOf.ActualCorteZ(1);
            _idcortex = ClassCxLoc.CorteXIdAbierto(_idcortez);
            RefreshAperturaDeCaja();
        }


        /// <summary>
        /// With a customer-credit value above 0, focus goes to the customer number with all its
        /// text selected. SelectAll replaces the caret set just before it. Otherwise the code box
        /// is cleared and focused.
        /// </summary>
        private void FocusNumeroCodigo()
        {
            bool cond = ClassAmbVenLoc.ValorCteCred > 0m;
            if (cond)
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
        private void FocusCodigo()
        {
            txtCodigo.Clear();
            txtCodigo.Focus();
        }


        /// <summary>
        /// Opens the cut history only with the "corteshistorial" permission. The focus moves first
        /// in either case.
        /// </summary>
        private void CortesDeCaja()
        {
            FocusNumeroCodigo();
            bool cond = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");
            if (!cond)
            {
                return;
            }
            using (frmCortes f2 = new frmCortes())
            {
                f2.ShowDialog();
            }
        }

        /// <summary>
        /// Needs the permission and a confirmation before the loader closes a Z cut. Whether the
        /// window or the program then closes depends on the user's Z flags in CerrarCorteBase.
        /// </summary>
        private void CerrarCorteZ()
        {
            bool cond = ClassAv.Permisos(ClassO.Permisos, "corteszprocesar");
            if (!cond)
            {
                return;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CORTES", "DESEA CONTINUAR ?", this);
            cond = _Respuesta;
            if (!cond)
            {
                return;
            }
            using (frmLoaderCerrarCorte f2 = new frmLoaderCerrarCorte())
            {
                f2._TipoCorte = "z";
                f2._PrimeraImpresion = true;
                f2._Mensaje = "CERRANDO CORTE Z";
                f2.ShowDialog();
            }
            CerrarCorteBase("z");
        }
        /// <summary>
        /// Same sequence as CerrarCorteZ, with the X permission, loader type and flags.
        /// </summary>
        private void CerrarCorteX()
        {
            bool cond = ClassAv.Permisos(ClassO.Permisos, "cortesxprocesar");
            if (!cond)
            {
                return;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CORTES", "DESEA CONTINUAR ?", this);
            cond = _Respuesta;
            if (!cond)
            {
                return;
            }
            using (frmLoaderCerrarCorte f2 = new frmLoaderCerrarCorte())
            {
                f2._TipoCorte = "x";
                f2._PrimeraImpresion = true;
                f2._Mensaje = "CERRANDO CORTE X";
                f2.ShowDialog();
            }
            CerrarCorteBase("x");
        }
        /// <summary>
        /// Chooses the close actions from the user's flags for the cut type. Any tipo other than
        /// "z" or "x" leaves both false and does nothing. When the program-close flag is set, the
        /// temporary tables are reset and KillVersatilAll runs before the window close is
        /// considered.
        /// </summary>
        private void CerrarCorteBase(string tipo)
        {
            bool cond = false;
            bool cond2 = false;
            switch (tipo)
            {
                case "z":
                    cond = ClassO.CerrarVentanaZ;
                    cond2 = ClassO.CerrarVersatilZ;
                    break;
                case "x":
                    cond = ClassO.CerrarVentanaX;
                    cond2 = ClassO.CerrarVersatilX;
                    break;
            }
            if (cond2)
            {
                ResetVentanaBase();
                ClassAb.KillVersatilAll();
            }
            if (cond)
            {
                CerrarVentanaBase();
            }
        }
        /// <summary>
        /// Closing goes ahead only when ClassO.PinBancario is true. Otherwise the call does
        /// nothing.
        /// </summary>
        private void CerrarVersatil()
        {
            bool cond = ClassO.PinBancario;
            if (cond)
            {
                CerrarVersatilBase();
            }
        }
        /// <summary>
        /// With no article tiles shown, the window closes at once. With tiles, the user must
        /// confirm. A user without "quitararticuloscapturados" must also pass an administrator
        /// authentication for that permission. Example: tiles present, the user confirms and lacks
        /// the permission, so the window closes only if the authentication sets _Respuesta.
        /// </summary>
        private void CerrarVersatilBase()
        {
            bool cond = true;
            bool cond2 = false;
            txtCodigo.Focus();
            bool cond3 = flowArticulos.Controls.Count > 0;
            if (cond3)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "VERSATIL", "DESEA CERRAR VERSATIL ?", this);
                cond = _Respuesta;
            }
            if (cond3)
            {
                cond2 = ClassAv.Permisos(ClassO.Permisos, "quitararticuloscapturados");
            }
            if (cond && cond3 && !cond2)
            {
                string titulo = "ADMINISTRADOR";
                string permiso = "quitararticuloscapturados";
                string accion = "buscarpermiso";
                bool bloquearventana = false;
                _Respuesta = false;
                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                cond = _Respuesta;
            }
            if (cond)
            {
                CerrarVentanaBase();
            }
        }
        /// <summary>
        /// The temporary tables are reset before Close, so the ticket lines for this branch and
        /// terminal are cleared when the window closes.
        /// </summary>
        private void CerrarVentanaBase()
        {
            ResetVentanaBase();
            Close();
        }
        private void ResetVentanaBase()
        {
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
        }


        /// <summary>
        /// The shared id list is cleared first, so only ids chosen in this search are added. With
        /// validar false the article window always opens. With true it opens only when
        /// AbrirVentanaEnPv is set. Each returned id is added with quantity 1 and size 0. With no
        /// ids, the caret goes to the end of the code text.
        /// </summary>
        private void BuscarArticulosManual(string texto, bool validar)
        {
            claseTemporalv.ListaIdsArticulos.Clear();
            bool cond = true;
            if (validar)
            {
                cond = ClassAmbArtLoc.AbrirVentanaEnPv;
            }
            if (cond)
            {
                using (frmArticulos f3 = new frmArticulos())
                {
                    AddOwnedForm(f3);
                    f3._Seleccionar = true;
                    f3._SeleccionarStr = "ENVIAR\u00A0A\u00A0VENTA";
                    f3._BuscarAutomatico = true;
                    f3._Texto = texto;
                    f3.ShowDialog();
                    RemoveOwnedForm(f3);
                }
                txtCodigo.Clear();
            }
            cond = claseTemporalv.ListaIdsArticulos.Count > 0;
            if (cond)
            {
                decimal cantidadmaster = 1m;
                int idtalla = 0;
                // Ids are added in the order the article window left them in the list.
                foreach (int id in claseTemporalv.ListaIdsArticulos)
                {
                    ArticuloEncontradoX(cantidadmaster, id, idtalla, ClassAmbVenLoc.PedirPrecioAbierto, ClassAmbVenLoc.PedirCantidadAlBuscar);
                }
                return;
            }
            txtCodigo.Focus();
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
        }
        /// <summary>
        /// Sends a found article down the first matching path, in this order: sizes and colors,
        /// combo group, packages (only when enabled and package rows exist), weighed, plain.
        /// Example: an article that is both weighed and sized takes the size path. Each path fills
        /// the table and passes it to MostrarArticulo.
        /// </summary>
        private void ArticuloEncontradoX(decimal cantidadmaster, int idarticulo, int idtalla, bool pedirpreciomaster, bool pedircantidadmaster)
        {
            DataTable dt = ClassAd.ResetTablaPvArtsEncontrados();
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            bool cond = ClassAtriLoc.Atributos.Contains("tallasycolores");
            if (cond)
            {
                dt = ArticuloEncontradoTalla(idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, cantidadmaster, dt);
                MostrarArticulo(dt);
                return;
            }
            cond = ClassArtLoc.ComboGrupo;
            if (cond)
            {
                dt = ArticuloEncontradoComboGrupo(idarticulo, pedirpreciomaster, pedircantidadmaster, cantidadmaster, dt);
                MostrarArticulo(dt);
                return;
            }
            cond = ClassAmbVenLoc.ActivarArticuloPaquetes;
            if (cond)
            {
                DataTable dtPaq = ClassArtLoc.LeerArticuloPaquetes(idarticulo, _idsuco, 1);
                bool cond2 = ClassAb.DatatableWhithRows(dtPaq);
                if (cond2)
                {
                    dt = ArticuloEncontradoPaquetes(idarticulo, pedirpreciomaster, pedircantidadmaster, dtPaq, dt);
                    MostrarArticulo(dt);
                    return;
                }
            }
            cond = ClassAtriLoc.Atributos.Contains("pesado");
            if (cond)
            {
                dt = ArticuloEncontradoPesado(idarticulo, cantidadmaster, dt);
                MostrarArticulo(dt);
                return;
            }
            // The values go in column order: article, size, ask price, ask quantity, quantity.
            // They must match the layout returned by ResetTablaPvArtsEncontrados.
            dt.Rows.Add(idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, cantidadmaster);
            MostrarArticulo(dt);
        }
    }
}
