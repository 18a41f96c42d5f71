/*
 * Loads and edits the concept lines of a credit-note (nota de crédito) CFDI form: the currencies,
 * the catalog combos, the folios, the receptor and the concepts themselves. Concepts come from
 * three sources: articles picked in a dialog, a single consumption article that stands in for the
 * whole amount, or lines copied from recibos (tickets) picked in a dialog. Each source writes rows
 * through ClassS.InsertConceptosCfdi under a fresh temporary id from LeerSiguienteIdTempDet. Each
 * row then gets taxes through SetImpuestosPosicion or SetImpuestosPosicionRecibo, and its totals
 * through TotalRenglon or TotalRenglones. The currency flag _MonedaMaster, the branch and terminal
 * ids and the selected client are form fields shared by all these steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCfdiNotaCredito : Form
    {
        /// <summary>
        /// Rebuilds both currency objects from the ids their current instances report. ClassM1Loc
        /// and ClassM2Loc must therefore already be set before this runs. The exchange rate shown
        /// is the one of the second currency, formatted with two to four decimals (for example 17.5
        /// shows as 17.50).
        /// </summary>
        private void CargarMonedas()
        {
            int _idm1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(_idm1);

            int _idm2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(_idm2);

            _tipocambio = ClassM2Loc.TipoCambio;

            txtTipoDeCambio.Text = _tipocambio.ToString("##0.00##");
        }

        /// <summary>
        /// Switches the sale currency and recalculates every line, showing a wait cursor meanwhile.
        /// </summary>
        private void CambiarMonedas()
        {
            Cursor = Cursors.WaitCursor;
            // The toggle has to run before TotalRenglones, because the recalculation reads the
            // newly chosen sale currency.
            CambiarMonedasTerminar();
            TotalRenglones();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Toggles _MonedaMaster. When it is true the sale currency is currency one, with green
        /// styling; when it is false it is currency two, with blue styling. Each call flips the
        /// state, so calling it twice returns to the starting currency. The id, description, SAT
        /// key, icon and symbol of the sale currency are taken from the matching currency object.
        /// </summary>
        private void CambiarMonedasTerminar()
        {
            if (_MonedaMaster)
            {
                _MonedaMaster = false;
                _idmonedadeventa = ClassM2Loc.IdMoneda;
                _monedadeventa = ClassM2Loc.Descripcion;
                _monedaclave = ClassM2Loc.ClaveSat;
                pbMoneda.Image = ClassM2Loc.Icono;
                lblMoneda.Text = ClassM2Loc.Simbolo;
                lblTotalM1.ForeColor = Color.Navy;
                lblTotalM1.BackColor = Color.LightBlue;
                panel9.BackColor = Color.LightBlue;
                txtTotalM1.BackColor = Color.SteelBlue;
            }
            else
            {
                _MonedaMaster = true;
                _idmonedadeventa = ClassM1Loc.IdMoneda;
                _monedadeventa = ClassM1Loc.Descripcion;
                _monedaclave = ClassM1Loc.ClaveSat;
                pbMoneda.Image = ClassM1Loc.Icono;
                lblMoneda.Text = ClassM1Loc.Simbolo;
                lblTotalM1.ForeColor = Color.DarkGreen;
                lblTotalM1.BackColor = Color.FromArgb(223, 240, 216);
                panel9.BackColor = Color.FromArgb(223, 240, 216);
                txtTotalM1.BackColor = Color.MediumSeaGreen;
            }
        }

        /// <summary>
        /// Folios are loaded first. The four payment and usage combos are then bound to their
        /// formatted catalogs, and each starts on its first entry.
        /// </summary>
        private void LlenarCombos()
        {
            CargarFolios();

            // DisplayMember and ValueMember are set before DataSource, so the binding uses these
            // columns from the start and SelectedValue later matches cat_id.
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassForLoc.LeerFormasDePagoCfdisFormateadas();
            cbFormaPago.SelectedIndex = 0;

            cbMetodoPago.DisplayMember = "cat_descripcion";
            cbMetodoPago.ValueMember = "cat_id";
            cbMetodoPago.DataSource = ClassMetLoc.LeerMetodoDePagoFormateados();
            cbMetodoPago.SelectedIndex = 0;

            cbUsoCFDI.DisplayMember = "cat_descripcion";
            cbUsoCFDI.ValueMember = "cat_id";
            cbUsoCFDI.DataSource = ClassUsos.LeerUsoCfdiFormateados();
            cbUsoCFDI.SelectedIndex = 0;

            cbExportacion.DisplayMember = "cat_descripcion";
            cbExportacion.ValueMember = "cat_id";
            cbExportacion.DataSource = ClassExportacion.LeerCatalogoFormateado();
            cbExportacion.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the folios of the current branch (_idsuco) for the value 3 and binds them to
        /// cbFolio. If no rows come back, the user is warned and the form is closed.
        /// </summary>
        private void CargarFolios()
        {
            DataTable _Dtfolios = ClassFoliosSuc.LeerFoliosDeSuc(_idsuco, 3);
            bool _t = ClassAb.DatatableWhithRows(_Dtfolios);

            if (_t)
            {
                cbFolio.DisplayMember = "cfd_folios";
                cbFolio.ValueMember = "cfd_id";
                cbFolio.DataSource = _Dtfolios;
                cbFolio.SelectedIndex = 0;
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Informativo, "FOLIOS", "FOLIOS NO ENCONTRADOS. VALIDAR CONEXION A INTERNET.");
                Close();
            }
        }

        /// <summary>
        /// Reloads the office settings with ClassO(1), takes its branch and terminal ids into
        /// _idsuco and _idtero, and reloads the folios for that branch.
        /// </summary>
        private void CargarSucursal()
        {
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            CargarFolios();
        }

        /// <summary>
        /// Clears the receptor, then opens the client list in selection mode. The result is read
        /// from claseTemporalv after the dialog closes. If nothing was selected, the receptor stays
        /// cleared.
        /// </summary>
        private void SeleccionarCliente()
        {
            LimpiarReceptor();

            using (var _f = new frmClientes())
            {
                _f._Seleccionar = true;
                _f.ShowDialog();
            }

            // The chosen client's default payment form, payment method, CFDI use, reference and
            // conditions replace whatever the combos held.
            if (claseTemporalv.Seleccionado)
            {
                IdClienteMaster = claseTemporalv.IdCliente;
                _iddireccionmaster = ClassCteDirLoc.LeerIdFacturar(IdClienteMaster);
                ClassCteLoc = new claseClientesaLocal(IdClienteMaster);

                // With a billing address (id > 0) the full address is loaded, and that call also
                // sets the receptor button text. Without one, only the client name goes on the
                // button.
                if (_iddireccionmaster > 0) { CargarDireccion(_iddireccionmaster); }
                else { btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre; }

                txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;
                cbFormaPago.SelectedValue = ClassCteLoc.IdFormaPago;
                cbMetodoPago.SelectedValue = ClassCteLoc.IdMetodoPago;
                cbUsoCFDI.SelectedValue = ClassCteLoc.IdUsoCfdi;
                txtReferencia.Text = ClassCteLoc.Referencia;
                txtCondiciones.Text = ClassCteLoc.Condiciones;
            }
        }

        /// <summary>
        /// Loads the address and then its own client, so ClassCteLoc ends up pointing at the client
        /// of that address. It fills the business name and regime, and builds a one-line address
        /// text.
        /// </summary>
        private void CargarDireccion(int iddireccion)
        {
            ClassCteDirLoc = new claseClientesDireccionesLocal(iddireccion);
            ClassCteLoc = new claseClientesaLocal(ClassCteDirLoc.IdCliente);
            btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
            RazonClienteMaster = ClassCteDirLoc.RazonSocial;
            txtRazonSocialReceptor.Text = ClassCteDirLoc.RazonSocial;
            CargarRegimenReceptor(ClassCteDirLoc.IdRegimen);

            string _tel = string.Empty;

            // Blank-only values are skipped, but non-blank values are appended untrimmed. With no
            // telephone but a cell number, _tel starts with a space.
            if (ClassCteLoc.Telefono.Trim().Length > 0) { _tel = ClassCteLoc.Telefono; }
            if (ClassCteLoc.Celular.Trim().Length > 0) { _tel = _tel + " " + ClassCteLoc.Celular; }

            string _cp = string.Empty;

            // The postal code is added with a " CP" prefix only when it is not blank.
            if (ClassCteDirLoc.CP.Trim().Length > 0) { _cp = " CP" + ClassCteDirLoc.CP; }

            // Parts are joined with single spaces whether or not each one is empty, so missing
            // interior numbers leave double spaces.
            string _direccion = ClassCteDirLoc.Calle + " " + ClassCteDirLoc.Numext + " " + ClassCteDirLoc.Numint + " " + ClassCteDirLoc.Colonia + " " + ClassCteDirLoc.Municipio + _cp + " " + _tel;
            txtDireccionReceptor.Text = _direccion;
        }

        /// <summary>
        /// Opens the article list in selection mode. For each selected id it inserts one concept
        /// with quantity 1, then lets the tax and row-total routines fill in the amounts. The grid
        /// and totals are refreshed once, after all rows are inserted.
        /// </summary>
        private void SeleccionarArticulos()
        {
            using (var _f = new frmArticulos())
            {
                _f._Seleccionar = true;
                _f._SeleccionarStr = "ENVIAR\u00A0A\u00A0NOTA";
                _f.ShowDialog();
            }

            bool _t = claseTemporalv.Seleccionado;

            // A cancelled dialog leaves the concepts untouched.
            if (!_t){ return; }

            foreach (int _idArt in claseTemporalv.ListaIdsArticulos)
            {
                // The article is loaded for the current branch. Its first price (PrecioM1) becomes
                // both price fields of the new row.
                ClassArtLoc = new claseArticulosaLocal(_idArt, _idsuco, 1, true);

                decimal _PrePub = ClassArtLoc.PrecioM1;
                decimal _Pre = ClassArtLoc.PrecioM1;
                decimal _CantT = 1;                                    
                string _cantdec1 = "1";                               
                string _cantdec2 = "1";                              
                string _codart = ClassArtLoc.Codigo;
                string _codaltart = ClassArtLoc.CodigoAlterno;
                string _descart = ClassArtLoc.Nombre;                    
                string _claveprico = ClassArtLoc.CatClaveProdServ;
                string _claveun = ClassArtLoc.UmVclave;                   
                int _idobji = ClassArtLoc.IdObjetoImpuesto;
                string _desobji = _catobjimpuesto[_idobji];
                string _Umvimpre1 = ClassArtLoc.UmVimpre;                 
                string _Umvimpre2 = ClassArtLoc.UmVimpre2;               
                decimal _costo1 = ClassArtLoc.CostoUnidadM1;             
                // Amount, discount and tax fields start at zero. SetImpuestosPosicion and
                // TotalRenglon below compute them for this row.
                decimal _costo2 = 1;                                    
                decimal _margen = ClassArtLoc.Margen;                       
                decimal _DesPorct = 0;                                 
                decimal _PrePuM1 = _PrePub;                         
                decimal _PrePuM2 = _Pre;                             
                decimal _ImPlaM1 = 0;                                  
                decimal _ImPlaM2 = 0;                                 
                decimal _PreM1 = 0;                                    
                decimal _PreM2 = 0;                                     
                decimal _ImM1 = 0;                                   
                decimal _ImM2 = 0;                                  
                decimal _DesM1 = 0;                                  
                decimal _DesM2 = 0;                                  
                decimal _DesImM1 = 0;                                   
                decimal _DesImM2 = 0;                                    
                decimal _ImpuM1IVA = 0;                              
                decimal _ImpuM1IEPS = 0;                                 
                decimal _RetM1ISR = 0;                                 
                decimal _RetM1IVA = 0;                                
                int _IdArt = _idArt;                                  
                // Ticket, branch and terminal ids of zero mark a row added by hand.
                // ListaTicketsFacturados skips rows whose ticket id is 0.
                int _IdTicket = 0;                                   
                int _IdSuco = 0;                                     
                int _IdTero = 0;                                    
                // Each row gets its own temporary id. The same id is passed as the auxiliary id
                // and is later used to address the row for taxes and totals.
                int _IdTemp = ClassS.LeerSiguienteIdTempDet();                           
                int _IdTmpAux = _IdTemp;                                 
                string _UmAduanaClave = ClassArtLoc.UmAduanaClave;      
                string _FraccionAranelaria = ClassArtLoc.CatFraccionArancelaria;   
                // Customs quantity is quantity times the article's customs factor, rounded to 3
                // decimals. With quantity 1 and a factor of 2.5 it is 2.500.
                decimal _CantidadAduana = Math.Round(_CantT * ClassArtLoc.CantidadAduana, 3);         
                decimal _CantidadAduanaPadre = 0;                                
                decimal _PesoTotalGrs = 0;                                       
                                                                        
                string _AuxQr = string.Empty;
                string _AuxLogFac = string.Empty;
                string _AuxRangeAntes = string.Empty;
                string _AuxRangePost = string.Empty;

                ClassS.InsertConceptosCfdi(
                    _cantdec1,
                    _cantdec2,
                    _codart,
                    _codaltart,
                    _descart,
                    _claveprico,
                    _claveun,
                    _idobji,
                    _desobji,
                    _Umvimpre1,
                    _Umvimpre2,
                    _costo1,
                    _costo2,
                    _margen,
                    _DesPorct,
                    _PrePuM1,
                    _PrePuM2,
                    _ImPlaM1,
                    _ImPlaM2,
                    _PreM1,
                    _PreM2,
                    _ImM1,
                    _ImM2,
                    _DesM1,
                    _DesM2,
                    _DesImM1,
                    _DesImM2,
                    _ImpuM1IVA,
                    _ImpuM1IEPS,
                    _RetM1ISR,
                    _RetM1IVA,
                    _IdArt,
                    _IdTicket,
                    _IdSuco,
                    _IdTero,
                    _IdTemp,
                    _IdTmpAux,
                    _UmAduanaClave,
                    _FraccionAranelaria,
                    _CantidadAduana,
                    _CantidadAduanaPadre,
                    _PesoTotalGrs,
                    _AuxQr,
                    _AuxLogFac,
                    _AuxRangeAntes,
                    _AuxRangePost
                    );

                // Taxes must be set before TotalRenglon, which totals the row including them.
                SetImpuestosPosicion(_IdTemp, _IdArt);

                TotalRenglon(_IdTemp);
            }

            RefreshGrid();
            CalcularTotales();
            SeleccionarRenglon();
            MostrarArticulos();
        }

        /// <summary>
        /// Replaces every concept with a single line of the consumption article, carrying the
        /// note's current subtotal as cost and its total as price.
        /// </summary>
        private void SeleccionarArticuloConsumo()
        {
            int _idart = ClassAmbRestLoc.IdArticuloConsumo;
            ClassArtLoc = new claseArticulosaLocal(_idart, _idsuco, 1, true);

            // Both figures are parsed from the text boxes with the current culture. They are
            // captured before BorrarConceptos, while they still reflect the concepts being
            // replaced.
            decimal _SubTotal = Convert.ToDecimal(txtSubtotal.Text.Trim());
            decimal _Total = Convert.ToDecimal(txtTotal.Text.Trim());
            decimal _DesPorc = _Total; 
            decimal _DesCant = _Total; 

            BorrarConceptos();

            decimal _CantT = 1;                                    //cantidad
            string _cantdec1 = "1";                               //cantidad1
            string _cantdec2 = "1";                               //cantidad2
            string _codart = ClassArtLoc.Codigo;
            string _codaltart = ClassArtLoc.CodigoAlterno;
            string _descart = ClassArtLoc.Nombre;                  //desccripcion    
            string _claveprico = ClassArtLoc.CatClaveProdServ;
            string _claveun = ClassArtLoc.UmVclave;                //unidad  
            int _idobji = ClassArtLoc.IdObjetoImpuesto;
            string _desobji = _catobjimpuesto[_idobji];
            string _Umvimpre1 = ClassArtLoc.UmVimpre;              //unidad 1           
            string _Umvimpre2 = ClassArtLoc.UmVimpre2;             //unidad 2
            decimal _costo1 = _SubTotal;                         //costoart    
            decimal _costo2 = 1;                                    
            // The margin comes from the article's second classification taxes, with the total as
            // price and the subtotal as cost. For example, a subtotal of 100 and a total of 116
            // pass precio 116 and costo 100 to GetMargen.
            decimal _margen = LeerMargen(ClassArtLoc.IdCla2, _idsuco, _Total, _SubTotal);          
            decimal _DesPorct = 0;                                 //descuentoporcentaje    
            // Both price fields take the note total. In the example above that is 116.
            decimal _PrePuM1 = _DesPorc;                                  
            decimal _PrePuM2 = _DesCant;                                 
            decimal _ImPlaM1 = 0;                                 
            decimal _ImPlaM2 = 0;                                  
            decimal _PreM1 = 0;                                    
            decimal _PreM2 = 0;                                   
            decimal _ImM1 = 0;                                   
            decimal _ImM2 = 0;                                 
            decimal _DesM1 = 0;                                   
            decimal _DesM2 = 0;                                   
            decimal _DesImM1 = 0;                                 
            decimal _DesImM2 = 0;                                
            decimal _ImpuM1IVA = 0;                               
            decimal _ImpuM1IEPS = 0;                              
            decimal _RetM1ISR = 0;                                 
            decimal _RetM1IVA = 0;                             
            int _IdTicket = 0;                                    
            int _IdSuco = 0;                                     
            int _IdTero = 0;                                  
            int _IdTemp = ClassS.LeerSiguienteIdTempDet();                            
            int _IdTmpAux = _IdTemp;                               
            string _UmAduanaClave = ClassArtLoc.UmAduanaClave;   
            string _FraccionAranelaria = ClassArtLoc.CatFraccionArancelaria;    
            decimal _CantidadAduana = Math.Round(_CantT * ClassArtLoc.CantidadAduana, 3);         
            decimal _CantidadAduanaPadre = 0;                     
            decimal _PesoTotalGrs = 0;                           
            string _AuxQr = string.Empty;
            string _AuxLogFac = string.Empty;
            string _AuxRangeAntes = string.Empty;
            string _AuxRangePost = string.Empty;

            ClassS.InsertConceptosCfdi(
                    _cantdec1,
                    _cantdec2,
                    _codart,
                    _codaltart,
                    _descart,
                    _claveprico,
                    _claveun,
                    _idobji,
                    _desobji,
                    _Umvimpre1,
                    _Umvimpre2,
                    _costo1,
                    _costo2,
                    _margen,
                    _DesPorct,
                    _PrePuM1,
                    _PrePuM2,
                    _ImPlaM1,
                    _ImPlaM2,
                    _PreM1,
                    _PreM2,
                    _ImM1,
                    _ImM2,
                    _DesM1,
                    _DesM2,
                    _DesImM1,
                    _DesImM2,
                    _ImpuM1IVA,
                    _ImpuM1IEPS,
                    _RetM1ISR,
                    _RetM1IVA,
                    _idart,
                    _IdTicket,
                    _IdSuco,
                    _IdTero,
                    _IdTemp,
                    _IdTmpAux,
                    _UmAduanaClave,
                    _FraccionAranelaria,
                    _CantidadAduana,
                    _CantidadAduanaPadre,
                    _PesoTotalGrs,
                    _AuxQr,
                    _AuxLogFac,
                    _AuxRangeAntes,
                    _AuxRangePost
                    );

            // As with manual articles, the taxes of the new row are set from the article before
            // the row is totalled.
            SetImpuestosPosicion(_IdTemp, _idart);

            TotalRenglon(_IdTemp);

            RefreshGrid();
            CalcularTotales();
            SeleccionarRenglon();
            MostrarArticulos();
        }

        /// <summary>
        /// Reads the tax rows of the given second classification for the branch, and lets
        /// ClassAb.GetMargen derive the margin from price, cost and those rows.
        /// </summary>
        private decimal LeerMargen(int idcla2, int idsucursal, decimal precio, decimal costo)
        {
            DataTable _dt = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);
            decimal _m = ClassAb.GetMargen(precio, costo, _dt);
            return _m;
        }
        
        /// <summary>
        /// Opens the ticket list in selection mode. The form is registered as owned only while the
        /// dialog is shown.
        /// </summary>
        private void SeleccionarTicket()
        {
            // Both are reset, so unless they are set again while the dialog is open, the method
            // returns early with no recibos.
            _Respuesta = false;
            _ListRecibos = new List<modRecibosIds>();

            using (var _f = new frmTickets())
            {
                AddOwnedForm(_f);
                _f._Seleccionar = true;
                _f._Ventana = "frmEditarCfdiFactura";
                _f.ShowDialog();
                RemoveOwnedForm(_f);
            }

            if (!_Respuesta) { return; }

            // The branch and folios are reloaded before the tickets, since CargarTickets passes
            // _idsuco and _idtero to every recibo query.
            CargarSucursal();
            CargarTickets();
            MostrarArticulos();
        }

        /// <summary>
        /// Takes the header data from the first selected recibo only: client, currency, comments
        /// and payment defaults. It then loads the detail lines of every selected recibo. An empty
        /// selection or a recibo that cannot be read changes nothing.
        /// </summary>
        private void CargarTickets()
        {
            if (_ListRecibos.Count <= 0) { return; }

            int _idR = _ListRecibos[0].IdRecibo;
            int _idS = _ListRecibos[0].IdSucursal;
            int _idT = _ListRecibos[0].IdTerminal;

            DataTable Dt = ClassTicLoc.LeerRecibo(_idS, _idT, _idR, _idsuco, _idtero);

            bool _t = ClassAb.DatatableWhithRows(Dt);
            if (!_t) { return; }

            int _idrecibo = Convert.ToInt32(Dt.Rows[0]["tic_id"]);
            int _idsucursal = Convert.ToInt32(Dt.Rows[0]["tic_idsucursal"]);
            int _idterminal = Convert.ToInt32(Dt.Rows[0]["tic_idterminal"]);
            int _idcliente = Convert.ToInt32(Dt.Rows[0]["tic_idcliente"]);
            string _tipoticket = Dt.Rows[0]["tic_tipoticket"].ToString();
            int _idmoneda = Convert.ToInt32(Dt.Rows[0]["tic_idmoneda"]);
            string _comment = Dt.Rows[0]["tic_comentarios"].ToString();

            // The receptor is set from the ticket's client, replacing any receptor chosen before.
            IdClienteMaster = _idcliente;
            _iddireccionmaster = ClassCteDirLoc.LeerIdFacturar(IdClienteMaster);
            ClassCteLoc = new claseClientesaLocal(IdClienteMaster);

            txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;
            cbMetodoPago.SelectedValue = ClassCteLoc.IdMetodoPago;
            cbFormaPago.SelectedValue = ClassCteLoc.IdFormaPago;
            cbUsoCFDI.SelectedValue = ClassCteLoc.IdUsoCfdi;
            txtReferencia.Text = ClassCteLoc.Referencia;
            txtCondiciones.Text = ClassCteLoc.Condiciones;
            // The retention check starts from the client's flag. CargarTicketDetSeleccionado may
            // overwrite it from the recibos' own retentions.
            pbRetener.Image = ClassCteLoc.RetenerImpuestos ? _ImgCheck : null;
            txtComentarios.Text = _comment;
            
            if (_iddireccionmaster > 0) { CargarDireccion(_iddireccionmaster); }
            else { btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre; }

            // When the ticket's currency differs from the current sale currency, one toggle
            // switches to the other currency.
            if (_idmonedadeventa != _idmoneda) { CambiarMonedasTerminar(); }

            // Ticket type overrides the client's payment defaults. NORMAL selects the payment form
            // that the recibo reports through LeerReciboIdFormaRecibidaMayor. CREDITO selects
            // method value 2 and the form whose key is "99". Any other type keeps the client's
            // values.
            switch (_tipoticket)
            {
                case "NORMAL":
                    int _idform = ClassTicLoc.LeerReciboIdFormaRecibidaMayor(_idsucursal,_idterminal,_idrecibo,_idsuco,_idtero);
                    cbFormaPago.SelectedValue = _idform;
                    break;
                case "CREDITO":
                    cbMetodoPago.SelectedValue = 2;
                    cbFormaPago.SelectedValue = ClassForLoc.LeerIdForma("99");
                    break;
            }
   
            // Lines are inserted first and all rows are totalled afterwards, so totals include
            // every copied line.
            CargarTicketDetSeleccionado();
            TotalRenglones();
            SeleccionarRenglon();
        }

        /// <summary>
        /// Copies the lines of each selected recibo into the concepts. Recibos already present are
        /// skipped. Each copied line keeps its ticket, branch and terminal ids, with its own taxes
        /// and pedimentos.
        /// </summary>
        private void CargarTicketDetSeleccionado()
        {
            DataTable DtaTic = new DataTable();
            DataTable DtaTicdet = new DataTable();
            DataTable DtaTicimpue = new DataTable();
            DataTable DtaTicped = new DataTable();

            foreach (modRecibosIds _I in _ListRecibos)
            {
                int _id3 = _I.IdRecibo;
                int _ids3 = _I.IdSucursal;
                int _idt3 = _I.IdTerminal;

                // A recibo whose lines are already among the concepts is not inserted again.
                // Selecting the same ticket twice therefore adds no duplicate lines.
                bool _eticket = ExisteTicketDetSeleccionado(_id3, _ids3, _idt3);
                if (_eticket) { continue; }

                DtaTic = ClassTicLoc.LeerRecibo(_ids3, _idt3, _id3, _idsuco, _idtero);
                DtaTicdet = ClassTicLoc.LeerReciboDetalleCobrar(_ids3, _idt3, _id3, _idsuco, _idtero);
                DtaTicimpue = ClassTicLoc.LeerReciboDetalleImpuestos(_ids3, _idt3, _id3, _idsuco, _idtero);
                DtaTicped = ClassTicLoc.LeerReciboPedimentos(_ids3, _idt3, _id3, _idsuco, _idtero);

                bool _bT = ClassAb.DatatableWhithRows(DtaTic);
                
                if (_bT)
                {
                    decimal _retisr = Convert.ToDecimal(DtaTic.Rows[0]["tic_retencionisr"]);
                    decimal _retiva = Convert.ToDecimal(DtaTic.Rows[0]["tic_retencioniva"]);
                    decimal _retieps = Convert.ToDecimal(DtaTic.Rows[0]["tic_retencioniep"]);
                    // Any positive ISR, IVA or IEPS retention turns the check on. Because this
                    // runs per recibo, the last recibo with a header decides the final state.
                    bool _bRet = _retisr > 0 || _retiva > 0 || _retieps > 0;

                    pbRetener.Image = _bRet ? _ImgCheck : null;
                }

                bool _bTd = ClassAb.DatatableWhithRows(DtaTicdet);
                if (_bTd)
                {
                    // Checked once per recibo: it decides for all its lines whether taxes are
                    // copied from the recibo or recomputed from the article.
                    bool _timp = ClassAb.DatatableWhithRows(DtaTicimpue);

                    foreach (DataRow Dr in DtaTicdet.Rows)
                    {
                        int _mIdArt = Convert.ToInt32(Dr["det_idarticulo"]);
                        int _mIdSuco = Convert.ToInt32(Dr["det_idsucursal"]);

                        ClassArtLoc = new claseArticulosaLocal(_mIdArt, _mIdSuco, 1, true);

                        // Numeric columns are parsed with the mexico format provider. The
                        // quantity, code, description and stored amounts come from the recibo
                        // line. The SAT keys, units and customs data come from the article as
                        // loaded now.
                        decimal _CantT = Convert.ToDecimal(Dr["det_cantidad"],mexico);                                    //cantidad
                        string _cantdec1 = Dr["det_cantidad"].ToString();                               //cantidad1
                        string _cantdec2 = Dr["det_cantidad2"].ToString();                               //cantidad2
                        string _codart = Dr["det_codigo"].ToString();                                  //codigoart
                        string _codaltart = Dr["det_codigoalterno"].ToString();                     //codigoaltart
                        string _descart = Dr["det_descripcion"].ToString();                  //desccripcion    
                        string _claveprico = ClassArtLoc.CatClaveProdServ;
                        string _claveun = ClassArtLoc.UmVclave;                //unidad  
                        int _idobji = Convert.ToInt32(Dr["det_idobjetoimpuesto"]);             //objimp
                        string _desobji = _catobjimpuesto[_idobji];           //desobjimp
                        string _Umvimpre1 = ClassArtLoc.UmVimpre;              //unidad 1           
                        string _Umvimpre2 = ClassArtLoc.UmVimpre2;             //unidad 2
                        decimal _costo1 = Convert.ToDecimal(Dr["det_costom1"],mexico);                                //costoart    
                        decimal _costo2 = Convert.ToDecimal(Dr["det_costom2"],mexico);                                
                        decimal _margen = Convert.ToDecimal(Dr["det_margen"],mexico);                          //margenpor
                        decimal _DesPorct = Convert.ToDecimal(Dr["det_descuentoporciento"],mexico);                    //descuentoporcentaje
                        decimal _PrePuM1 = Convert.ToDecimal(Dr["det_precioplanom1"],mexico);                         //precio
                        decimal _ImPlaM1 = Convert.ToDecimal(Dr["det_importeplanom1"],mexico);                        //importeplanom1
                        decimal _PreM1 = Convert.ToDecimal(Dr["det_preciom1"],mexico);                            //preciom1
                        decimal _PreM2 = Convert.ToDecimal(Dr["det_preciounitariom1"],mexico);                    //preciounitariom1
                        decimal _ImM1 = Convert.ToDecimal(Dr["det_importem1"],mexico);                             //importem1
                        decimal _ImM2 = Convert.ToDecimal(Dr["det_importeunitariom1"],mexico);                     //importeunitariom1
                        decimal _DesM1 = _ImM1;       
                        decimal _DesM2 = Convert.ToDecimal(Dr["det_descuentom1"],mexico);                      //desccuentom1
                        decimal _DesImM1 = Convert.ToDecimal(Dr["det_descuentounitariom1"],mexico);                       //descuentounitariom1
                        decimal _DesImM2 = Convert.ToDecimal(Dr["det_descuentoimportem1"],mexico);                       //descuentoimportem1
                        decimal _ImpuM1IVA = Convert.ToDecimal(Dr["det_descuentoimporteunitariom1"],mexico);         //descuentoimporteunitariom1
                        decimal _ImpuM1IEPS = Convert.ToDecimal(Dr["det_ivasm1"],mexico);                        //ivasm1
                        decimal _RetM1ISR = Convert.ToDecimal(Dr["det_iepsm1"],mexico);                          //iepsm1
                        decimal _RetM1IVA = Convert.ToDecimal(Dr["det_retisrm1"],mexico);                      //retisrm1
                        decimal _RetM1IEPS = Convert.ToDecimal(Dr["det_retivam1"],mexico);                      //retivam1
                        decimal _RetIepM1 = Convert.ToDecimal(Dr["det_retiepm1"], mexico);              //retiepm1
                        int _IdArt = Convert.ToInt32(Dr["det_idarticulo"]);                                  //iidarticulo
                        int _IdTicket = Convert.ToInt32(Dr["det_idticket"]);                                 //iidticket
                        int _IdSuco = Convert.ToInt32(Dr["det_idsucursal"]);                                 //ididtienda
                        int _IdTero = Convert.ToInt32(Dr["det_idterminal"]);                                 //iterid
                        int _IdTemp = ClassS.LeerSiguienteIdTempDet();                           
                        int _IdTmpAux = _IdTemp;                               
                        string _UmAduanaClave = ClassArtLoc.UmAduanaClave;   
                        string _FraccionAranelaria = ClassArtLoc.CatFraccionArancelaria;    
                        // Customs quantity is rounded to 3 decimals with the default to-even
                        // rounding. For example, quantity 3 with a factor of 0.3333 gives 0.9999,
                        // stored as 1.000.
                        decimal _CantidadAduana = Math.Round(_CantT * ClassArtLoc.CantidadAduana, 3);         
                        decimal _CantidadAduanaPadre = 0;                          
                        decimal _PesoTotalGrs = 0;
                        string _AuxQr = string.Empty;
                        string _AuxLogFac = string.Empty;
                        string _AuxRangeAntes = string.Empty;
                        string _AuxRangePost = string.Empty;

                        ClassS.InsertConceptosCfdi(
                            _cantdec1,
                            _cantdec2,
                            _codart,
                            _codaltart,
                            _descart,
                            _claveprico,
                            _claveun,
                            _idobji,
                            _desobji,
                            _Umvimpre1,
                            _Umvimpre2,
                            _costo1,
                            _costo2,
                            _margen,
                            _DesPorct,
                            _PrePuM1,
                            _ImPlaM1,
                            _PreM1,
                            _PreM2,
                            _ImM1,
                            _ImM2,
                            _DesM1,
                            _DesM2,
                            _DesImM1,
                            _DesImM2,
                            _ImpuM1IVA,
                            _ImpuM1IEPS,
                            _RetM1ISR,
                            _RetM1IVA,
                            _RetM1IEPS,
                            _RetIepM1,
                            _IdArt,
                            _IdTicket,
                            _IdSuco,
                            _IdTero,
                            _IdTemp,
                            _IdTmpAux,
                            _UmAduanaClave,
                            _FraccionAranelaria,
                            _CantidadAduana,
                            _CantidadAduanaPadre,
                            _PesoTotalGrs,
                            _AuxQr,
                            _AuxLogFac,
                            _AuxRangeAntes,
                            _AuxRangePost
                            );

                        // The line's temporary id from the recibo links it to its tax and
                        // pedimento rows in the recibo tables. The new concept has a different
                        // temporary id.
                        int _idreal = Convert.ToInt32(Dr["det_idtemp"]);

                        // Tax rows are copied by the recibo's line id onto the new row id. When
                        // the recibo has no tax rows, taxes are computed from the article.
                        if (_timp) { SetImpuestosPosicionRecibo( _IdTemp, _idreal, DtaTicimpue); }
                        else { SetImpuestosPosicion(_IdTemp, _IdArt); }

                        // Pedimentos of the recibo line are selected by its original id and
                        // inserted under the new concept id.
                        DataRow[] Dr3 = DtaTicped.Select("ped_idtemp = " + _idreal.ToString());

                        if ((Dr3 != null) && (Dr3.Length > 0))
                        {
                            foreach (DataRow Dr4 in Dr3)
                            {
                                int _idart = Convert.ToInt32(Dr4["ped_idartped"]);
                                string _numped = Dr4["ped_pedimento"].ToString();
                                decimal _cantped = Convert.ToDecimal(Dr4["ped_cantidad"], mexico);

                                ClassS.InsertConceptosPedimentos(_IdTemp, _idart, _numped, _cantped);
                            }
                        }
                    }
                }

                // Only the alert depends on this check. A recibo without detail lines shows its id
                // with thousands separators (for example 1,234) and the loop continues with the
                // next recibo.
                bool hayDetalle = ClassAb.DatatableWhithRows(DtaTicdet);

                if (!hayDetalle)
                {
                    string _alerta = "RECIBO " + _id3.ToString("###,##0") + "  NO ENCONTRADO";
                    ClassAv.Alerta(TipoAlerta.Informativo, "RECIBOS", _alerta);
                }
            }
        }

        /// <summary>
        /// A recibo counts as loaded when LeerConceptosCfdi returns at least one concept row for
        /// its ticket, branch and terminal.
        /// </summary>
        private bool ExisteTicketDetSeleccionado(int idticket, int idsucursal, int idterminal)
        {
            DataTable _dt = ClassS.LeerConceptosCfdi(idticket, idsucursal, idterminal);
            bool _b = ClassAb.DatatableWhithRows(_dt);
            return _b;
        }

        /// <summary>
        /// Builds a list of the recibos present among the concepts as "ticket|branch|terminal"
        /// keys, for example "15|2|1". Each key appears only once, however many lines the recibo
        /// has.
        /// </summary>
        private List<string> ListaTicketsFacturados()
        {
            List<string> lista = new List<string>();
            DataTable _dtFacturados = ClassS.LeerConceptosCfdi();
            bool _b=  ClassAb.DatatableWhithRows(_dtFacturados);

            if (_b)
            {
                foreach (DataRow _dr in _dtFacturados.Rows)
                {
                    int _idt = Convert.ToInt32(_dr["det_idticket"]);
                    int _ids = Convert.ToInt32(_dr["det_idsucursal"]);
                    int _idte = Convert.ToInt32(_dr["det_idterminal"]);

                    // Rows with ticket id 0, such as articles added by hand or the consumption
                    // line, are left out.
                    if (_idt > 0)
                    {
                        string _a = _idt.ToString() + "|" + _ids.ToString() + "|" + _idte.ToString();

                        if(!lista.Contains(_a))
                        {
                            lista.Add(_a);
                        }
                    }                
                }
            }

            return lista;
        }
    }
}
