/*
 * Turns articles found at the touch point of sale into rows of the temporary ticket detail, and
 * also rebuilds pending-receipt variants, uploads pending receipts to the server, adds comment
 * rows, and runs the cash-register cut and window-closing steps. Article lookup flows from
 * BuscarArticulosManual to ArticuloEncontradoX. ArticuloEncontradoX picks one branch, which
 * appends positional rows (idarticulo, idtalla, pedirprecio, pedircantidad, cantidad) to a table.
 * MostrarArticulo then feeds each row to IngresarDetalleNormalUno and refreshes totals and stock.
 * The methods share form fields: ClassArtLoc and ClassAtriLoc are replaced per article, and
 * _Respuesta, _IdTallaColor and _IdPaquete are reset before a modal window and read back after it
 * closes as that window's answer.
 */
using System;
using System.Net.NetworkInformation;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Xml.Linq;
using System.Linq.Expressions;
using System.Drawing.Printing;
using System.Windows.Forms.VisualStyles;
using System.Net.Sockets;
using System.IO.Ports;
using System.Text.Json;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms.Design.Behavior;
using ZalviVan;
using Telerik.Reporting.Drawing;
using System.Globalization;
using Telerik.Reporting.Processing;


namespace Versatil
{
    public partial class frmPVTouch : Form
    {

        /// <summary>
        /// Rebuilds the variant sub-rows of one pending receipt position in the temporary ticket.
        /// Each variant row gets a new detail id and the next subposition under the same posicion,
        /// so variants stay grouped under their parent line. Values stored with the pending row
        /// (quantities, discounts, exchange rate, wholesale type) are copied as they are. Price and
        /// classification data are re-read from the current article record, and only for variants
        /// whose charge flag is set.
        /// </summary>
        private void CargarReciboPendienteVariantes(int posicion, DataRow[] drvariantes, DataTable dtDetImpuestos)
        {
            // With no variant rows nothing is read or written, so the parent position keeps no
            // sub-rows.
            if (drvariantes.Length == 0)
            {
                return;
            }

            foreach (DataRow dr in drvariantes)
            {
                //Datos Nuevos

                int idtempticdet = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                // The subposition is counted within the given posicion, so two variants of
                // position 5 become 5/1 and 5/2 if the counter starts empty at 1.
                int subposition = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(posicion);

                int iddetv = Convert.ToInt32(dr["detp_idvariante"]);
                int iddetvc = Convert.ToInt32(dr["detp_idvarianteconsin"]);
                int iddetidart = Convert.ToInt32(dr["detp_varidarticulopater"]);
                int iddetidartinv = Convert.ToInt32(dr["detp_varidarticuloinv"]);
                int iddetidartimpu = Convert.ToInt32(dr["detp_varidarticuloimpuestos"]);
                // The same detp_cobrar column is read twice: the integer is passed through to the
                // insert unchanged, and the boolean below decides whether article price and
                // classification data are loaded.
                int iddetartcobrar = Convert.ToInt32(dr["detp_cobrar"]);
                bool iddetiph = Convert.ToBoolean(dr["detp_cobrar"]);
                int idesca = Convert.ToInt32(dr["detp_idescalaprecio"]);
                string ddesc = dr["detp_descripcion"].ToString();
                decimal dcan = Convert.ToDecimal(dr["detp_cantidad"], mexico);
                decimal dcan2 = Convert.ToDecimal(dr["detp_cantidad2"], mexico);
                decimal ddescp = Convert.ToDecimal(dr["detp_descuentoporciento"]);
                int idm2 = Convert.ToInt32(dr["detp_m2"]);
                decimal m2tc = Convert.ToDecimal(dr["detp_tipocambio"], mexico);
                // The operation comes from the current ClassM2Loc state, while the exchange rate
                // on the line above comes from the stored pending row.
                string m2op = ClassM2Loc.Operacion;
                decimal dtotdesc = Convert.ToDecimal(dr["detp_descuento"], mexico);
                decimal dpuntdesc = Convert.ToDecimal(dr["detp_descuentounitario"], mexico);
                decimal dtotdesci = Convert.ToDecimal(dr["detp_descuentoimporte"], mexico);
                decimal dpuntdesci = Convert.ToDecimal(dr["detp_descuentoimporteunitario"], mexico);
                decimal mntdesc = Convert.ToDecimal(dr["detp_descuentom1"], mexico);
                decimal mnpuntdesc = Convert.ToDecimal(dr["detp_descuentounitariom1"], mexico);
                decimal mntdesci = Convert.ToDecimal(dr["detp_descuentoimportem1"], mexico);
                decimal mnpuntdesci = Convert.ToDecimal(dr["detp_descuentoimporteunitariom1"], mexico);
                decimal uptdesc = Convert.ToDecimal(dr["detp_descuentom2"], mexico);
                decimal uppuntdesc = Convert.ToDecimal(dr["detp_descuentounitariom2"], mexico);
                decimal uptdesci = Convert.ToDecimal(dr["detp_descuentoimportem2"], mexico);
                decimal uppuntdesci = Convert.ToDecimal(dr["detp_descuentoimporteunitariom2"], mexico);
                int mayoreo = Convert.ToInt32(dr["detp_tipopreciomayoreo"]);
                int idpendiente = Convert.ToInt32(dr["detp_idtemp"]);

                //Datos Existentes

                //datos art y compuestos de varios

                int iddetcoarid = 0;
                // These defaults are written unchanged for a variant whose charge flag is false:
                // price 0, empty codes and names, and iddetcoarid 0, which is also the article id
                // given to GetSepararEspecial below.
                decimal precio = 0;
                string idmayut = String.Empty;
                string idmayut2 = String.Empty;
                string idmedunv = String.Empty;
                string idclave = String.Empty;
                int iddetcoaridm = 0;
                string dtdcoaridm = String.Empty;
                int iddetclaid = 0;
                string nombre = String.Empty;
                int iddetclaid2 = 0;
                string nombre2 = String.Empty;
                int iddetclaid3 = 0;
                string codigo = String.Empty;
                string codigoalterno = String.Empty;
                string codigobarras = String.Empty;
                decimal margen = 0;
                decimal utilidad = 0;
                int iddetctespe = 0;
                string dcte = String.Empty;
                int iddetimp = 0;
                int idescaladet = 0;
                int ral = 0;
                int envi = 0;
                int esp = 0;
                int del = 0;
                int cte = 0;
                int ltp = 0;
                int ltc = 0;
                int asm = 0;
                int idobjimpu = 0;

                //datos existencias y precios

                int idalm = _idalmacenventa;
                int idaes = _idalmacenespecial;

                //datos antes de la clase

                ValidarExisteArticulo(iddetidart);
                // ClassArtLoc is a form-wide field, so after the loop it holds the article of the
                // last variant processed, not of the parent line.
                ClassArtLoc = new claseArticulosaLocal(iddetidart, _idsuco, 1);

                //***********************************************

                idobjimpu = ClassArtLoc.IdObjetoImpuesto;

                // Only variants marked to be charged take the article's price, units, brand,
                // classifications and codes. The others keep the zero and empty values declared
                // above.
                if (iddetiph)
                {
                    //Define valores para el calculo de la clase

                    iddetcoarid = iddetidart;
                    idescaladet = idesca;

                    //Carga valores adicionales

                    ClassAtriLoc = new claseArticulosAtributosLocal(iddetcoarid);
                    ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescaladet);

                    //Realiza el calclo normal

                    string impuestos = LeerImpuestosPosicionPendiente(idpendiente, dtDetImpuestos);
                    DataTable dtImpuestos = ClassImpueLoc.LeerImpuestosPorIds(impuestos);

                    precio = ClassArtLoc.PrecioM1;
                    idmayut = ClassArtLoc.UmVimpre;
                    idmayut2 = ClassArtLoc.UmVimpre2;
                    idmedunv = ClassArtLoc.UmVclave;
                    idclave = ClassArtLoc.CatClaveProdServ;
                    iddetcoaridm = ClassArtLoc.IdMarca;
                    dtdcoaridm = ClassArtLoc.Marca;
                    iddetclaid = ClassArtLoc.IdCla1;
                    nombre = ClassArtLoc.Cla1;
                    iddetclaid2 = ClassArtLoc.IdCla2;
                    nombre2 = ClassArtLoc.Cla2;
                    iddetclaid3 = ClassArtLoc.IdCla3;
                    codigo = ClassArtLoc.Codigo;
                    codigoalterno = ClassArtLoc.CodigoAlterno;
                    codigobarras = ClassArtLoc.Codigo;
                    // The margin is fixed at 90% of price, rounded to 6 decimals; a price of
                    // 115.50 gives 103.95. GetMargen then receives the price, this margin and the
                    // taxes.
                    margen = Math.Round(precio * 0.9M, 6);
                    utilidad = ClassAb.GetMargen(precio, margen, dtImpuestos);
                    dcte = ClassEscPreLoc.Nombre;
                    envi = ClassArtLoc.EnvaseInt;
                    // esp becomes 1 when the article attributes contain "pesado", and is 0
                    // otherwise.
                    esp = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                }

                //Separar Especial

                decimal cantidad = dcan;
                decimal exalmnue = 0;
                decimal exaesnue = 0;

                // The quantity is split through the two out values, which are passed to the insert
                // next to the sale and special warehouse ids taken above.
                GetSepararEspecial(iddetcoarid, cantidad, out exalmnue, out exaesnue);

                //Guardar Impuestos

                SetImpuestosPosicionPendiente(idtempticdet, idpendiente, dtDetImpuestos);

                //Grabar

                ClassTicTempLoc.IngresarDetalleTempDesc(idtempticdet,
                                                        posicion, subposition, 
                                                        iddetv, iddetvc, 
                                                        iddetidart, iddetidartinv, 
                                                        iddetidartimpu, iddetartcobrar,
                                                        codigo, codigoalterno, codigobarras,
                                                        ddesc, dcan, dcan2,
                                                        iddetcoarid, 
                                                        precio, idmayut, idmayut2, 
                                                        idmedunv, idclave, iddetcoaridm,
                                                        dtdcoaridm, iddetclaid, 
                                                        nombre, iddetclaid2, nombre2,
                                                        iddetclaid3,
                                                        margen, utilidad, 
                                                        ddescp, 
                                                        idm2, m2tc, 
                                                        m2op, 
                                                        dtotdesc, dpuntdesc, 
                                                        dtotdesci, dpuntdesci, 
                                                        mntdesc, mnpuntdesc, 
                                                        mntdesci, mnpuntdesci, 
                                                        uptdesc, uppuntdesc, 
                                                        uptdesci, uppuntdesci,
                                                        iddetctespe, 
                                                        iddetimp, 
                                                        idescaladet, 
                                                        dcte, 
                                                        ral, 
                                                        envi, 
                                                        esp, 
                                                        del, 
                                                        cte, 
                                                        ltp, 
                                                        ltc, 
                                                        asm, 
                                                        idobjimpu, 
                                                        idalm, 
                                                        idaes,
                                                        exalmnue, 
                                                        exaesnue, 
                                                        mayoreo);

                // The row total can only be computed once the detail row exists, so this call must
                // follow the insert. The promotions setting is passed here so the stored variant
                // is totalled like a normal line.
                ClassTicTempLoc.CalcularTotalRenglon(idtempticdet, 
                                                     _idsuco, _idtero, 
                                                     ClassCteLoc.RetenerImpuestos, 
                                                     ClassM2Loc.Operacion, 
                                                     ClassAmbVenLoc.ActivarPromociones);
            }
        }

        /// <summary>
        /// Reprints a pending receipt as a pre-bill copy after a permission check and the print
        /// setting. Setting 1 prints without asking, 2 never prints, and 3 asks the user. Any other
        /// value leaves respuesta false, so nothing prints.
        /// </summary>
        private void ImprimirPrecuenta(int idrecibo, int idterminal, int idusuario, DateTime fecha)
        {
            //Validar Permisos

            if (!ClassAv.Permisos(ClassO.Permisos, "imprimirrecibospendientes", false))
            {
                return;
            }

            //Pregunta Si

            bool respuesta = false;

            switch (ClassAmbVenLoc.ImprimirPreguntarPrecuentas)
            {
                case 1:

                    respuesta = true;

                    break;

                case 2:

                    respuesta = false;

                    break;

                case 3:

                    // The shared answer is cleared before the alert, so a true left over from an
                    // earlier dialog cannot trigger a print.
                    _Respuesta = false;

                    ClassAv.AlertaImpresion("VENTA", "IMPRIMIR PRECUENTA ?", this);

                    respuesta = _Respuesta;

                    break;
            }

            if (!respuesta)
            {
                return;
            }

            //Reinserta valores

            DataTable dtSendT = ClassTicLoc.LeerTicketPendiente(idrecibo, idterminal, ClassAb.Clocal);
            DataTable dtSendD = ClassTicLoc.LeerDetTicPendiente(idrecibo, idterminal, ClassAb.Clocal);

            // Both the header and the detail must have rows; otherwise a warning is shown and
            // nothing is printed.
            if (!ClassAb.DatatableWhithRows(dtSendT, dtSendD))
            {
                ClassAv.Alerta(TipoAlerta.Warning, "RECIBOS", "RECIBO NO LEIDO");
                return;
            }

            ClassImpri.ImprimirTicketPendienteCopia(idrecibo, dtSendT, dtSendD);

        }

        /// <summary>
        /// Uploads one pending receipt from the local database to the server and marks it as sent
        /// locally. It returns true only when the rows can be read back from the server and the
        /// local flag is updated. Every earlier failure returns false, and most failures show a
        /// warning, so the local receipt stays unsent and can be sent again.
        /// </summary>
        private bool EnviarPendiente(int idrecibo, int idterminal)
        {
            //Localiza Dts

            DataTable dtSendT = ClassTicLoc.LeerTicketPendiente(idrecibo, idterminal, ClassAb.Clocal);
            DataTable dtSendD = ClassTicLoc.LeerDetTicPendiente(idrecibo, idterminal, ClassAb.Clocal);
            DataTable dtSendDIM = ClassTicLoc.LeerTicPenImpuestos(idrecibo, idterminal, ClassAb.Clocal);

            // Header, detail and detail taxes must all have rows locally before anything is sent.
            if (!ClassAb.DatatableWhithRows(dtSendT, dtSendD, dtSendDIM))
            {
                ClassAv.Alerta(TipoAlerta.Warning, "RECIBOS", "RECIBO NO LEIDO");
                return false;
            }

            //Actualiza estado

            if (!ClassC.NubeActualizadaServidor(true))
            {
                return false;
            }

            //Inicia transaccion

            StringBuilder query = new StringBuilder();

            // The delete for this receipt and terminal is placed first in the script, ahead of the
            // header and detail inserts, so all three statements run as a single call below.
            query.AppendLine(ClassTicLoc.BorrarRecibosPendientesAll(idrecibo, idterminal));
            query.AppendLine(ClassTicLoc.InsertTicketPendienteServer(dtSendT));
            query.AppendLine(ClassTicLoc.InsertDetTicPendiente(dtSendD, dtSendDIM));

            // The procedure name is built from the branch and terminal ids; branch 3 and terminal
            // 2 give "subirpensps3t2".
            string sp = "subirpensps" + _idsuco + "t" + _idtero;

            if (!ClassC.LlamarSp(sp, query.ToString(), "server"))
            {
                ClassAv.Alerta(TipoAlerta.Warning, "RECIBOS", "RECIBO NO ENVIADO");
                return false;
            }

            //Releer Tablas

            dtSendT = ClassTicLoc.LeerTicketPendiente(idrecibo, idterminal, ClassAb.Cservidor);
            dtSendD = ClassTicLoc.LeerDetTicPendiente(idrecibo, idterminal, ClassAb.Cservidor);
            dtSendDIM = ClassTicLoc.LeerTicPenImpuestos(idrecibo, idterminal, ClassAb.Cservidor);

            if (!ClassAb.DatatableWhithRows(dtSendT, dtSendD, dtSendDIM))
            {
                ClassAv.Alerta(TipoAlerta.Warning, "RECIBOS", "RECIBO NO ENVIADO");
                return false;
            }

            //Actualiza Estado Local

            if (!ClassTicLoc.UpdateTicketPendienteEnviado(idrecibo, idterminal, 1, ClassAb.Clocal))
            {
                ClassAv.Alerta(TipoAlerta.Warning, "RECIBOS", "RECIBO NO ENVIADO");
                return false;
            }

            ClassAv.Alerta(TipoAlerta.Success, "RECIBOS", "RECIBO ENVIADO");
            return true;
        }

        /// <summary>
        /// Opens the comments window for the current ticket, but only when a detail cell is
        /// selected. Focus returns to the code box first.
        /// </summary>
        private void MostrarComentarios()
        {
            FocusCodigo();

            //Valida si existe seleccionado

            if (!ClassAb.GridWhithCellsSel(dgvDetalle))
            {
                return;
            }

            //Abre Ventana

            using (frmTicketsComentarios ventana = new frmTicketsComentarios())
            {
                ventana.ShowDialog();
            }
        }

        /// <summary>
        /// Adds a free-text comment under the selected ticket line. Its article id and position are
        /// read from the first selected cell's row, and the text is typed in the keyboard window.
        /// The comment is written only when that window leaves _Respuesta true.
        /// </summary>
        private void IngresarComentarioArticulo()
        {
            FocusCodigo();

            //Valida si existe seleccionado

            if (!ClassAb.GridWhithCellsSel(dgvDetalle))
            {
                return;
            }

            //Toma del grid

            int indice = dgvDetalle.SelectedCells[0].RowIndex;
            int iddetcoarid = Convert.ToInt32(dgvDetalle.Rows[indice].Cells["dgvcIdArticulo"].Value);

            //Leer Posicion

            int posicion = Convert.ToInt32(dgvDetalle.Rows[indice].Cells["dgvcPosicion"].Value);

            //Abre Ventana Teclado

            _Respuesta = false;

            // The keyboard window is owned by this form while it is shown and is released once it
            // closes. It is given this form's name.
            using (frmTecladoComandas ventana = new frmTecladoComandas())
            {
                AddOwnedForm(ventana);

                ventana._Titulo = "COMENTARIOS";
                ventana._Ventana = "frmPVTouch";

                ventana.ShowDialog();

                RemoveOwnedForm(ventana);
            }
            
            if (!_Respuesta)
            {
                return;
            }

            //Enviar Lista

            StringBuilder cadena = new StringBuilder();

            // Blank or whitespace-only lines are dropped, and each kept line is prefixed with
            // three spaces and dots and ends with a line break. For "sin cebolla", "" and "extra
            // queso" this gives two prefixed lines; TrimEnd removes the final break.
            foreach (string linea in _Comentarios)
            {
                if (linea.Trim().Length == 0)
                {
                    continue;
                }

                cadena.AppendFormat("   ...{0}", linea).AppendLine();
            }

            IngresarComentarioBase(iddetcoarid, posicion, cadena.ToString().TrimEnd());
        }

        /// <summary>
        /// Inserts a fixed line of 30 asterisks as a comment row under the selected ticket line,
        /// using the same path as a typed comment.
        /// </summary>
        private void IngresarComentarioSeparador()
        {

            FocusCodigo();

            //Valida si existe seleccionado

            if (!ClassAb.GridWhithCellsSel(dgvDetalle))
            {
                return;
            }

            //Toma del grid

            int indice = dgvDetalle.SelectedCells[0].RowIndex;
            int iddetcoarid = Convert.ToInt32(dgvDetalle.Rows[indice].Cells["dgvcIdArticulo"].Value);

            //Leer Posicion

            int posicion = Convert.ToInt32(dgvDetalle.Rows[indice].Cells["dgvcPosicion"].Value);

            //Send Text

            string cadena = "******************************";

            IngresarComentarioBase(iddetcoarid, posicion, cadena.TrimEnd());
        }

        /// <summary>
        /// Writes a comment as a new detail row under the given position, with the next subposition
        /// and a fresh detail id. The text travels in fstr4, and brand and classifications come
        /// from the article. Most other fields are zero or empty, and the discount values are
        /// fixed. The row's taxes are stored first, then the row is inserted, totalled, and the
        /// ticket totals and selected line are refreshed.
        /// </summary>
        private void IngresarComentarioBase(int idarticulo, int posicion, string comentarios)
        {
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);

            decimal m2tc = 0;
            decimal exalm = 0;
            int fint2 = 0;
            
            int idalm = _idalmacenventa;
            int idaes = _idalmacenespecial;
            // exaes is set from m2tc, which is 0 here, so both stock split values passed to the
            // insert are zero.
            decimal exaes = m2tc;

            decimal fint = 0;
            decimal fintm = 0;
            string fstr = String.Empty;
            string fstr2 = String.Empty;
            string fstr3 = String.Empty;
            string fstr4 = comentarios;
            decimal fstrcan = 0;
            string fstrpath = String.Empty;
            string fstrpe = String.Empty;
            string fstru1 = String.Empty;
            string fstru2 = String.Empty;

            int idmarc = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            decimal desc = -100;
            decimal descper = 1;
            int qsageve = 0;
            // The article's taxes for this branch are saved under the new detail id before the
            // insert, so CalcularTotalRenglon can find them.
            DataTable dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            int idobjeto = ClassArtLoc.IdObjetoImpuesto;

            int m2 = 0;
            decimal m2tc2 = ClassM2Loc.TipoCambio;
            string m2op = ClassM2Loc.Operacion;
            int sipe1 = 0;
            int sipe2 = 0;
            int sap1 = 0;
            int mostp1 = 0;
            int mostp2 = 0;
            int ltp = 0;
            int ltc = 0;
            int pes1 = 0;
            int asm1 = 0;

            int dettempid = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int subposition = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(posicion);

            int idret1 = 0;
            int idret2 = 0;
            int idret3 = 0;
            int idretc2 = 0;
            int idretc3 = 0;
            int nooriginal = 0;

            SetImpuestosPosicion(dettempid, dt);
            // The form's current price scale id and name are used, not a scale from the article.
            ClassTicTempLoc.IngresarDetalleTemp(dettempid, posicion, subposition, idret1, idret2, idret3, idretc2, idretc3, qsageve, fstr, fstr2, fstr3, fstr4, fint, fintm, idarticulo, fstrcan, fstrpath, fstrpe, fstru1, fstru2, idmarc, marca, idcla1, cla1, idcla2, cla2, idcla3, descper, desc, m2, m2tc2, m2op, sipe1, sipe2, _idescalaprecio, _escalaprecio, sap1, ltc, mostp1, pes1, asm1, mostp2, ltp, fint2, idobjeto, idalm, idaes, exaes, exalm, nooriginal);
            // Unlike the variant path, no promotions setting is passed when totalling a comment
            // row.
            ClassTicTempLoc.CalcularTotalRenglon(dettempid, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            CalcularTotales();
            SeleccionarRenglon();
        }

        /// <summary>
        /// When the sale setting requires it and no X cut is open for the current Z cut (id 0),
        /// shows the cash-opening window and refreshes the opening display. The Z and X cut ids are
        /// then read again in every case, so the form fields reflect any cut the window opened.
        /// </summary>
        private void PedirAperturaDeCaja()
        {
            //Pedir Apertura de caja
           
            if (ClassAmbVenLoc.PedirAperturaDeCaja)
            {
                int idcz = ClassOf.ActualCorteZ(1);
                int idcx = ClassCxLoc.CorteXIdAbierto(idcz);

                if (idcx == 0)
                {
                    using (frmEditarAperturaCaja ventana = new frmEditarAperturaCaja())
                    {
                        ventana.ShowDialog();
                    }

                    RefreshAperturaDeCaja();
                }
            }

            //Public dates

            _idcz = ClassOf.ActualCorteZ(1);
            _idcx = ClassCxLoc.CorteXIdAbierto(_idcz);
        }

        /// <summary>
        /// Always shows the cash-opening window, passing the currently open X cut id, which is 0 if
        /// none is open. The cut ids are re-read afterwards before the opening display is
        /// refreshed.
        /// </summary>
        private void PedirAperturaDeCajaManual()
        {
            //Localiza idx

            int idcz = ClassOf.ActualCorteZ(1);
            int idcx = ClassCxLoc.CorteXIdAbierto(idcz);

            using (frmEditarAperturaCaja ventana = new frmEditarAperturaCaja())
            {
                ventana._IdCorteX = idcx;
                ventana.ShowDialog();
            }

            //PublicDates

            _idcz = ClassOf.ActualCorteZ(1);
            _idcx = ClassCxLoc.CorteXIdAbierto(_idcz);

            RefreshAperturaDeCaja();
        }

        /// <summary>
        /// Focuses and selects the number box when customer numbers are enabled or a customer
        /// credit value above 0 is set. Otherwise it clears and focuses the code box.
        /// </summary>
        private void FocusNumeroCodigo()
        {
            if ((ClassAmbVenLoc.CteHabilNum || ClassAmbVenLoc.ValorCteCred > 0))
            {
                txtNumero.Focus();
                txtNumero.SelectionStart = txtNumero.Text.Length;
                txtNumero.SelectAll();
                return;
            }

            FocusCodigo();
        }

        /// <summary>
        /// Clearing before focusing discards any partly typed code, so every caller that returns
        /// focus this way starts the next scan empty.
        /// </summary>
        private void FocusCodigo()
        {
            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /// <summary>
        /// The X, Z and detailed cut history windows all depend on the same "corteshistorial"
        /// permission and open modally.
        /// </summary>
        private void CortesX()
        {
            if (!ClassAv.Permisos(ClassO.Permisos, "corteshistorial"))
            {
                return;
            }

            using (frmCortesX ventana = new frmCortesX())
            {
                ventana.ShowDialog();
            }
        }

        private void CortesZ()
        {
            if (!ClassAv.Permisos(ClassO.Permisos, "corteshistorial"))
            {
                return;
            }

            using (frmCortesZ ventana = new frmCortesZ())
            {
                ventana.ShowDialog();
            }
        }

        private void CortesP()
        {
            if (!ClassAv.Permisos(ClassO.Permisos, "corteshistorial"))
            {
                return;
            }

            // The detailed cuts window is opened with cut type "p".
            using (frmCortesDetalladoZX ventana = new frmCortesDetalladoZX())
            {
                ventana._TipoCorte = "p";
                ventana.ShowDialog();
            }
        }

        private void CortesDeCaja()
        {
            // Focus is moved before the permission check, so it changes even when access is
            // refused.
            FocusNumeroCodigo();

            if (!ClassAv.Permisos(ClassO.Permisos, "corteshistorial"))
            {
                return;
            }

            using (frmCortes ventana = new frmCortes())
            {
                ventana.ShowDialog();
            }
        }

        /// <summary>
        /// Closes the Z cut. A user without the "corteszprocesar" permission must pass password
        /// authentication, then everyone confirms. The loader window runs the close with
        /// first-print set, and CerrarCorteBase then decides whether the window or the program
        /// closes. _Respuesta is cleared before each dialog so that only the current answer counts.
        /// </summary>
        private void CerrarCorteZ()
        {
            bool respuesta = false;

            if (!ClassAv.Permisos(ClassO.Permisos, "corteszprocesar", false))
            {
                _Respuesta = false;

                ClassAv.Autenticar("INGRESAR CONTRASEÑA", 
                                   "corteszprocesar", 
                                   "buscarpermiso", 
                                   false, 
                                   this);

                if (!_Respuesta)
                {
                    return;
                }
            }

            _Respuesta = false;

            ClassAv.Alerta(TipoAlerta.Questionable, "CORTES", "DESEA CONTINUAR ?", this);

            respuesta = _Respuesta;

            if (!respuesta)
            {
                return;
            }

            using (frmLoaderCerrarCorte loader = new frmLoaderCerrarCorte())
            {
                loader._TipoCorte = "z";
                loader._PrimeraImpresion = true;
                loader._Mensaje = "CERRANDO CORTE Z";
                loader.ShowDialog();
            }

            CerrarCorteBase("z");
        }

        /// <summary>
        /// Same sequence as the Z close, using the "cortesxprocesar" permission and cut type "x".
        /// </summary>
        private void CerrarCorteX()
        {
            bool respuesta = false;

            if (!ClassAv.Permisos(ClassO.Permisos, "cortesxprocesar", false))
            {
                _Respuesta = false;

                ClassAv.Autenticar("INGRESAR CONTRASEÑA",
                                   "cortesxprocesar",
                                   "buscarpermiso",
                                   false,
                                   this);

                if (!_Respuesta)
                {
                    return;
                }
            }

            _Respuesta = false;

            ClassAv.Alerta(TipoAlerta.Questionable, "CORTES", "DESEA CONTINUAR ?", this);

            respuesta = _Respuesta;

            if (!respuesta)
            {
                return;
            }

            using (frmLoaderCerrarCorte loader = new frmLoaderCerrarCorte())
            {
                loader._TipoCorte = "x";
                loader._PrimeraImpresion = true;
                loader._Mensaje = "CERRANDO CORTE X";
                loader.ShowDialog();
            }

            CerrarCorteBase("x");
        }

        /// <summary>
        /// Reads the two close-after-cut options for the given type; any type other than "z" or "x"
        /// leaves both false and does nothing. When the program-close option is set, the temporary
        /// data is reset before every instance is killed. The window-close step runs only if the
        /// process is still alive after that.
        /// </summary>
        private void CerrarCorteBase(string tipo)
        {
            bool vc = false;
            bool vv = false;

            switch (tipo)
            {
                case "z":

                    vc = ClassO.CerrarVentanaZ;
                    vv = ClassO.CerrarVersatilZ;

                    break;

                case "x":

                    vc = ClassO.CerrarVentanaX;
                    vv = ClassO.CerrarVersatilX;

                    break;
            }

            if (vv)
            {
                ResetVentanaBase();
                ClassAb.KillVersatilAll();
            }

            if (vc)
            {
                CerrarVentanaBase();
            }
        }

        /// <summary>
        /// Closing is skipped entirely while the bank PIN flag is set.
        /// </summary>
        private void CerrarVersatil()
        {
            if (!ClassO.PinBancario)
            {
                CerrarVersatilBase();
            }
        }

        /// <summary>
        /// Closes the sale window, guarding a ticket that has selected lines. respuesta starts
        /// true, so with nothing selected the window closes without questions. With a selection,
        /// the user must confirm, and a user without "quitararticuloscapturados" must also pass
        /// administrator authentication. Each step calls GridWhithCellsSel again rather than
        /// storing its result.
        /// </summary>
        private void CerrarVersatilBase()
        {
            bool respuesta = true;
            bool revisarpermiso = false;
            
            //Focus Venta

            txtCodigo.Focus();

            //Pedir Confirmacion

            if (ClassAb.GridWhithCellsSel(dgvDetalle))
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Questionable, "VERSATIL", "DESEA CERRAR VERSATIL ?", this);
                respuesta = _Respuesta;
            }

            //Pedir Autenticacion

            if (ClassAb.GridWhithCellsSel(dgvDetalle))
            {
                // True means the user already holds the permission, which skips the authentication
                // below.
                revisarpermiso = ClassAv.Permisos(ClassO.Permisos, "quitararticuloscapturados");
            }

            // A user without the permission must pass authentication once the close is confirmed.
            if (ClassAb.GridWhithCellsSel(dgvDetalle) & respuesta & !revisarpermiso)
            {
                _Respuesta = false;
                ClassAv.Autenticar("ADMINISTRADOR", "quitararticuloscapturados", "buscarpermiso", false, this);
                respuesta = _Respuesta;
            }

            //Cerra Ventana
            
            if (respuesta)
            {
                CerrarVentanaBase();
            }
        }

        /// <summary>
        /// The temporary ticket tables are reset before the form closes, so no line captured in
        /// this session is left behind.
        /// </summary>
        private void CerrarVentanaBase()
        {
            //Recetear la ventana

            ResetVentanaBase();

            //Cerrar Ventana

            this.Close();
        }

        /// <summary>
        /// The grid is unbound first, before the images are closed and the temporary tables of this
        /// branch and terminal are emptied.
        /// </summary>
        private void ResetVentanaBase()
        {
            //Limpia Tablas

            dgvDetalle.DataSource = null;

            CerrarImagenes();

            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
        }

        /// <summary>
        /// Opens the article search window and sends each chosen article to the sale with quantity
        /// 1 and no size, so size articles still prompt for one. When validar is true, the articles
        /// setting decides whether the window opens; otherwise it always opens. The shared id list
        /// is cleared first so ids from an earlier search are not added again.
        /// </summary>
        private void BuscarArticulosManual(string texto, bool validar)
        {
            claseTemporalv.ListaIdsArticulos.Clear();

            bool abrirventana = true;

            if (validar)
            {
                abrirventana = ClassAmbArtLoc.AbrirVentanaEnPv;
            }

            if (abrirventana)
            {
                using (frmArticulos ventana = new frmArticulos())
                {
                    AddOwnedForm(ventana);

                    ventana._Seleccionar = true;
                    // The no-break spaces keep the three words of the button label on one line.
                    ventana._SeleccionarStr = "ENVIAR\u00A0A\u00A0VENTA";
                    ventana._BuscarAutomatico = true;
                    ventana._Texto = texto;

                    ventana.ShowDialog();

                    RemoveOwnedForm(ventana);
                }

                txtCodigo.Clear();
            }

            //Funcion Principal

            if (claseTemporalv.ListaIdsArticulos.Count > 0)
            {
                decimal cantidadmaster = 1;
                int idtalla = 0;

                foreach (int idarticulo in claseTemporalv.ListaIdsArticulos)
                {
                    ArticuloEncontradoX(cantidadmaster,
                                        idarticulo,
                                        idtalla,
                                        ClassAmbVenLoc.PedirPrecioAbierto,
                                        ClassAmbVenLoc.PedirCantidadAlBuscar);
                }

            }
            else
            {
                txtCodigo.Focus();
                txtCodigo.SelectionStart = txtCodigo.Text.Length;
            }
        }

        /// <summary>
        /// Chooses how a found article enters the sale. The first matching case wins, in this
        /// order: sizes and colors, combo group, packages (only when enabled and the article has
        /// package rows), weighed, then plain. An article with both "tallasycolores" and "pesado"
        /// therefore only gets the size prompt. Each branch fills the table, whose positional
        /// columns must match the names read in MostrarArticulo.
        /// </summary>
        private void ArticuloEncontradoX(decimal cantidadmaster, int idarticulo, int idtalla, bool pedirpreciomaster, bool pedircantidadmaster)
        {
            DataTable dt = ClassAd.ResetTablaPvArtsEncontrados();

            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);

            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            bool coltal = ClassAtriLoc.Atributos.Contains("tallasycolores");
            if (coltal)
            {
                dt = ArticuloEncontradoTalla(idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, cantidadmaster, dt);
                MostrarArticulo(dt);
                return;
            }

            if (ClassArtLoc.ComboGrupo)
            {
                dt = ArticuloEncontradoComboGrupo(idarticulo, pedirpreciomaster, pedircantidadmaster, cantidadmaster, dt);
                MostrarArticulo(dt);
                return;
            }

            if (ClassAmbVenLoc.ActivarArticuloPaquetes)
            {
                DataTable dtpaqs = ClassArtLoc.LeerArticuloPaquetes(idarticulo, _idsuco, 1);

                if (ClassAb.DatatableWhithRows(dtpaqs))
                {
                    dt = ArticuloEncontradoPaquetes(idarticulo, pedirpreciomaster, pedircantidadmaster, dtpaqs, dt);
                    MostrarArticulo(dt);
                    return;
                }
            }

            if (ClassAtriLoc.Atributos.Contains("pesado"))
            {
                dt = ArticuloEncontradoPesado(idarticulo, cantidadmaster, dt);
                MostrarArticulo(dt);
                return;
            }

            dt.Rows.Add(idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, cantidadmaster);

            MostrarArticulo(dt);
        }

        /// <summary>
        /// Adds one row for a size-and-color article. A size id of 0 opens the size picker, and a
        /// result that is not above 0 (a cancel) returns the table unchanged, so nothing is added.
        /// A size id above 0 skips the picker.
        /// </summary>
        private DataTable ArticuloEncontradoTalla(int idarticulo, int idtalla, bool pedirpreciomaster, bool pedircantidadmaster, decimal cantidadmaster, DataTable dt)
        {
            //Pedir Talla

            if (idtalla == 0)
            {
                _IdTallaColor = 0;

                using (frmTallasSeleccionar ventana = new frmTallasSeleccionar())
                {
                    AddOwnedForm(ventana);

                    ventana._Ventana = "frmPVTouch";
                    ventana._IdArticulo = idarticulo;

                    ventana.ShowDialog();

                    RemoveOwnedForm(ventana);
                }

                idtalla = _IdTallaColor;

                if (!(idtalla > 0))
                {
                    return dt;
                }
            }

            //Mandar Informacion

            dt.Rows.Add(idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, cantidadmaster);

            return dt;
        }

        /// <summary>
        /// Expands a combo group into its component articles. Each component gets the master
        /// quantity times its own quantity, rounded to 3 decimals; master 2 with component 0.75
        /// gives 1.500. Size components go through the size prompt with the master's ask flags.
        /// Other components are added with both ask flags false. An empty group adds nothing.
        /// </summary>
        private DataTable ArticuloEncontradoComboGrupo(int idarticulo, bool pedirpreciomaster, bool pedircantidadmaster, decimal cantidadmaster, DataTable dt)
        {
            DataTable dtcomgrupo = ClassArtCombLoc.LeerComboGrupo(idarticulo);

            if (ClassAb.DatatableWhithRows(dtcomgrupo))
            {
                foreach (DataRow dr in dtcomgrupo.Rows)
                {
                    int idarticuloc = Convert.ToInt32(dr["com_idarticulo"]);
                    decimal cantidad = Convert.ToDecimal(dr["com_cantidad"]);
                    decimal cantidaddesglose = Math.Round(cantidadmaster * cantidad, 3);
                    int idtallac = 0; 

                    // ClassAtriLoc is replaced per component, so after the loop it holds the last
                    // component's attributes.
                    ClassAtriLoc = new claseArticulosAtributosLocal(idarticuloc);
                    bool coltal = ClassAtriLoc.Atributos.Contains("tallasycolores");
                    if (coltal)
                    {
                        dt = ArticuloEncontradoTalla(idarticuloc, idtallac, pedirpreciomaster, pedircantidadmaster, cantidaddesglose, dt);
                        continue;
                    }

                    dt.Rows.Add(idarticuloc, idtallac, false, false, cantidaddesglose);
                }
            }

            return dt;
        }

        /// <summary>
        /// Lets the user pick one package of the article. When confirmed, the chosen package id,
        /// not the article id, is added as a row with quantity 1. A cancel leaves the table
        /// unchanged.
        /// </summary>
        private DataTable ArticuloEncontradoPaquetes(int idarticulo, bool pedirpreciomaster, bool pedircantidadmaster, DataTable dtpaqs, DataTable dt)
        {
            //Jalar seleccion de paquete

            int idtalla = 0;
            decimal cantpaquetes = 1;

            _Respuesta = false;
            _IdPaquete = 0;

            using (frmArticulosPaquetesSel ventana = new frmArticulosPaquetesSel())
            {
                AddOwnedForm(ventana);

                ventana._IdArticulo = idarticulo;
                ventana._DtPaquetes = dtpaqs;
                ventana._Ventana = "frmPVTouch";

                ventana.ShowDialog();

                RemoveOwnedForm(ventana);
            }

            if (_Respuesta)
            {
                dt.Rows.Add(_IdPaquete, idtalla, pedirpreciomaster, pedircantidadmaster, cantpaquetes);
            }

            return dt;
        }

        /// <summary>
        /// For weighed articles with a scale configured (id above 0), the weight is read from the
        /// scale. A reading of 0 is treated as no reading, so the passed quantity is used and the
        /// user is asked for one. A positive weight becomes the quantity without asking. With no
        /// scale the quantity is always asked for.
        /// </summary>
        private DataTable ArticuloEncontradoPesado(int idarticulo, decimal cantidad, DataTable dt)
        {
            int idtalla = 0;

            if (_idbascula > 0)
            {
                decimal peso = ClassBasLoc.LeerPeso3times(_idbascula);
                bool pedircantidad = peso == 0 ? true : false;
                decimal cantidadfinal = (peso > 0) ? peso : cantidad;

                dt.Rows.Add(idarticulo, idtalla, false, pedircantidad, cantidadfinal);
            }
            else
            {
                dt.Rows.Add(idarticulo, idtalla, false, true, cantidad);
            }

            return dt;
        }

        /// <summary>
        /// Enters each prepared row through IngresarDetalleNormalUno, then refreshes totals and
        /// stock and clears the code box. These final steps also run for an empty table, for
        /// example after a cancelled size or package prompt.
        /// </summary>
        private void MostrarArticulo(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["idarticulo"]);
                int idtalla = Convert.ToInt32(dr["idtalla"]);
                bool pedirprecio = Convert.ToBoolean(dr["pedirprecio"]);
                bool pedircantidad = Convert.ToBoolean(dr["pedircantidad"]);
                decimal cantidad = Convert.ToDecimal(dr["cantidad"]);

                IngresarDetalleNormalUno(idarticulo, idtalla, pedirprecio, pedircantidad, cantidad);
            }

            //Funciones Extra

            Totales(-1);
            CargarExistencias("validar");

            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /// <summary>
        /// The quantity starts entirely in cantidad1. When the uninvoiced-purchases inventory
        /// option is on, GetCantidadEspecial may move part of it between cantidad1 and cantidad2,
        /// based on the stock of the special warehouse. The original quantity and both parts are
        /// passed on.
        /// </summary>
        private void IngresarDetalleNormalUno(int idarticulo, int idtalla, bool pedirprecio, bool pedircantidad, decimal cantidad)
        {
            decimal cantidad1 = cantidad;
            decimal cantidad2 = 0;

            //Preparar Valores Especiales

            if (ClassAmbArtLoc.InventarioComprasNoFacturadas)
            {
                decimal existencia = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, existencia, ref cantidad1, ref cantidad2);
            }

            //Preparar Seccion

            IngresarDetalleNormalSingle(idarticulo, idtalla, pedirprecio, pedircantidad, cantidad, _idalmacenventa, _idalmacenespecial, cantidad1, cantidad2);
        }
    }
}
