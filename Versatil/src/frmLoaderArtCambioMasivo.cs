/*
 * Applies one bulk change to a list of articles on a background worker while a full-screen loader
 * shows a message with a rotating spinner character. The caller sets Accion and the properties
 * that action reads before showing the form. Shown starts the timer and the worker, DoWork
 * dispatches on Accion, and RunWorkerCompleted reports any exception and closes the form. Each
 * update method concatenates the command strings returned by helper classes, appends the
 * article-protection command for the current branch and terminal, and sends the whole string in
 * one ClassCon.LlamarSp call; only when that returns true does the ARTICULOS import run. The price
 * actions share a two-pass tax calculation and LeerMargen, which derives a margin percentage from
 * a price and a cost.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmLoaderArtCambioMasivo : Form
    {
        /// <summary>
        /// Supplies the tax-rate lookup and the 6-decimal DecTruncate used only by LeerMargen.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region PRIVATE VARAIBLES
        /// <summary>
        /// Index into list for the spinner frame; timer1_Tick keeps it in the range 0 to 3.
        /// </summary>
        private int _posicion;
        /// <summary>
        /// Spinner frames shown in turn after the message, one per timer tick.
        /// </summary>
        private List<string> list;
        /// <summary>
        /// Supplies IdSucursal and IdTerminal for every protection command and stored-procedure
        /// name; some actions create a fresh instance first, and the others use the one built in
        /// Inicializar.
        /// </summary>
        private claseMireDor ClassOr;
        private claseArticulosa ClassArt;
        private claseArticulosTouch ClassArtTou;
        private claseArticulosAtributos ClassAtri;
        private claseEscalasDePrecioa ClassEscPre;
        private claseSucursalesa ClassSuc;
        private claseImpuestosRetenciones ClassImpRet;
        /// <summary>
        /// Reassigned for every article and branch pair inside the loops, so it only ever holds the
        /// pair currently being processed.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc;
        private claseArticulosAtributosLocal ClassAtriLoc;
        private claseImpuestosLocal ClassImpueLoc;
        private claseSucursalesaLocal ClassSucLoc;
        private claseImportar ClassImpor;
        private claseConexion ClassCon;
        private claseAssortedv ClassAv;
        #endregion

        #region PUBLIC VARIABLES

        /// <summary>
        /// Selects the work in backgroundWorker1_DoWork; a value that matches no case does no work
        /// and the form simply closes.
        /// </summary>
        public string Accion { get; set; }

        /// <summary>
        /// Used by soloprecio and solomargen only when SucursalesIguales is false.
        /// </summary>
        public int IdSucursal { get; set; }

        /// <summary>
        /// When true, soloprecio and solomargen write to every branch returned by
        /// LeerSucursalesTodas instead of only IdSucursal.
        /// </summary>
        public bool SucursalesIguales { get; set; }

        /// <summary>
        /// Read by every action; each article id produces its own commands and is also passed to
        /// ProtegerArticulos.
        /// </summary>
        public List<int> ListaIdsArticulos { get; set; }

        /// <summary>
        /// Branch list for retenciones, preciosmatriz and subirprecios; the other actions pick
        /// their branches themselves.
        /// </summary>
        public List<int> ListaIdsSucursales { get; set; }

        /// <summary>
        /// Retention ids inserted for every article and branch; an empty list makes
        /// GuardarRetenciones do nothing.
        /// </summary>
        public List<int> ListaIdsRetenciones { get; set; }

        /// <summary>
        /// Keyed by attribute id; atributos deletes and re-inserts each key with its value, and
        /// atributosborrartodo deletes only the keys present here.
        /// </summary>
        public Dictionary<int, string> ListaAtributos { get; set; }

        /// <summary>
        /// Target price from which soloprecio derives a margin through LeerMargen before rebuilding
        /// the final price.
        /// </summary>
        public decimal PrecioSolo { get; set; }

        /// <summary>
        /// Margin in percent, used by solomargen to build prices and by recalcularcosto to strip
        /// the margin from the current price.
        /// </summary>
        public decimal MargenSolo { get; set; }


        public string CatClaveProdServ { get; set; }


        public int IdMoneda { get; set; }

        public string Moneda { get; set; }

        public decimal TipoCambio { get; set; }


        public int IdUmCompra { get; set; }

        public string UmCompra { get; set; }

        /// <summary>
        /// Divisor turning the purchase cost into a unit cost in UpdateUnidadesCompra; a value of 0
        /// throws there and the error surfaces in RunWorkerCompleted.
        /// </summary>
        public decimal Contenido { get; set; }

        public int IdUmVenta { get; set; }

        public string UmVenta { get; set; }


        public int IdAreaDeProduccion { get; set; }


        public int ColorA { get; set; }

        public int ColorR { get; set; }

        public int ColorG { get; set; }

        public int ColorB { get; set; }

        public int LetraBold { get; set; }

        public int LetraBlanca { get; set; }

        public int MostrarNombre { get; set; }

        public byte[] ImagenTouch { get; set; }

        public int ImgStretch { get; set; }

        /// <summary>
        /// Shown as the window text and, followed by a spinner frame, in lblMensaje.
        /// </summary>
        public string Mensaje { get; set; }

        public int IdM1 { get; set; }

        /// <summary>
        /// Compared with IdM1 in UpdatePrecioMatriz to choose which price and unit cost feed the
        /// margin.
        /// </summary>
        public int IdMsel { get; set; }

        public string Msel { get; set; }

        public string TipoCambioSel { get; set; }


        public int IdCla2 { get; set; }


        public decimal CostoCompra { get; set; }

        public decimal CostoUnidad { get; set; }

        public decimal Precio { get; set; }

        public decimal Margen { get; set; }


        public decimal CostoCompraM1 { get; set; }

        public decimal CostoUnidadM1 { get; set; }

        public decimal PrecioM1 { get; set; }


        /// <summary>
        /// Only the value "precio" leads to a price update in UpdateSubirPrecio.
        /// </summary>
        public string TipoSubir { get; set; }


        /// <summary>
        /// Either "porciento" or "importe"; PorcientoImporteSubir is read as a percentage or as a
        /// fixed amount accordingly.
        /// </summary>
        public string TipoPorcientoImporteSubir { get; set; }

        public decimal PorcientoImporteSubir { get; set; }

        public bool RecalcularPrecioSubir { get; set; }

        #endregion

        public frmLoaderArtCambioMasivo()
        {
            InitializeComponent();
            // Four frames; timer1_Tick wraps _posicion at 4 to match this count.
            list = new List<string> { "-", @"\", "|", "/" };
            ClassArt = new claseArticulosa();
            ClassArtTou = new claseArticulosTouch();
            ClassAtri = new claseArticulosAtributos();
            ClassEscPre = new claseEscalasDePrecioa();
            ClassSuc = new claseSucursalesa();
            ClassImpRet = new claseImpuestosRetenciones();
            ClassImpueLoc = new claseImpuestosLocal();
            ClassSucLoc = new claseSucursalesaLocal();
            ClassImpor = new claseImportar();
            ClassCon = new claseConexion();
            ClassAv = new claseAssortedv();
        }

        #region PRIVATE EVENTS

        private void frmLoaderArtCambioMasivo_Load(object sender, EventArgs e)
        {
            // Stretches the borderless form over the primary screen's working area, which excludes
            // the taskbar.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;

            this.Text = Mensaje;
            int posx = lblMensaje.Location.X;
            // Places the label 220 pixels below the loader's top edge; the loader is 200 pixels
            // tall, so with its design position of 50 the label lands at 270, 20 pixels under the
            // image.
            int posy = pbLoader.Location.Y + 220;
            lblMensaje.Location = new Point(posx, posy);
            lblMensaje.Text = Mensaje;
        }

        private void frmLoaderArtCambioMasivo_Shown(object sender, EventArgs e)
        {
            // Runs from Shown rather than Load so the loader is already visible when the work
            // starts.
            Inicializar();
        }

        /// <summary>
        /// Runs on a worker thread, so the update methods only read the properties and touch no
        /// controls; any exception thrown here reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            switch (Accion)
            {
                case "soloprecio":
                    UpdateSoloPrecio();
                    break;
                case "solomargen":
                    UpdateSoloMargen();
                    break;
                case "unidadesdecompra":
                    UpdateUnidadesCompra();
                    break;
                case "clavesat":
                    UpdateClaveSat();
                    break;
                case "atributos":
                    UpdateAtributos();
                    break;
                case "atributosborrartodo":
                    DeleteAtributos();
                    break;
                case "recalcularcosto":
                    RecalcularCosto();
                    break;
                case "recalcularprecio":

                    break;
                case "touch":
                    UpdateTouch();
                    break;
                case "areasdeproduccion":
                    UpdateAreasDeProduccion();
                    break;
                case "retenciones":
                    GuardarRetenciones();
                    break;
                case "preciosmatriz":
                    UpdatePrecioMatriz();
                    break;
                case "subirprecios":
                    UpdateSubirPrecio();
                    break;

            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The form closes whether the work succeeded or failed; a failure is shown first.
            if (e.Error != null)
                ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", e.Error.Message);
            this.Close();
        }

        /// <summary>
        /// Fires every 140 ms on the UI thread while the worker runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            _posicion++;
            // Wraps the index, e.g. 3 becomes 4 and then 0, so the frames cycle "-", "\", "|",
            // "/".
            _posicion = _posicion == 4 ? 0 : _posicion;
            lblMensaje.Text = Mensaje + " " + list[_posicion];
        }

        #endregion

        #region PRIVATE METHODS

        private void Inicializar()
        {
            claseTemporalv.Seleccionado = false;
            // Every action reads the branch and terminal from ClassOr; it exists before the worker starts.
            ClassOr = new claseMireDor(1);
            // Setting Enabled already starts the timer; Start does the same and is harmless.
            timer1.Enabled = true;
            timer1.Start();
            // The work and the form's closing both depend on this call; Inicializar runs once,
            // from Shown.
            backgroundWorker1.RunWorkerAsync();
        }

        private void UpdateSoloPrecio()
        {
            List<int> listasucursales = new List<int>();
            // Either every branch from the local branch table or the single IdSucursal.
            if (SucursalesIguales)
            {
                DataTable dts = ClassSucLoc.LeerSucursalesTodas();
                foreach (DataRow dr in dts.Rows)
                {
                    int idsucursal = Convert.ToInt32(dr["suc_id"]);
                    listasucursales.Add(idsucursal);
                }
            }
            else
            {
                listasucursales.Add(IdSucursal);
            }

            //GUARDAR PRECIOS
            string strcommand = string.Empty;
            foreach (int sucid in listasucursales)
            {

                foreach (int artid in ListaIdsArticulos)
                {
                    //LEER IMPUESTOS ARTICULO
                    DataTable dtaImpuestos = ClassImpueLoc.LeerArticulosImpuestos(artid, sucid);

                    //OBTENER COSTO MF1
                    ClassArtLoc = new claseArticulosaLocal(artid, sucid, 1);
                    // Unit cost in the first currency, from which the new price is rebuilt.
                    decimal costoum1 = ClassArtLoc.CostoUnidadM1;

                    // Turns the requested PrecioSolo into a margin using the article's class taxes
                    // for this branch, so the stored price below is recomputed from cost and
                    // margin rather than copied from PrecioSolo.
                    decimal margenminimo = LeerMargen(ClassArtLoc.IdCla2, sucid, PrecioSolo, costoum1);

                    //OBTENER PRECIOS CON IMPUESTOS
                    string margendet = margenminimo.ToString("0.000000");
                    // Net price from cost and margin, e.g. cost 100 with margin 30 gives
                    // 130.000000.
                    decimal calculoprecio = Math.Round(costoum1 * (1 + (margenminimo / 100)),6);
                    decimal calculoHi = 0, calculoIeps = 0, calculoRet = 0;

                    // First pass: a row with code "003" sets calculoHi to the net price raised by
                    // that rate; if several such rows exist, the last one wins.
                    foreach (DataRow dr in dtaImpuestos.Rows)
                    {
                        //-----------SOLO CASO IEPS------------
                        var tasa = Convert.ToDecimal(dr["imp_tasa"]) / 100;
                        var clavesat = dr["imp_clavesat"].ToString();

                        if (clavesat == "003")
                            calculoHi = calculoprecio * (1 + tasa);

                    }

                    // Second pass: codes "001" and "002" are charged on calculoHi when it is set
                    // and on the net price otherwise; code "003" is charged on the net price. E.g.
                    // net 130, "003" at 8 and "002" at 16: calculoHi 140.4, calculoIeps 22.464,
                    // calculoRet 10.4.
                    foreach (DataRow dr in dtaImpuestos.Rows)
                    {
                        //-----------SOLO CASO IEPS------------
                        var tasa = Convert.ToDecimal(dr["imp_tasa"]) / 100;
                        var clavesat = dr["imp_clavesat"].ToString();

                        switch (clavesat)
                        {
                            case "001":
                            case "002":
                                if (calculoHi > 0)
                                    calculoIeps += Math.Round(calculoHi * tasa, 6);
                                else
                                    calculoIeps += Math.Round(calculoprecio * tasa, 6);
                                break;

                            case "003":
                                calculoRet += Math.Round(calculoprecio * tasa, 6);
                                break;
                        }
                    }

                    // Continuing the example, 130 + 22.464 + 10.4 = 162.864, rounded to 162.86.
                    decimal total = Math.Round(calculoprecio + calculoIeps + calculoRet, 2);


                    string ptm = margendet;
                    string pvtm = total.ToString("0.00");
                    // The same total string is passed as two of the price arguments.
                    string pvtotalesentana = pvtm;

                    // Commands accumulate across all branches and articles and are sent together
                    // in the single call below.
                    strcommand += ClassSuc.UpdatePrecioArticulosStr(artid, sucid, 1, ptm, pvtm, pvtotalesentana);
                    strcommand += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, artid.ToString(), sucid, ptm);
                }
            }

            //PROTEGER ARTS
            strcommand += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ListaIdsArticulos);

            //STORED PROCEDURE
            var namesp = "artsolpres" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
            // The procedure name embeds this terminal's branch and terminal ids, e.g. branch 2 and
            // terminal 5 give "artsolpres2t5".
            bool llamarsp = ClassCon.LlamarSp(namesp, strcommand, "nube");

            // The import runs only when the stored-procedure call reports success.
            if (llamarsp)
                ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
        }

        private void UpdateSoloMargen()
        {
            List<int> listasucursales = new List<int>();
            if (SucursalesIguales)
            {
                DataTable dts = ClassSucLoc.LeerSucursalesTodas();
                foreach (DataRow dr in dts.Rows)
                {
                    int idsucursal = Convert.ToInt32(dr["suc_id"]);
                    listasucursales.Add(idsucursal);
                }
            }
            else
            {
                listasucursales.Add(IdSucursal);
            }


            //GUARDAR PRECIOS
            string strcommand = string.Empty;
            foreach (int sucid in listasucursales)
            {

                foreach (int artid in ListaIdsArticulos)
                {
                    //LEER IMPUESTOS ARTICULO
                    DataTable dtaImpuestos = ClassImpueLoc.LeerArticulosImpuestos(artid, sucid);

                    //OBTENER COSTO MF1
                    ClassArtLoc = new claseArticulosaLocal(artid, sucid, 1);
                    decimal costoum1 = ClassArtLoc.CostoUnidadM1;


                    //MARGEN
                    //OBTENER PRECIOS CON IMPUESTOS
                    decimal calculoprecio = Math.Round(costoum1 * (1 + (MargenSolo / 100)), 6);

                    decimal calculoHi = 0, calculoIeps = 0, calculoRet = 0;

                    foreach (DataRow dr in dtaImpuestos.Rows)
                    {
                        //-----------SOLO CASO IEPS------------
                        var tasa = Convert.ToDecimal(dr["imp_tasa"]) / 100;
                        var clavesat = dr["imp_clavesat"].ToString();

                        if (clavesat == "003")
                            calculoHi = calculoprecio * (1 + tasa);

                    }

                    foreach (DataRow dr in dtaImpuestos.Rows)
                    {
                        //-----------SOLO CASO IEPS------------
                        var tasa = Convert.ToDecimal(dr["imp_tasa"]) / 100;
                        var clavesat = dr["imp_clavesat"].ToString();

                        switch (clavesat)
                        {
                            case "001":
                            case "002":
                                if (calculoHi > 0)
                                    calculoIeps += Math.Round(calculoHi * tasa, 6);
                                else
                                    calculoIeps += Math.Round(calculoprecio * tasa, 6);
                                break;

                            case "003":
                                calculoRet += Math.Round(calculoprecio * tasa, 6);
                                break;
                        }
                    }

                    decimal total = Math.Round(calculoprecio + calculoIeps + calculoRet, 2);

                    // The same MargenSolo string goes to both the price row and the working-margin
                    // scale.
                    string pm = MargenSolo.ToString("0.000000");
                    string pvim = total.ToString("0.00");
                    string pfm = pvim;

                    strcommand += ClassSuc.UpdatePrecioArticulosStr(artid, sucid, 1, pm, pvim, pfm);
                    strcommand += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, artid.ToString(), sucid, pm);
                }
            }

            //PROTEGER ARTS
            strcommand += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ListaIdsArticulos);

            //STORED PROCEDURE
            var namesp = "artsolmars" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
            bool llamarsp = ClassCon.LlamarSp(namesp, strcommand, "nube");

            if (llamarsp)
                ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
        }

        /// <summary>
        /// Recomputes unit cost and price for every branch from the new Contenido, keeping each
        /// article's stored margin, then updates the article's units and currency.
        /// </summary>
        private void UpdateUnidadesCompra()
        {
            ClassOr = new claseMireDor(1);


            //OBTENER SUCURSALES
            DataTable dts = ClassSucLoc.LeerSucursalesTodas();


            //GUARDAR PRECIOS
            string strcommand = string.Empty;
            foreach (int artid in ListaIdsArticulos)
            {

                foreach (DataRow dr in dts.Rows)
                {
                    int idsucursal = Convert.ToInt32(dr["suc_id"]);

                    //LEER IMPUESTOS ARTICULO
                    DataTable dtaImpuestos = ClassImpueLoc.LeerArticulosImpuestos(artid, idsucursal);

                    ClassArtLoc = new claseArticulosaLocal(artid, idsucursal, 1);
                    decimal cc = ClassArtLoc.CostoCompraM1;
                    decimal margen = ClassArtLoc.Margen;
                    // E.g. purchase cost 120 with Contenido 12 gives unit cost 10.000000; with a
                    // stored margin of 25 the net price becomes 12.500000.
                    decimal costoum1 = Math.Round(cc / Contenido, 6);

                    //OBTENER PRECIO
                    decimal calculoprecio = Math.Round(costoum1 * (1 + (margen / 100)), 6);

                    // Same two-pass tax calculation as UpdateSoloPrecio, applied to the price
                    // rebuilt from the new unit cost.
                    decimal calculoHi = 0, calculoIeps = 0, calculoRet = 0;

                    foreach (DataRow drimp in dtaImpuestos.Rows)
                    {
                        //-----------SOLO CASO IEPS------------
                        var tasa = Convert.ToDecimal(drimp["imp_tasa"]) / 100;
                        var clavesat = drimp["imp_clavesat"].ToString();

                        if (clavesat == "003")
                            calculoHi = calculoprecio * (1 + tasa);

                    }

                    foreach (DataRow drimp in dtaImpuestos.Rows)
                    {
                        //-----------SOLO CASO IEPS------------
                        var tasa = Convert.ToDecimal(drimp["imp_tasa"]) / 100;
                        var clavesat = drimp["imp_clavesat"].ToString();

                        switch (clavesat)
                        {
                            case "001":
                            case "002":
                                if (calculoHi > 0)
                                    calculoIeps += Math.Round(calculoHi * tasa, 6);
                                else
                                    calculoIeps += Math.Round(calculoprecio * tasa, 6);
                                break;

                            case "003":
                                calculoRet += Math.Round(calculoprecio * tasa, 6);
                                break;
                        }
                    }

                    decimal total = Math.Round(calculoprecio + calculoIeps + calculoRet, 2);

                    string pm = margen.ToString("0.000000");
                    string pum1 = total.ToString("0.00");

                   

                    // Writes the exchange rate, new unit cost and taxed price per branch.
                    strcommand += ClassSuc.UpdatePrecioArticulosGlobalUmsStr(artid, idsucursal, 1, TipoCambio.ToString(), costoum1.ToString("0.000000"), pum1);
                }

                // Runs once per article after all its branches, setting purchase unit, content,
                // sale unit and currency.
                strcommand += ClassArt.UpdateArticuloStr(artid, IdUmCompra, Contenido.ToString(), IdUmVenta, IdMoneda);

            }

            //PROTEGER ARTS
            strcommand += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ListaIdsArticulos);

            //STORED PROCEDURE
            var namesp = "artums" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
            bool llamarsp = ClassCon.LlamarSp(namesp, strcommand, "nube");

            if (llamarsp)
                ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
        }

        private void UpdateClaveSat()
        {
            ClassOr = new claseMireDor(1);

            //GUARDAR |PGSAT| CATALOGO DE CLAVE PRODSERV ART
            string strcommand = string.Empty;
            foreach (int artid in ListaIdsArticulos)
            {
                // Every article receives the same CatClaveProdServ.
                strcommand += ClassArt.UpdateArtClaveSatStr(artid, CatClaveProdServ);
            }

            //PROTEGER ARTS
            strcommand += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ListaIdsArticulos);

            //STORED PROCEDURE
            var namesp = "artclavesats" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
            bool llamarsp = ClassCon.LlamarSp(namesp, strcommand, "nube");

            if (llamarsp)
                ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
        }

        private void UpdateAtributos()
        {
            ClassOr = new claseMireDor(1);

            //GUARDAR ATRIBUTOS
            string strcommand = string.Empty;
            foreach (int artid in ListaIdsArticulos)
            {
                //SI EXISTE EL ARTICULO EN EL DICCIONARIO DE ATRIBUTOS BORRAR Y VOLVER A GUARDAR

                //GUARDAR
                foreach (KeyValuePair<int, string> item in ListaAtributos)
                {
                    strcommand += ClassAtri.DeleteAtributosArtStr(artid.ToString(), item.Key);
                    strcommand += ClassAtri.InsertAtributosStr(artid.ToString(), item.Key, item.Value);
                }
            }

            //PROTEGER ARTS
            strcommand += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ListaIdsArticulos);

            //STORED PROCEDURE
            var namesp = "artatris" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
            bool llamarsp = ClassCon.LlamarSp(namesp, strcommand, "nube");

            if (llamarsp)
                ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
        }

        private void DeleteAtributos()
        {
            ClassOr = new claseMireDor(1);

            //BORRAR ATRIBUTOS
            string strcommand = string.Empty;
            foreach (int artid in ListaIdsArticulos)
            {
                //SI EXISTE EL ARTICULO EN EL DICCIONARIO DE ATRIBUTOS BORRAR
                foreach (KeyValuePair<int, string> item in ListaAtributos)
                {
                    // Only the attribute ids present in ListaAtributos are deleted; other
                    // attributes of the article stay.
                    strcommand += ClassAtri.DeleteAtributosArtStr(artid.ToString(), item.Key);
                }
            }

            //PROTEGER ARTS
            strcommand += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ListaIdsArticulos);

            //STORED PROCEDURE
            var namesp = "artatris" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
            // Uses the same procedure name as UpdateAtributos.
            bool llamarsp = ClassCon.LlamarSp(namesp, strcommand, "nube");

            if (llamarsp)
                ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
        }

        /// <summary>
        /// Applies the same touch-screen colors, font flags, image and stretch setting to every
        /// article; ClassOr here is the instance from Inicializar.
        /// </summary>
        private void UpdateTouch()
        {
            //PROPIEDADES VENTANA TOUCH
            string strcommand = string.Empty;
            // ImagenTouch is passed as is for each article, so every article gets the same image
            // bytes.
            foreach (int artid in ListaIdsArticulos)
            {
                strcommand += ClassArtTou.UpdateArticuloStr(artid, ColorA, ColorR,
                    ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImagenTouch, ImgStretch);
            }

            //PROTEGER ARTS
            strcommand += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ListaIdsArticulos);

            //STORED PROCEDURE
            var namesp = "arttous" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
            bool llamarsp = ClassCon.LlamarSp(namesp, strcommand, "nube");

            if (llamarsp)
                ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
        }

        /// <summary>
        /// Works backwards from each article's current first-currency price to a cost, over every
        /// branch, keeping the price and setting the margin to MargenSolo.
        /// </summary>
        private void RecalcularCosto()
        {
            List<int> listasucursales = new List<int>();
            DataTable dts = ClassSucLoc.LeerSucursalesTodas();
            foreach (DataRow dr in dts.Rows)
            {
                int idsucursal = Convert.ToInt32(dr["suc_id"]);
                listasucursales.Add(idsucursal);
            }


            //GUARDAR PRECIOS
            string strcommand = string.Empty;
            foreach (int sucid in listasucursales)
            {

                foreach (int artid in ListaIdsArticulos)
                {
                    //LEER IMPUESTOS ARTICULO
                    DataTable dtaImpuestos = ClassImpueLoc.LeerArticulosImpuestos(artid, sucid);

                    ClassArtLoc = new claseArticulosaLocal(artid, sucid, 1);

                    //CAlCULOS
                    var factorisrtotal = 1 + (MargenSolo / 100);

                    decimal ivasuma = 0, iepssuma = 0;

                    // Sums rates by code: "001" and "002" into ivasuma, "003" into iepssuma, as
                    // percentages.
                    foreach (DataRow dr in dtaImpuestos.Rows)
                    {

                        var clavesat = dr["imp_clavesat"].ToString();
                        var tasa = Convert.ToDecimal(dr["imp_tasa"]);

                        switch (clavesat)
                        {
                            case "001":
                            case "002":
                                ivasuma += tasa;
                                break;

                            case "003":
                                iepssuma += tasa;
                                break;
                        }
                    }

                    //1 + TASA IEPS|IVA
                    ivasuma = 1 + (ivasuma / 100);
                    // Both sums become multiplicative factors, e.g. 16 becomes 1.16 and 0 becomes
                    // 1.
                    iepssuma = 1 + (iepssuma / 100);

                    //DIVIDIR PRECIO ENTRE IMPUESTOS
                    decimal preciosinimpuestos = 0;

                    // Both branches divide by ivasuma; the second division happens only when
                    // iepssuma carries a rate, which is equivalent to dividing by 1.
                    if (iepssuma > 1)
                    {
                        preciosinimpuestos = ClassArtLoc.PrecioM1 / ivasuma;
                        preciosinimpuestos = preciosinimpuestos / iepssuma;
                    }
                    else
                    {
                        preciosinimpuestos = ClassArtLoc.PrecioM1 / ivasuma;
                    }

                    //DIVIDIR EL PRECIO MAS IMPUESTOS ENTRE EL MARGEN
                    decimal costo = preciosinimpuestos / factorisrtotal;

                    string pm = MargenSolo.ToString("0.000000");

                    string pvim = ClassArtLoc.PrecioM1.ToString("0.00");

                    // The derived cost is written to both cost arguments and the current price is
                    // written back unchanged.
                    strcommand += ClassSuc.UpdatePrecioArticulosTempStr(artid, sucid, 1, costo.ToString("0.000000"), costo.ToString("0.000000"), pm, pvim);
                    strcommand += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, artid.ToString(), sucid, pm);
                }
            }

            //PROTEGER ARTS
            strcommand += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ListaIdsArticulos);

            //STORED PROCEDURE
            var namesp = "artcosts" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
            bool llamarsp = ClassCon.LlamarSp(namesp, strcommand, "nube");

            if (llamarsp)
                ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
        }

        private void UpdateAreasDeProduccion()
        {
            ClassOr = new claseMireDor(1);

            //GUARDAR AREAS DE PRODUCCION
            string strcommand = string.Empty;
            foreach (int artid in ListaIdsArticulos)
            {
                strcommand += ClassArt.UpdateArticuloAreaProduccionStr(artid, IdAreaDeProduccion);
            }

            //PROTEGER ARTS
            strcommand += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ListaIdsArticulos);

            //STORED PROCEDURE
            var namesp = "artareas" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
            bool llamarsp = ClassCon.LlamarSp(namesp, strcommand, "nube");

            if (llamarsp)
                ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
        }

        private void GuardarRetenciones()
        {
            // The non-short-circuit & evaluates both Count calls; nothing is written unless both
            // lists have entries.
            bool b = ListaIdsRetenciones.Count > 0 & ListaIdsSucursales.Count > 0;

            if (b)
            {

                //GUARDAR RETENCIONES
                string strcommand = string.Empty;
                foreach (int sucid in ListaIdsSucursales)
                {
                    foreach (int artid in ListaIdsArticulos)
                    {
                        // One delete-then-insert block per branch and article pair.
                        strcommand += GuardarRetencionesSingle(artid, sucid, ListaIdsRetenciones);
                    }
                }

                //PROTEGER ARTS
                strcommand += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ListaIdsArticulos);

                //STORED PROCEDURE
                var namesp = "artrets" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                b = ClassCon.LlamarSp(namesp, strcommand, "nube");

                if (b)
                    ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
            }
        }

        /// <summary>
        /// Returns a command string that first removes the article's retentions in the branch and
        /// then inserts one row per id, so the result replaces rather than adds.
        /// </summary>
        private string GuardarRetencionesSingle(int idarticulo, int idsucursal, List<int> listaretenciones)
        {
            string cmd = ClassImpRet.DeleteArticuloRetencionesStr(idarticulo.ToString(), idsucursal);

            // An empty list leaves only the delete, clearing the article's retentions in that
            // branch.
            foreach (int id in listaretenciones)
            {
                cmd += ClassImpRet.InsertArticuloRetencionStr(idarticulo.ToString(), idsucursal, id);
            }

            return cmd;
        }

        /// <summary>
        /// Writes the same costs, prices and exchange rate to every listed article and branch; only
        /// the margin can differ per branch, because LeerMargen reads that branch's taxes.
        /// </summary>
        private void UpdatePrecioMatriz()
        {
            ClassOr = new claseMireDor(1);

            //GUARDAR PRECIOS
            string strcommand = string.Empty;
            foreach (int sucid in ListaIdsSucursales)
            {

                foreach (int artid in ListaIdsArticulos)
                {
                    //MARGEN
                    ClassArtLoc = new claseArticulosaLocal(artid, sucid, 1);
                    decimal margen = 0;

                    // When the selected currency is the first one, the margin comes from Precio
                    // and CostoUnidad; otherwise from PrecioM1 and CostoUnidadM1.
                    if (IdMsel == IdM1)
                        margen = LeerMargen(IdCla2, sucid, Precio, CostoUnidad);
                    else
                        margen = LeerMargen(IdCla2, sucid, PrecioM1, CostoUnidadM1);

                    string ptt = CostoCompra.ToString("0.000000");
                    string pvt = CostoUnidad.ToString("0.000000");
                    string pim = Precio.ToString("0.00");

                    string ptm = CostoCompraM1.ToString("0.000000");
                    string pvm = CostoUnidadM1.ToString("0.000000");
                    string pfm = PrecioM1.ToString("0.00");

                    // Custom format keeps at least one integer digit and six decimals, e.g. 20
                    // becomes 20.000000.
                    string pm = margen.ToString("#####0.000000");
                    string up = "0";

                   


                    // Sets the article's selected currency and content before its per-branch
                    // prices.
                    strcommand += ClassArt.UpdateArtMatriz(artid, IdMsel, Contenido);
                    // Besides the new values, passes the article's current PrecioNuevoStr and
                    // PrecioNuevoM1str for this branch.
                    strcommand += ClassSuc.UpdatePrecioArticulosStr(artid.ToString(), sucid, 1,TipoCambioSel, 
                        ptt, pvt, ptm, pvm, pm, pim, pfm, up, ClassArtLoc.PrecioNuevoStr, ClassArtLoc.PrecioNuevoM1str);
                    strcommand += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, artid.ToString(), sucid, pm);
                }
            }

            //PROTEGER ARTS
            strcommand += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ListaIdsArticulos);

            //STORED PROCEDURE
            var namesp = "artsolpres" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
            // Shares its procedure name with UpdateSoloPrecio.
            bool llamarsp = ClassCon.LlamarSp(namesp, strcommand, "nube");

            if (llamarsp)
                ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
        }

        private void UpdateSubirPrecio()
        {
            ClassOr = new claseMireDor(1);

            //GUARDAR PRECIOS
            string strcommand = string.Empty;
            foreach (int sucid in ListaIdsSucursales)
            {

                foreach (int artid in ListaIdsArticulos)
                {
                    //OBTENER PRECIO ACTUAL MX
                    ClassArtLoc = new claseArticulosaLocal(artid, sucid, 1);
                    decimal precio = 0, costo = 0;

                    // Only the "precio" branch reaches the rounding and commands below; "costo"
                    // and any other value continue to the next article without adding a command.
                    switch (TipoSubir)
                    {
                        case "precio":
                            switch (TipoPorcientoImporteSubir)
                            {
                                case "porciento":
                                    // The raise is rounded to cents first, e.g. 12.5 percent of
                                    // 99.99 is 12.49875, which becomes 12.50 and gives 112.49.
                                    decimal decporciento = Math.Round(ClassArtLoc.PrecioM1 * (PorcientoImporteSubir / 100), 2);
                                    precio = ClassArtLoc.PrecioM1 + decporciento;
                                    break;
                                case "importe":
                                    // A fixed amount is rounded to cents and added to the current
                                    // price.
                                    decimal decimporte = Math.Round(PorcientoImporteSubir, 2);
                                    precio = ClassArtLoc.PrecioM1 + decimporte;
                                    break;
                            }
                            break;
                        case "costo":
                            switch (TipoPorcientoImporteSubir)
                            {
                                case "porciento":
                                    decimal decporciento = Math.Round(ClassArtLoc.CostoUnidadM1 * (PorcientoImporteSubir / 100), 2);
                                    costo = ClassArtLoc.CostoUnidadM1 + decporciento;
                                    break;
                                case "importe":
                                    decimal decimporte = Math.Round(PorcientoImporteSubir, 2);
                                    costo = ClassArtLoc.CostoUnidadM1 + decimporte;
                                    break;
                            }
                            continue;
                        default:
                            continue;
                    }

                    // Fractional part of the new price; any positive fraction lifts the price to
                    // the next whole unit.
                    decimal redondeo = precio % 1;

                    if (redondeo > 0)
                    {
                        decimal resta = precio - redondeo;
                        // E.g. 112.49 gives a fraction of 0.49, so 112 + 1 = 113; 115.00 has no
                        // fraction and stays 115.
                        precio = resta + 1;
                    }

                    // The margin is recomputed from the rounded price and the article's existing
                    // unit cost for this branch.
                    decimal margen = LeerMargen(ClassArtLoc.IdCla2, sucid, precio, ClassArtLoc.CostoUnidadM1);
                    string pm = margen.ToString("#####0.000000");
                    string pim = precio.ToString("#####0.00");

                    string pfm = precio.ToString("#####0.00");

                   



                    // The same price string is passed for both currencies and both price pairs.
                    strcommand += ClassSuc.UpdatePrecioArticulosSubirPrecioStr(artid.ToString(), sucid, 1, 
                         pm, pim, pfm, pim,pfm);
                    strcommand += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, artid.ToString(), sucid, pm);
                }
            }

            //PROTEGER ARTS
            strcommand += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ListaIdsArticulos);

            //STORED PROCEDURE
            var namesp = "artsolpres" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
            bool llamarsp = ClassCon.LlamarSp(namesp, strcommand, "nube");

            if (llamarsp)
                ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
        }

        /// <summary>
        /// Converts a tax-inclusive price into a margin percentage over costo, using the tax rates
        /// of class idcla2 in the given branch; soloprecio, preciosmatriz and subirprecios call it.
        /// </summary>
        private decimal LeerMargen(int idcla2, int idsucursal, decimal precio, decimal costo)
        {
            DataTable dta = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);
            decimal tasaieps, tasaiva;
            tasaieps = 0;
            tasaiva = 0;
            // Fills both rates by reference from the tax rows; both start at 0 before the call.
            ClassAb.GetTrasladoTasa(dta, ref tasaieps, ref tasaiva);
            decimal margen = 0;
            var precioconimpuestos = 0M;
            var precioconiva = 0M;

            // When tasaiva is above 1 the price is divided by both rates; otherwise only by
            // tasaieps.
            if (tasaiva > 1)
            {
                // E.g. precio 150.336, tasaieps 1.08 and tasaiva 1.16 give 139.2 and then 120.
                precioconimpuestos = precio / tasaieps;
                precioconiva = precioconimpuestos / tasaiva;
                // Continuing, 120 over a cost of 100 is 1.2, which becomes a margin of 20; a cost
                // of 0 throws DivideByZeroException.
                margen = precioconiva / costo;
                // Subtracting 1 and multiplying by 100 turns the ratio into a percentage, cut to 6
                // decimals by DecTruncate.
                margen = ClassAb.DecTruncate((margen - 1) * 100, 6);
            }
            else
            {
                precioconimpuestos = precio / tasaieps;
                margen = precioconimpuestos / costo;
                margen = ClassAb.DecTruncate((margen - 1) * 100, 6);
            }

            return margen;
        }

        #endregion
    }
}
