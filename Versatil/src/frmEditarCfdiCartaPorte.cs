/*
 * Keeps a set of shipment detail lists and shows them in grids: destinations, goods, vehicles,
 * trailers, transport people and customs documents per good, plus coded fields picked from
 * catalogs. Most sections follow the same cycle. A selection dialog opens, its outcome is read
 * from claseTemporalv once it closes, and rows are written through ClassS. A Mostrar method then
 * clears its grid and rebuilds it from ClassS reads, resolving names through lookup objects held
 * in shared fields such as ClassArtLoc. The customs document grid depends on the row selected in
 * the goods grid, so goods must be shown before documents can be added or listed. Goods can also
 * be loaded in bulk from invoice concepts, from receipts or from pending receipts.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Globalization; using System.Threading; using System.Drawing;
using System.Windows.Forms;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net.NetworkInformation;
using System.Xml; using System.Xml.Serialization;
using System.Management; using System.ServiceModel;

using System.Web.Services;
using System.Net.Mail;
using System.Security.Principal;


namespace Versatil
{
    public partial class frmEditarCfdiCartaPorte : Form
    {
        /// <summary>
        /// Provides the guards used before grid and table access in this form: GridWhithRowsSel
        /// before reading SelectedRows[0], and GridWhithRows and DatatableWhithRows before
        /// iterating or indexing rows.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();

        /// <summary>
        /// Loads the down and up arrow images into _ImgAbajo and _ImgArriba once, after the
        /// designer controls exist.
        /// </summary>
        public frmEditarCfdiCartaPorte()
        {
            InitializeComponent();
            _ImgAbajo = Properties.Resources.abajo32;
            _ImgArriba = Properties.Resources.arriba32;
        }

        #region destinos
        /// <summary>
        /// Adds one destination from an address chosen in the client address dialog. It gives the
        /// destination the next temp id, the current time and the distance stored on that address,
        /// then rebuilds the destination grid.
        /// </summary>
        private void NuevoDestino()
        {
            using (frmClientesSeleccionarDirecc f = new frmClientesSeleccionarDirecc())
            {
                f.ShowDialog();
            }

            // The dialog's result is not taken from ShowDialog; claseTemporalv.Seleccionado
            // decides whether anything was chosen, and claseTemporalv.IdDireccion carries the
            // address.
            if (!claseTemporalv.Seleccionado) { return; }

            int _idtemp = ClassS.LeerSiguienteIdTempDestino();
            // The address lookup is kept in the shared ClassCteDirLoc field, and its Distancia is
            // what gets stored with the new destination.
            ClassCteDirLoc = new ZalviVan.claseClientesDireccionesLocal(claseTemporalv.IdDireccion);

            ClassS.InsertConceptosPorteDestino(_idtemp, claseTemporalv.IdDireccion, DateTime.Now, ClassCteDirLoc.Distancia);
            MostrarDestino();
        }
        /// <summary>
        /// Opens the shared concept editor on the selected destination, identified by the temp id
        /// held in the hidden dgvcIdTempD column, and then reloads the grid.
        /// </summary>
        private void ModificarDestino()
        {
            if (!ClassAb.GridWhithRowsSel(dgvDestino, 0)) { return; }

            int _indice = dgvDestino.SelectedRows[0].Index;
            int _idtemp = Convert.ToInt32(dgvDestino.Rows[_indice].Cells["dgvcIdTempD"].Value);

            using (frmEditarCfdiCartaPorteConceptos f = new frmEditarCfdiCartaPorteConceptos())
            {
                // The same editor is opened with "mercanciacp" from ModificarMercancia; both the
                // caller string and the id must be set before ShowDialog.
                f._QuienLLama = "destino";
                f._IdTemp = _idtemp;
                f.ShowDialog();
            }

            // Reloads so the grid shows whatever was stored while the editor was open.
            MostrarDestino();
        }
        /// <summary>
        /// Deletes the stored destination by its temp id and removes only that grid row instead of
        /// rebuilding the whole grid.
        /// </summary>
        private void BorrarDestino()
        {
            if (!ClassAb.GridWhithRowsSel(dgvDestino, 0)) { return; }

            int _indice = dgvDestino.SelectedRows[0].Index;
            int _idtemp = Convert.ToInt32(dgvDestino.Rows[_indice].Cells["dgvcIdTempD"].Value);

            ClassS.BorrarConceptosPorteDestino(_idtemp);
            dgvDestino.Rows.RemoveAt(_indice);
        }
        /// <summary>
        /// Rebuilds the destination grid from the stored destinations, resolving each address id
        /// into name, business name and RFC.
        /// </summary>
        private void MostrarDestino()
        {
            dgvDestino.Rows.Clear();
            btnUbicacionDestino.Text = "UBICACION DESTINO";
            Boolean _ok; int _id;

            DataTable _dt = ClassS.LeerConceptosPorteDestino();

            // When no destination is stored yet and a receptor is set, the receptor's first
            // address is stored as a default destination. The table is then read again, so a fresh
            // form starts with one destination without any user action.
            if (!ClassAb.DatatableWhithRows(_dt))
            {
                if (IdReceptor > 0)
                {
                    DataTable _dc = ClassCteDirLoc.LeerDirecciones(IdReceptor);
                    _ok = ClassAb.DatatableWhithRows(_dc);

                    if (_ok)
                    {
                        // Only row 0 of the receptor's addresses is used; a receptor with three
                        // addresses gets the first one returned as its default.
                        int _iddireccion = Convert.ToInt32(_dc.Rows[0]["clid_id"]);
                        decimal _distancia = Convert.ToDecimal(_dc.Rows[0]["clid_distancia"]);

                        int _idtempd = ClassS.LeerSiguienteIdTempDestino();
                        ClassS.InsertConceptosPorteDestino(_idtempd, _iddireccion, DateTime.Now, _distancia);

                        _dt = ClassS.LeerConceptosPorteDestino();
                        _ok = ClassAb.DatatableWhithRows(_dt);
                    }
                }
            }

            // Still empty here means there is no receptor, or the receptor has no addresses, and
            // the grid stays empty.
            if (!ClassAb.DatatableWhithRows(_dt))
            {
                return;
            }

            foreach (DataRow cp in _dt.Rows)
            {
                _id = Convert.ToInt32(cp["cpd_idtemp"]);
                int _iddireccion = Convert.ToInt32(cp["cpd_iddireccion"]);
                DateTime _fecha = Convert.ToDateTime(cp["cpd_fecha"]);
                // The stored distance is parsed with the mexico format provider, the same one used
                // for quantities and weights elsewhere in this form.
                decimal _distancia = Convert.ToDecimal(cp["cpd_distancia"], mexico);

                ClassCteDirLoc = new ZalviVan.claseClientesDireccionesLocal(_iddireccion);

                string _direccion = ClassCteDirLoc.NombreDireccion;
                // The location label is "DE" plus the temp id padded to six digits; temp id 42
                // gives "DE000042".
                string _ubicacion = "DE" + _id.ToString().PadLeft(6, '0');
                string _razon = ClassCteDirLoc.RazonSocial;
                string _rfc = ClassCteDirLoc.Rfc;

                // Set on every pass, so with several destinations the button ends up showing the
                // address of the last row read.
                btnUbicacionDestino.Text = "UBICACION DESTINO | " + _direccion;

                dgvDestino.Rows.Add();

                // Rows.Add() appends at the end, so RowCount - 1 is the row just added and is
                // filled cell by cell.
                var _indice = dgvDestino.RowCount - 1;

                dgvDestino.Rows[_indice].Cells["dgvcFechaD"].Value = _fecha.ToString("g");
                // The distance is shown with up to three decimals and group separators from the
                // current culture; 1234.5 shows as 1,234.5 where commas group digits.
                dgvDestino.Rows[_indice].Cells["dgvcDistanciaD"].Value = _distancia.ToString("###,##0.###");
                dgvDestino.Rows[_indice].Cells["dgvcDireccionD"].Value = _direccion;
                dgvDestino.Rows[_indice].Cells["dgvcUbicacionD"].Value = _ubicacion;
                dgvDestino.Rows[_indice].Cells["dgvcRfcD"].Value = _rfc;
                dgvDestino.Rows[_indice].Cells["dgvcRazonSocialD"].Value = _razon;
                dgvDestino.Rows[_indice].Cells["dgvcIdTempD"].Value = _id;
                dgvDestino.Rows[_indice].Cells["dgvcIdDireccionD"].Value = _iddireccion;
            }
        }
        #endregion

        #region mercancias
        /// <summary>
        /// Adds the articles chosen in the article dialog as goods, one stored row per article with
        /// quantity 1, and then rebuilds the goods grid.
        /// </summary>
        private void NuevaMercancia()
        {
            using (frmArticulos f = new frmArticulos())
            {
                f._Seleccionar = true;
                // The caption words are joined with non-breaking spaces so they stay together if
                // the caption wraps.
                f._SeleccionarStr = "ENVIAR" + "\u00A0" + "A" + "\u00A0" + "CARTA" + "\u00A0" + "PORTE";
                f.ShowDialog();
            }

            if (!claseTemporalv.Seleccionado) { return; }

            // Each article id in ListaIdsArticulos gets its own goods id from
            // LeerSiguienteIdMercancia, so choosing the same article twice stores two rows.
            foreach (int _idarticulo in claseTemporalv.ListaIdsArticulos)
            {
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(_idarticulo, ClassO.IdSucursal, 1);

                int _idtemp = ClassS.LeerSiguienteIdMercancia();

                // With quantity 1 the unit gross weight and the total weight are the same value,
                // so PesoEnKg is passed for both.
                ClassS.InsertConceptosPorteMercancia(_idtemp, _idarticulo, 1, ClassArtLoc.PesoEnKg, ClassArtLoc.PesoEnKg, ClassArtLoc.CatClaveProdServ);
            }

            MostrarMercancia();
        }
        /// <summary>
        /// Replaces every stored good with one good per invoice concept, weighed by quantity.
        /// </summary>
        private void MercanciasDeTraslado()
        {
            DataTable _dc = ClassS.LeerConceptosCfdi();

            // Returns before anything is deleted, so when there are no concepts the existing goods
            // are kept.
            if (!ClassAb.DatatableWhithRows(_dc))
            {
                return;
            }

            // Transport rows and customs documents are cleared along with the goods, because both
            // are stored per goods id and would point at goods that no longer exist.
            ClassS.BorrarConceptosPorteMercancia();
            ClassS.BorrarConceptosPorteTransporta();
            ClassS.BorrarConceptosPorteDocuAduana();

            foreach (DataRow cp in _dc.Rows)
            {
                int _idtemp = ClassS.LeerSiguienteIdMercancia();

                int _idarticulo = Convert.ToInt32(cp["det_idarticulo"]);
                decimal _cantidad = Convert.ToDecimal(cp["det_cantidad"], mexico);

                ClassArtLoc = new ZalviVan.claseArticulosaLocal(_idarticulo, ClassO.IdSucursal, 1);

                // The total weight is the quantity times the unit weight in kg, rounded to two
                // decimals with the decimal default of rounding half to even. For example, 3 ×
                // 1.255 = 3.765, which becomes 3.76.
                decimal _pesoxcantidad = Math.Round(_cantidad * ClassArtLoc.PesoEnKg, 2);

                ClassS.InsertConceptosPorteMercancia(_idtemp, _idarticulo, _cantidad, ClassArtLoc.PesoEnKg, _pesoxcantidad, ClassArtLoc.CatClaveProdServ);
            }

            MostrarMercancia();
        }
        /// <summary>
        /// Opens the concept editor on the selected good, passing its goods id and article id, with
        /// the plain description as the title.
        /// </summary>
        private void ModificarMercancia()
        {
            if (!ClassAb.GridWhithRowsSel(dgvMercancias, 0)) { return; }

            int _indice = dgvMercancias.SelectedRows[0].Index;
            int _idmercancia = Convert.ToInt32(dgvMercancias.Rows[_indice].Cells["dgvcIdMercancia"].Value);

            int _idarticulo = Convert.ToInt32(dgvMercancias.Rows[_indice].Cells["dgvcIdArticulo"].Value);
            // The hidden plain description cell is filled by MostrarMercancia for every row, which
            // this ToString call relies on.
            string _descripcion = dgvMercancias.Rows[_indice].Cells["dgvcDescripcionPlain"].Value.ToString();

            using (frmEditarCfdiCartaPorteConceptos f = new frmEditarCfdiCartaPorteConceptos())
            {
                f._QuienLLama = "mercanciacp";
                f._IdMercancia = _idmercancia;
                f._IdArticulo = _idarticulo;

                f._Titulo = _descripcion;
                f.ShowDialog();
            }

            MostrarMercancia();
        }
        /// <summary>
        /// Deletes the selected good together with its transport rows and customs documents, which
        /// are keyed by the same goods id.
        /// </summary>
        private void BorrarMercancia()
        {
            if (ClassAb.GridWhithRowsSel(dgvMercancias, 0))
            {
                int _indice = dgvMercancias.SelectedRows[0].Index;
                int _idmercancia = Convert.ToInt32(dgvMercancias.Rows[_indice].Cells["dgvcIdMercancia"].Value);

                ClassS.BorrarConceptosPorteMercancia(_idmercancia);
                ClassS.BorrarConceptosPorteTransportaM(_idmercancia);
                ClassS.BorrarConceptosPorteDocuAduanaM(_idmercancia);
                dgvMercancias.Rows.RemoveAt(_indice);

                // Selects the row above the deleted one. When the first row is deleted, no row is
                // selected explicitly here.
                if (dgvMercancias.RowCount > 0 && _indice > 0) { dgvMercancias.Rows[_indice - 1].Selected = true; }
            }

            // Runs even when no row was selected, so the button count always matches the grid.
            ContarMercancias();
        }

        /// <summary>
        /// Rebuilds the goods grid from the stored goods, reading display data such as unit, codes,
        /// product key and dimensions from each article.
        /// </summary>
        private void MostrarMercancia()
        {
            // The RowEnter handler is detached while rows are cleared and added, so it does not
            // fire for each row during the rebuild. Because the same delegate is removed before it
            // is added back, repeated calls never stack it.
            dgvMercancias.RowEnter -= dgvMercancias_RowEnter;
            dgvMercancias.Rows.Clear();

            DataTable _dt = ClassS.LeerConceptosPorteMercancia();

            if (!ClassAb.DatatableWhithRows(_dt))
            {
                return;
            }

            foreach (DataRow cp in _dt.Rows)
            {
                int _idmercancia = Convert.ToInt32(cp["cpm_idmercancia"]);
                int _idarticulo = Convert.ToInt32(cp["cpm_idarticulo"]);
                decimal _cantidad = Convert.ToDecimal(cp["cpm_cantidad"], mexico);
                decimal _pesobruto = Convert.ToDecimal(cp["cpm_pesobruto"], mexico);
                decimal _pesobrutoxcantidad = Convert.ToDecimal(cp["cpm_pesobrutoxcantidad"], mexico);

                ClassArtLoc = new ZalviVan.claseArticulosaLocal(_idarticulo, ClassO.IdSucursal, 1);

                string _umvimpre = ClassArtLoc.UmVimpre;
                // The second quantity column always shows 1, next to the article's second unit.
                decimal _cantidad2 = 1;
                string _umvimpre2 = ClassArtLoc.UmVimpre2;
                string _codigo = ClassArtLoc.Codigo; string _codigoalterno = ClassArtLoc.CodigoAlterno;
                // The product key is shown blank when the article's CatClaveProdServ equals
                // "01010101"; any other key is shown as stored.
                string _catclaveprodserv = ClassArtLoc.CatClaveProdServ == "01010101" ? string.Empty : ClassArtLoc.CatClaveProdServ;
                string _nombre = ClassArtLoc.Nombre; string _descripcion = ClassArtLoc.Nombre;
                string _dimensiones = ClassArtLoc.Dimensiones;
                // Weights are shown blank when zero or less. The unit weight has three decimals
                // (0.5 shows as 0.500) and the total has two.
                string _pesobrutoart = _pesobruto > 0 ? _pesobruto.ToString("###,##0.000") : string.Empty;
                string _pesobrutotot = _pesobrutoxcantidad > 0 ? _pesobrutoxcantidad.ToString("###,##0.00") : string.Empty;
                string _codigomostrar = _codigo;

                // The alternate code goes on a second line of the same cell, and only when it is
                // not empty.
                if (_codigoalterno.Length > 0) { _codigomostrar += Environment.NewLine + _codigoalterno; }

                dgvMercancias.Rows.Add();

                int _indice = dgvMercancias.RowCount - 1;

                dgvMercancias.Rows[_indice].Cells["dgvcCantidad"].Value = _cantidad.ToString("###,##0.##");
                dgvMercancias.Rows[_indice].Cells["dgvcUM"].Value = _umvimpre;
                dgvMercancias.Rows[_indice].Cells["dgvcCantidad2"].Value = _cantidad2.ToString("###,##0.##");
                dgvMercancias.Rows[_indice].Cells["dgvcUM2"].Value = _umvimpre2;
                dgvMercancias.Rows[_indice].Cells["dgvcCodigoMostrar"].Value = _codigomostrar;
                dgvMercancias.Rows[_indice].Cells["dgvcClaveProdSer"].Value = _catclaveprodserv;
                dgvMercancias.Rows[_indice].Cells["dgvcDescripcion"].Value = _nombre;
                dgvMercancias.Rows[_indice].Cells["dgvcPesoBrutoArt"].Value = _pesobrutoart;
                dgvMercancias.Rows[_indice].Cells["dgvcPesoBrutoTotal"].Value = _pesobrutotot;
                dgvMercancias.Rows[_indice].Cells["dgvcDimensiones"].Value = _dimensiones;
                dgvMercancias.Rows[_indice].Cells["dgvcDescripcionPlain"].Value = _descripcion;
                // The hidden columns keep raw values (unformatted weight, article id, goods id)
                // for the other methods to read back.
                dgvMercancias.Rows[_indice].Cells["dgvcPesoBrutoArtSF"].Value = _pesobruto;
                dgvMercancias.Rows[_indice].Cells["dgvcIdArticulo"].Value = _idarticulo;
                dgvMercancias.Rows[_indice].Cells["dgvcIdMercancia"].Value = _idmercancia;
            }

            Boolean _ok = ClassAb.GridWhithRows(dgvMercancias, 0);
            if (!_ok) { return; }

            // Selecting the first row gives MostrarNombreMercancia and MostrarDocu a selected good
            // to work from.
            dgvMercancias.Rows[0].Selected = true;

            ContarMercancias();
            MostrarNombreMercancia();
            // Reattached only now, once the grid is filled and a row is selected.
            dgvMercancias.RowEnter += dgvMercancias_RowEnter;
        }
        /// <summary>
        /// Shows the goods count on the button, or just the plain caption when the grid is empty.
        /// </summary>
        private void ContarMercancias()
        {
            btnMercancias.Text = "MERCANCIAS";
            if (!ClassAb.GridWhithRows(dgvMercancias, 0)) { return; }

            btnMercancias.Text = "MERCANCIAS | " + dgvMercancias.RowCount.ToString();
        }
        /// <summary>
        /// After a confirmation question, deletes all stored goods with their transport rows and
        /// customs documents, and empties the grid.
        /// </summary>
        private void BorrarMercanciaTodo()
        {
            if (!ClassAb.GridWhithRows(dgvMercancias, 0)) { return; }

            // _Respuesta is reset before the question, so only a positive reply given during this
            // alert lets the deletion go on.
            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Pregunta, "MERCANCIAS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta)
            {
                return;
            }

            ClassS.BorrarConceptosPorteMercancia();
            ClassS.BorrarConceptosPorteTransporta();
            ClassS.BorrarConceptosPorteDocuAduana();

            dgvMercancias.Rows.Clear();
            btnMercancias.Text = "MERCANCIAS";
        }
        /// <summary>
        /// Shows the selected good's plain description in the label, falling back to the plain
        /// caption when no row is selected.
        /// </summary>
        private void MostrarNombreMercancia()
        {
            lblMercancia.Text = "MERCANCIA";

            if (!ClassAb.GridWhithRowsSel(dgvMercancias, 0)) { return; }

            var _indice = dgvMercancias.SelectedRows[0].Index;

            string _descripcion = dgvMercancias.Rows[_indice].Cells["dgvcDescripcionPlain"].Value.ToString();
            lblMercancia.Text = _descripcion;
        }
        #endregion

        #region autotransporte
        /// <summary>
        /// Stores each vehicle chosen in the vehicle dialog, keyed by the vehicle id itself, and
        /// then rebuilds the vehicle grid.
        /// </summary>
        private void NuevoAutotransporte()
        {
            using (frmSucursalesVehiculos f = new frmSucursalesVehiculos())
            {
                f.Seleccionar = true;
                f.ShowDialog();
            }

            if (!claseTemporalv.Seleccionado) { return; }

            foreach (int _idvehiculo in claseTemporalv.ListaEnteros)
            {
                // No temp id is generated here. The vehicle id is the key, and
                // BorrarAutotransporte deletes by that same id.
                ClassS.InsertConceptosPorteVehiculos(_idvehiculo);
            }

            MostrarAutotransporte();
        }
        private void BorrarAutotransporte()
        {
            if (!ClassAb.GridWhithRowsSel(dgvAutotransporte, 0)) { return; }

            int _indice = dgvAutotransporte.SelectedRows[0].Index;
            int _idautotransporte = Convert.ToInt32(dgvAutotransporte.Rows[_indice].Cells["dgvcIdAutotransporte"].Value);

            ClassS.BorrarConceptosPorteVehiculos(_idautotransporte);
            dgvAutotransporte.Rows.RemoveAt(_indice);
        }
        /// <summary>
        /// Rebuilds the vehicle grid, reading model, plates and weight of each stored vehicle from
        /// the first row of its vehicle lookup.
        /// </summary>
        private void MostrarAutotransporte()
        {
            dgvAutotransporte.Rows.Clear();
            btnAutotransporte.Text = "AUTOTRANSPORTE";

            DataTable _dt = ClassS.LeerConceptosPorteVehiculos();

            if (!ClassAb.DatatableWhithRows(_dt))
            {
                return;
            }

            foreach (DataRow cp in _dt.Rows)
            {
                int _idvehiculo = Convert.ToInt32(cp["cpv_idvehiculo"]);

                DataTable _dc = ClassSucLoc.LeerVehiculo(_idvehiculo);

                string _modelo = _dc.Rows[0]["sucv_modelo"].ToString();
                string _placas = _dc.Rows[0]["sucv_placas"].ToString();
                decimal _peso = Convert.ToDecimal(_dc.Rows[0]["sucv_peso"]);
                // The weight is shown with three decimals and left blank when zero; the raw value
                // goes into the hidden column next to it.
                string _pesostr = _peso > 0 ? _peso.ToString("###,##0.000") : string.Empty;

                // With several vehicles, the button shows the model of the last one listed.
                btnAutotransporte.Text = "AUTOTRANSPORTE | " + _modelo;

                dgvAutotransporte.Rows.Add();
                var _indice = dgvAutotransporte.RowCount - 1;

                dgvAutotransporte.Rows[_indice].Cells["dgvcModeloAuto"].Value = _modelo;
                dgvAutotransporte.Rows[_indice].Cells["dgvcPlacasAuto"].Value = _placas;
                dgvAutotransporte.Rows[_indice].Cells["dgvcPesoBrutoAuto"].Value = _pesostr;
                dgvAutotransporte.Rows[_indice].Cells["dgvcPesoBrutoAutoSF"].Value = _peso;
                dgvAutotransporte.Rows[_indice].Cells["dgvcIdAutotransporte"].Value = _idvehiculo;
            }
        }
        #endregion

        #region remolques
        /// <summary>
        /// Stores each trailer chosen in the trailer dialog under its own new temp id, and then
        /// rebuilds the trailer grid.
        /// </summary>
        private void NuevoRemolque()
        {
            using (frmSucursalesRemolques f = new frmSucursalesRemolques())
            {
                f.Seleccionar = true;
                f.ShowDialog();
            }

            if (!claseTemporalv.Seleccionado) { return; }

            foreach (int _idremolque in claseTemporalv.ListaEnteros)
            {
                int _idtemp = ClassS.LeerSiguienteIdTempRemolques();
                ClassS.InsertConceptosPorteRemolques(_idtemp, _idremolque);
            }

            MostrarRemolque();
        }
        /// <summary>
        /// Deletes by the temp id in the hidden column rather than by the trailer id, so only the
        /// selected entry is removed.
        /// </summary>
        private void BorrarRemolque()
        {
            if (!ClassAb.GridWhithRowsSel(dgvRemolques, 0)) { return; }

            int _indice = dgvRemolques.SelectedRows[0].Index;
            int _idtemp = Convert.ToInt32(dgvRemolques.Rows[_indice].Cells["dgvcIdTempR"].Value);

            ClassS.BorrarConceptosPorteRemolques(_idtemp);
            dgvRemolques.Rows.RemoveAt(_indice);
        }
        /// <summary>
        /// Rebuilds the trailer grid with model and plates from the first row of each trailer
        /// lookup; the button shows the model of the last row.
        /// </summary>
        private void MostrarRemolque()
        {
            dgvRemolques.Rows.Clear();
            btnRemolques.Text = "REMOLQUES";

            DataTable _dt = ClassS.LeerConceptosPorteRemolques();

            if (!ClassAb.DatatableWhithRows(_dt))
            {
                return;
            }

            foreach (DataRow cp in _dt.Rows)
            {
                int _idtemp = Convert.ToInt32(cp["cpr_idtemp"]);
                int _idremolque = Convert.ToInt32(cp["cpr_idremolque"]);

                DataTable _dc = ClassSucLoc.LeerRemolque(_idremolque);

                string _modelo = _dc.Rows[0]["sucr_modelo"].ToString();
                string _placas = _dc.Rows[0]["sucr_placas"].ToString();

                btnRemolques.Text = "REMOLQUES | " + _modelo;

                dgvRemolques.Rows.Add();
                var _indice = dgvRemolques.RowCount - 1;

                dgvRemolques.Rows[_indice].Cells["dgvcModeloR"].Value = _modelo;
                dgvRemolques.Rows[_indice].Cells["dgvcPlacasR"].Value = _placas;
                dgvRemolques.Rows[_indice].Cells["dgvcIdTempR"].Value = _idtemp;
            }
        }
        #endregion

        #region figura
        /// <summary>
        /// Stores each person id chosen in the user address dialog as a transport figure, keyed by
        /// that id, and then rebuilds the figure grid.
        /// </summary>
        private void NuevaFigura()
        {
            using (frmUsuariosSeleccionarDirecc f = new frmUsuariosSeleccionarDirecc())
            {
                f.ShowDialog();
            }

            if (!claseTemporalv.Seleccionado) { return; }

            foreach (int _idemp in claseTemporalv.ListaEnteros)
            {
                ClassS.InsertConceptosPorteFigura(_idemp);
            }

            MostrarFigura();
        }
        /// <summary>
        /// Deletes the figure by the id held in the hidden dgvcIdFigura column, which is the same
        /// id stored by NuevaFigura.
        /// </summary>
        private void BorrarFigura()
        {
            if (!ClassAb.GridWhithRowsSel(dgvFigura, 0)) { return; }

            int _indice = dgvFigura.SelectedRows[0].Index;
            int _idfigura = Convert.ToInt32(dgvFigura.Rows[_indice].Cells["dgvcIdFigura"].Value);

            ClassS.BorrarConceptosPorteFigura(_idfigura);
            dgvFigura.Rows.RemoveAt(_indice);
        }
        /// <summary>
        /// Rebuilds the figure grid with licence, RFC and business name from the first row of each
        /// person's address lookup; the button shows the last name listed.
        /// </summary>
        private void MostrarFigura()
        {
            dgvFigura.Rows.Clear();
            btnFiguraTransporte.Text = "FIGURA TRANSPORTE";

            DataTable _dt = ClassS.LeerConceptosPorteFigura();

            if (!ClassAb.DatatableWhithRows(_dt))
            {
                return;
            }

            foreach (DataRow cp in _dt.Rows)
            {
                int _idfigura = Convert.ToInt32(cp["cpf_idfigura"]);

                DataTable _dc = ClassEmpleLoc.LeerDireccion(_idfigura);

                string _licencia = _dc.Rows[0]["empd_licencia"].ToString();
                string _rfc = _dc.Rows[0]["empd_rfc"].ToString();
                string _razonsocial = _dc.Rows[0]["empd_razonsocial"].ToString();

                btnFiguraTransporte.Text = "FIGURA TRANSPORTE | " + _razonsocial;

                dgvFigura.Rows.Add();
                var _indice = dgvFigura.RowCount - 1;

                dgvFigura.Rows[_indice].Cells["dgvcLicenciaF"].Value = _licencia;
                dgvFigura.Rows[_indice].Cells["dgvcRfcF"].Value = _rfc;
                dgvFigura.Rows[_indice].Cells["dgvcRazonF"].Value = _razonsocial;
                dgvFigura.Rows[_indice].Cells["dgvcIdFigura"].Value = _idfigura;
            }
        }
        #endregion

        #region docu aduana
        /// <summary>
        /// Attaches a customs document, chosen in the customs document dialog, to the good selected
        /// in the goods grid. Nothing happens when no good is selected.
        /// </summary>
        private void NuevaDocu()
        {
            if (!ClassAb.GridWhithRowsSel(dgvMercancias, 0)) { return; }

            int _indice = dgvMercancias.SelectedRows[0].Index;
            int _idmercancia = Convert.ToInt32(dgvMercancias.Rows[_indice].Cells["dgvcIdMercancia"].Value);

            using (frmPedimentos f = new frmPedimentos())
            {
                f.Seleccionar = true;
                f.ShowDialog();
            }

            // This dialog's outcome is checked through claseTemporalv.IdPedimento rather than
            // Seleccionado; zero or a negative value means nothing was chosen.
            if (claseTemporalv.IdPedimento <= 0) { return; }

            int _idtemp = ClassS.LeerSiguienteIdTempDocuAduana();
            ClassS.InsertConceptosPorteDocuAduana(_idtemp, _idmercancia, claseTemporalv.IdPedimento);

            MostrarDocu();
        }
        /// <summary>
        /// Deletes the document link by its own temp id, so the same document stays linked to any
        /// other goods.
        /// </summary>
        private void BorrarDocu()
        {
            if (!ClassAb.GridWhithRowsSel(dgvPedimentos, 0)) { return; }

            int _indice = dgvPedimentos.SelectedRows[0].Index;
            int _idtemppedimento = Convert.ToInt32(dgvPedimentos.Rows[_indice].Cells["dgvcIdTempPed"].Value);

            ClassS.BorrarConceptosPorteDocuAduana(_idtemppedimento);
            dgvPedimentos.Rows.RemoveAt(_indice);
        }
        /// <summary>
        /// Lists only the documents linked to the currently selected good, so it has to run again
        /// whenever the goods selection changes.
        /// </summary>
        private void MostrarDocu()
        {
            dgvPedimentos.Rows.Clear();

            // The grid is cleared first, so with no selected good it stays empty.
            if (!ClassAb.GridWhithRowsSel(dgvMercancias, 0)) { return; }

            int _indice = dgvMercancias.SelectedRows[0].Index;
            int _idmercancia = Convert.ToInt32(dgvMercancias.Rows[_indice].Cells["dgvcIdMercancia"].Value);

            DataTable _dc = ClassS.LeerConceptosPorteDocuAduana(_idmercancia);

            if (!ClassAb.DatatableWhithRows(_dc))
            {
                return;
            }

            foreach (DataRow cp in _dc.Rows)
            {
                int _idtemppedimento = Convert.ToInt32(cp["cpp_idtemp"]);
                int _idpedimento = Convert.ToInt32(cp["cpp_idpedimento"]);

                ClassPedim = new ZalviVan.clasePedimentosa(_idpedimento);

                dgvPedimentos.Rows.Add();
                // _indice is reused here for the document grid row, after it has served to read
                // the goods id.
                _indice = dgvPedimentos.RowCount - 1;

                dgvPedimentos.Rows[_indice].Cells["dgvcFechaPed"].Value = ClassPedim.Fecha.ToShortDateString();
                dgvPedimentos.Rows[_indice].Cells["dgvcNumeroPed"].Value = ClassPedim.NumeroPedimento;
                dgvPedimentos.Rows[_indice].Cells["dgvcFolioPed"].Value = ClassPedim.FolioDocumentoAduanero;
                dgvPedimentos.Rows[_indice].Cells["dgvcImportadorPed"].Value = ClassPedim.RfcImportador;
                dgvPedimentos.Rows[_indice].Cells["dgvcIdTempPed"].Value = _idtemppedimento;
            }
        }
        #endregion

        #region datos adicionales
        /// <summary>
        /// Picks a customs regime from the catalog dialog and loads it. The same pick-then-load
        /// pattern is repeated for country, transport type and the origin and destination poles.
        /// </summary>
        private void SeleccionarRegimenAduanero()
        {
            using (frmCatCfdis f = new frmCatCfdis())
            {
                f._Catalogo = "regimenaduanero";
                f.ShowDialog();
            }

            if (!claseTemporalv.Seleccionado) { return; }

            CargarRegimenAduanero(claseTemporalv.IdClave);
            txtRegimenAduanero.Focus();
            // Focus moves to the box with the caret after the text, so the user sees the loaded
            // value.
            txtRegimenAduanero.SelectionStart = txtRegimenAduanero.Text.Length;
        }
        /// <summary>
        /// Keeps the catalog id, code and description in fields and shows them in the box as "code
        /// | description".
        /// </summary>
        private void CargarRegimenAduanero(int idregimen)
        {
            ClassRegimAduaneroLoc = new ZalviVan.claseCatRegimenAduanero(idregimen);

            _idregimenaduanero = ClassRegimAduaneroLoc.IdCat;
            _regimenaduaneroclave = ClassRegimAduaneroLoc.Clave;
            _regimenaduanero = ClassRegimAduaneroLoc.Descripcion;

            txtRegimenAduanero.Text = ClassRegimAduaneroLoc.Clave + " | " + ClassRegimAduaneroLoc.Descripcion;
        }

        private void SeleccionarPais()
        {
            using (frmCatCfdis f = new frmCatCfdis())
            {
                f._Catalogo = "pais";
                f.ShowDialog();
            }

            if (!claseTemporalv.Seleccionado) { return; }

            CargarPais(claseTemporalv.IdClave);
            txtPaisOrigenDestino.Focus();
            txtPaisOrigenDestino.SelectionStart = txtPaisOrigenDestino.Text.Length;
        }
        /// <summary>
        /// Loads the country the same way as the customs regime: id, code and description in
        /// fields, and "code | description" in the box.
        /// </summary>
        private void CargarPais(int idpais)
        {
            ClassPaisLoc = new ZalviVan.claseCatPaisLocal(idpais);

            _idpaisorigen = ClassPaisLoc.IdCat;
            _paisorigenclave = ClassPaisLoc.Clave;
            _paisorigen = ClassPaisLoc.Descripcion;

            txtPaisOrigenDestino.Text = ClassPaisLoc.Clave + " | " + ClassPaisLoc.Descripcion;
        }

        private void SeleccionarTipoTransporte()
        {
            using (frmCatCfdis f = new frmCatCfdis())
            {
                f._Catalogo = "tipotransporte";
                f.ShowDialog();
            }

            if (!claseTemporalv.Seleccionado) { return; }

            CargarTipoTransporte(claseTemporalv.IdClave);
            txtViaEntradaSalida.Focus();
            txtViaEntradaSalida.SelectionStart = txtViaEntradaSalida.Text.Length;
        }
        /// <summary>
        /// Loads the transport type into the entry/exit fields in the same way.
        /// </summary>
        private void CargarTipoTransporte(int idtipotransporte)
        {
            ClassTipoTransporteLoc = new ZalviVan.claseCatTransporte(idtipotransporte);

            _idviaentrada = ClassTipoTransporteLoc.IdCat;
            _viaentradaclave = ClassTipoTransporteLoc.Clave;
            _viaentrada = ClassTipoTransporteLoc.Descripcion;

            txtViaEntradaSalida.Text = ClassTipoTransporteLoc.Clave + " | " + ClassTipoTransporteLoc.Descripcion;
        }

        /// <summary>
        /// Origin and destination poles use the same "istmo" catalog and share the ClassCatPolIstmo
        /// field, which holds whichever pole was loaded last.
        /// </summary>
        private void SeleccionarPoloOrigen()
        {
            using (frmCatCfdis f = new frmCatCfdis())
            {
                f._Catalogo = "istmo";
                f.ShowDialog();
            }

            if (!claseTemporalv.Seleccionado) { return; }

            CargarPoloOrigen(claseTemporalv.IdClave);
            txtIstmoPoloOrigen.Focus();
            txtIstmoPoloOrigen.SelectionStart = txtIstmoPoloOrigen.Text.Length;
        }
        /// <summary>
        /// Only the id and code of the pole are kept in fields; the description appears only in the
        /// text box.
        /// </summary>
        private void CargarPoloOrigen(int idpoloorigen)
        {
            ClassCatPolIstmo = new ZalviVan.claseCatPolosIstmo(idpoloorigen);

            _idpoloorigen = ClassCatPolIstmo.IdCat;
            _poloorigenclave = ClassCatPolIstmo.Clave;

            txtIstmoPoloOrigen.Text = ClassCatPolIstmo.Clave + " | " + ClassCatPolIstmo.Descripcion;
        }

        private void SeleccionarPoloDestino()
        {
            using (frmCatCfdis f = new frmCatCfdis())
            {
                f._Catalogo = "istmo";
                f.ShowDialog();
            }

            if (!claseTemporalv.Seleccionado) { return; }

            CargarPoloDestino(claseTemporalv.IdClave);
            txtIstmoPoloDestino.Focus();
            txtIstmoPoloDestino.SelectionStart = txtIstmoPoloDestino.Text.Length;
        }
        private void CargarPoloDestino(int idpolodestino)
        {
            ClassCatPolIstmo = new ZalviVan.claseCatPolosIstmo(idpolodestino);
            _idpolodestino = ClassCatPolIstmo.IdCat;
            _polodestinoclave = ClassCatPolIstmo.Clave;
            txtIstmoPoloDestino.Text = ClassCatPolIstmo.Clave + " | " + ClassCatPolIstmo.Descripcion;
        }
        #endregion

        #region seleccion ticket
        /// <summary>
        /// Adds goods from receipts chosen in the receipt dialog. It only works while the receipts
        /// panel is visible.
        /// </summary>
        private void SeleccionarTicket()
        {
            if (!panRecibos.Visible) { return; }

            _Respuesta = false;
            // The list starts empty and _Respuesta false, so only receipts confirmed in this
            // dialog are loaded.
            _ListRecibos = new List<ZalviVan.modRecibosIds>();

            using (frmTickets f = new frmTickets())
            {
                // The receipt dialog is owned by this form only while it is shown, and ownership
                // is removed before it is disposed.
                this.AddOwnedForm(f);
                f._Seleccionar = true;
                f._Ventana = "frmEditarCfdiCartaPorte";
                f.ShowDialog();
                this.RemoveOwnedForm(f);
            }

            if (!_Respuesta) { return; }

            // Goods are added to the existing ones rather than replacing them, and the grid is
            // rebuilt once after all receipts are loaded.
            CargarTicketDet();
            MostrarMercancia();
        }
        /// <summary>
        /// Turns each line of each chosen receipt into a stored good, with total weight computed as
        /// in MercanciasDeTraslado.
        /// </summary>
        private void CargarTicketDet()
        {
            foreach (ZalviVan.modRecibosIds rids in _ListRecibos)
            {
                int _idrecibo = rids.IdRecibo;
                int _idsucursal = rids.IdSucursal;
                int _idterminal = rids.IdTerminal;

                DataTable _dec = new DataTable();
                Boolean _local = false;

                // Receipts from this terminal are read through ClassTicLoc with "clocal"; receipts
                // from other terminals are read through ClassTic.
                if (ClassO.IdTerminal == _idterminal) { _local = true; }

                if (_local)
                {
                    _dec = ClassTicLoc.LeerTicketDet(_idsucursal, _idterminal, _idrecibo, "clocal");
                }
                else
                {
                    _dec = ClassTic.LeerTicketDet(_idsucursal, _idterminal, _idrecibo);
                }

                if (!ClassAb.DatatableWhithRows(_dec))
                {
                    // A receipt with no lines is skipped, and the remaining receipts are still
                    // loaded.
                    continue;
                }

                foreach (DataRow cp in _dec.Rows)
                {
                    // A new goods id is taken per receipt line, so an article that appears on two
                    // receipts becomes two goods.
                    int _idtemp = ClassS.LeerSiguienteIdMercancia();

                    int _idarticulo = Convert.ToInt32(cp["det_idarticulo"]);
                    decimal _cantidad = Convert.ToDecimal(cp["det_cantidad"], mexico);

                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(_idarticulo, ClassO.IdSucursal, 1);

                    decimal _pesoxcantidad = Math.Round(_cantidad * ClassArtLoc.PesoEnKg, 2);

                    ClassS.InsertConceptosPorteMercancia(_idtemp, _idarticulo, _cantidad, ClassArtLoc.PesoEnKg, _pesoxcantidad, ClassArtLoc.CatClaveProdServ);
                }
            }
        }

        //tickets pendientes
        private void SeleccionarTicketPendiente()
        {
            // The SQL connection to "servodb" must be valid before pending receipts can be chosen;
            // otherwise nothing happens.
            if (!ClassC.ValidConnectionSql("servodb", "SERVER", true)) { return; }

            _Respuesta = false;

            using (frmTicketsPendientes f = new frmTicketsPendientes())
            {
                this.AddOwnedForm(f);
                f._Ventana = "frmEditarCfdiCartaPorte";
                f.ShowDialog();
                this.RemoveOwnedForm(f);
            }

            if (!_Respuesta)
            {
                return;
            }

            // As with regular receipts, pending lines are added to the existing goods and the grid
            // is rebuilt once at the end.
            CargarTicketDetPendiente();
            MostrarMercancia();
        }
        /// <summary>
        /// Loads the lines of each pending receipt in _RecibosPendientesSeleccionados, read by
        /// receipt and terminal through the server given by ClassAb.Cservidor.
        /// </summary>
        private void CargarTicketDetPendiente()
        {
            foreach (ZalviVan.modRecibosPendientesSeleccionados rids in _RecibosPendientesSeleccionados)
            {
                int _idrecibo = rids.IdRecibo;
                int _idterminal = rids.IdTerminal;

                DataTable _dt = ClassTicLoc.LeerDetTicPendiente(_idrecibo, _idterminal, ClassAb.Cservidor);
                
                if (!ClassAb.DatatableWhithRows(_dt))
                {
                    continue;
                }

                foreach (DataRow cp in _dt.Rows)
                {
                    int _idtemp = ClassS.LeerSiguienteIdMercancia();

                    // Pending lines use the detp_ columns. The quantity is parsed with the mexico
                    // provider, and the weight is computed and rounded to two decimals as for
                    // other receipts.
                    int _idarticulo = Convert.ToInt32(cp["detp_idarticulo"]);
                    decimal _cantidad = Convert.ToDecimal(cp["detp_cantidad"], mexico);

                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(_idarticulo, ClassO.IdSucursal, 1);

                    decimal _pesoxcantidad = Math.Round(_cantidad * ClassArtLoc.PesoEnKg, 2);

                    ClassS.InsertConceptosPorteMercancia(_idtemp, _idarticulo, _cantidad, ClassArtLoc.PesoEnKg, _pesoxcantidad, ClassArtLoc.CatClaveProdServ);
                }
            }
        }
        #endregion
    }
}
