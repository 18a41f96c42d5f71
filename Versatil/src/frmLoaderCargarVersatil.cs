/*
 * A borderless, full-screen loading form that writes a table of article rows into the "nube"
 * database and then runs a cloud import. When the form is shown, a background worker runs the
 * whole job while a timer animates the message text. The worker first creates any missing first-
 * and second-level classifications, then sends one script per article that inserts or rewrites the
 * article and its taxes, scales, prices, commissions, stock, touch entry and image. Each script is
 * built as text from helper classes and run through ClassC.LlamarSp. Failures are gathered in
 * _falloarticulos, and the result is published in claseTemporalv.Seleccionado before the form
 * closes itself.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using ZalviVan;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Versatil
{
    /// <summary>
    /// The caller must fill _DtArticulos, _IdAlmacen, _TipoPrecios, _IdMoneda, _TipoCambio and
    /// _Mensaje before the form is shown, because Shown starts the worker at once.
    /// </summary>
    public class frmLoaderCargarVersatil : Form
    {
        /// <summary>
        /// Shared helper used for the loader characters, the tax, IVA and unit id lookups, and the
        /// six-decimal truncation of margins.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Source rows; the code reads the columns art_familia, art_departamento, art_iva,
        /// art_impuesto, art_costo, art_precio, art_minimo, art_maximo, art_existencia, art_codigo,
        /// art_codigoalterno, art_clavesat, art_descripcion, art_umcompra, art_contenido,
        /// art_umventa and art_marca.
        /// </summary>
        public DataTable _DtArticulos { get; set; }
        /// <summary>
        /// The only warehouse whose stock row receives art_existencia; every other warehouse gets
        /// zero stock (see GuardarAlmacenes).
        /// </summary>
        public int _IdAlmacen { get; set; }
        /// <summary>
        /// Pricing mode read by LeerMargen: "mantenerprecio", "preciocosto" or "precioprecio"; any
        /// other value yields price 0 and margin -100.
        /// </summary>
        public string _TipoPrecios { get; set; }
        public int _IdMoneda { get; set; }
        /// <summary>
        /// Written into every price row as text with four decimals, for example 17.5 becomes
        /// "17.5000".
        /// </summary>
        public decimal _TipoCambio { get; set; } = 0;
        /// <summary>
        /// Shown both as the window title and as the label text, with an animated suffix.
        /// </summary>
        public string _Mensaje { get; set; }

        private int _idsuco = 0;
        private int _idtero = 0;
        /// <summary>
        /// Index into _loaderchars for the animation; it cycles 1, 2, 3, 0, so the list must hold
        /// at least four entries.
        /// </summary>
        private int _posicion = 0;
        /// <summary>
        /// Set on the worker thread when a classification-2 or article script is rejected; it is
        /// reset at the start of DoWork and read at its end.
        /// </summary>
        private bool _falloarticulos = false;

        List<string> _loaderchars = new List<string>();

        /// <summary>
        /// Replaced by claseMireDor(1) before any script is built, because _idsuco and _idtero come
        /// from its IdSucursal and IdTerminal.
        /// </summary>
        ZalviVan.claseMireDor ClassO = new claseMireDor();
        ZalviVan.claseAlmacenesa ClassAlma = new claseAlmacenesa();
        ZalviVan.claseSucursalesa ClassSuc = new claseSucursalesa();
        ZalviVan.claseArticulosCla1 ClassCla1 = new claseArticulosCla1();
        ZalviVan.claseArticulosCla2 ClassCla2 = new claseArticulosCla2();
        ZalviVan.claseEscalasDePrecioa ClassEscPre = new claseEscalasDePrecioa();
        ZalviVan.claseImpuestos ClassImpuestos = new claseImpuestos();
        ZalviVan.claseArticulosa ClassArt = new claseArticulosa();
        ZalviVan.claseArticulosComisiones ClassArtComi = new claseArticulosComisiones();
        ZalviVan.claseArticulosTouch ClassArtTou = new claseArticulosTouch();
        ZalviVan.claseArticulosImagenes ClassArtImg = new claseArticulosImagenes();

        /// <summary>
        /// Local lookup objects; ClassImpuLoc is reassigned by LeerMargen, GetPrecioIeps and
        /// GetTraslados, so after those calls it holds whichever tax was loaded last.
        /// </summary>
        ZalviVan.claseCatClaveProdServLocal ClassClaSatLoc = new claseCatClaveProdServLocal();
        ZalviVan.claseImpuestosLocal ClassImpuLoc = new claseImpuestosLocal();

        ZalviVan.claseAlmacenesaLocal ClassAlmaLoc = new claseAlmacenesaLocal();
        ZalviVan.claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        ZalviVan.claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        ZalviVan.claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        ZalviVan.clasePreciosPorHorarioLocal ClassHorPreLoc = new clasePreciosPorHorarioLocal();
        ZalviVan.claseMarcasLocal ClassMarLoc = new claseMarcasLocal();

        claseImportar ClassI = new claseImportar();
        /// <summary>
        /// Builds variable declarations and runs a script as a named procedure against "nube";
        /// LlamarSp returns false when the run fails.
        /// </summary>
        ZalviVan.claseConexion ClassC = new claseConexion();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblMensaje;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pbLoader;
        private System.Windows.Forms.Timer timer1;

        #region INICIALIZAR FRM
        /// <summary>
        /// Sizes the window to the primary screen's working area, so the 800 x 300 designer size is
        /// overridden before the form appears.
        /// </summary>
        public frmLoaderCargarVersatil()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.Manual;
            int screenwidth = Screen.PrimaryScreen.WorkingArea.Width;
            int screenheight = Screen.PrimaryScreen.WorkingArea.Height;
            this.Width = screenwidth;
            this.Height = screenheight;
        }

        /// <summary>
        /// Sizing is applied again on Load, and the label is moved 100 pixels below the vertical
        /// middle of the screen while its X position is kept.
        /// </summary>
        private void frmLoaderCargarVersatil_Load(object sender, EventArgs e)
        {
            int screenwidth = Screen.PrimaryScreen.WorkingArea.Width;
            int screenheight = Screen.PrimaryScreen.WorkingArea.Height;
            this.Width = screenwidth;
            this.Height = screenheight;

            this.Text = this._Mensaje;
            int x = lblMensaje.Location.X;
            int y = (Convert.ToInt32(screenheight / 2)) + 100;
            lblMensaje.Location = new Point(x, y);
            lblMensaje.Text = _Mensaje;
        }

        /// <summary>
        /// Work starts on Shown rather than on Load, so the window is already painted when the
        /// worker begins.
        /// </summary>
        private void frmLoaderCargarVersatil_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Runs on the worker thread, so nothing here may touch controls. Seleccionado becomes true
        /// only after currencies, the import and the cloud import all finish and the cloud took
        /// every script. Any exception leaves it false.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception ends the whole run, including articles not yet sent; for example, a
            // DBNull in art_costo makes Convert.ToDecimal throw, or a zero cost makes the margin
            // division throw DivideByZeroException.
            try
            {
                _falloarticulos = false;
                CargarMonedas();
                GuardarVersatil();
                // The cloud import runs even if some classification or article scripts failed; in
                // that case the final flag still ends up false.
                ClassI.ImportarDatabasesAutomatico("NUBE", 0, true, true);
                claseTemporalv.Seleccionado = !_falloarticulos;
            }
            catch (Exception ex)
            {
                string me = ex.ToString();
                claseTemporalv.Seleccionado = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns or fails, so closing here is the only exit;
        /// the outcome is read from claseTemporalv.Seleccionado.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            _posicion = _posicion + 1;
            // Wraps after index 3 back to 0, so the suffix repeats a four-step cycle every 560 ms
            // at the 140 ms timer interval.
            _posicion = _posicion == 4 ? 0 : _posicion;
            lblMensaje.Text = _Mensaje + " " + _loaderchars[_posicion];
        }

        /// <summary>
        /// Order matters: the loader characters must be loaded before the timer's first tick, and
        /// Seleccionado is cleared before the worker can set it.
        /// </summary>
        private void Inicializar()
        {
            this._loaderchars = ClassAb.LoaderChars();
            claseTemporalv.Seleccionado = false;
            timer1.Enabled = true;
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
        }
        #endregion

        /// <summary>
        /// Reads the configured first and second currency ids and replaces both currency objects
        /// with instances loaded for those ids.
        /// </summary>
        private void CargarMonedas()
        {
            int idm1 = ClassM1Loc.LeerMonedaUnoId();
            this.ClassM1Loc = new claseMonedasLocal(idm1);
            int idm2 = ClassM2Loc.LeerMonedaDosId();
            this.ClassM2Loc = new claseMonedasLocal(idm2);
        }

        /// <summary>
        /// Lookup tables are read once and shared by every row. Classification 1 is sent before
        /// classification 2 is built, and both are sent before the articles, because later steps
        /// find the new ids through LeerIdFiltro against the saved data.
        /// </summary>
        private void GuardarVersatil()
        {
            this.ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            List<int> ListaSucursales = this.ClassSucLoc.ListaSucursalesTodas();
            DataTable dtEscalas = ClassEscPre.LeerEscalasTodas();
            DataTable dtAlmacenes = ClassAlmaLoc.LeerAlmacenesTabla();
            DataTable dtHorariosPrecios = ClassHorPreLoc.LeerHorarios();
            GuardarClasificacion1(dtEscalas);
            GuardarClasificacion2(dtEscalas);
            GuardarArticulos(ListaSucursales, dtEscalas, dtAlmacenes, dtHorariosPrecios);
        }

        /// <summary>
        /// Collects the distinct art_familia values, keeping their first-seen order and leaving
        /// them untrimmed, and builds one script that creates only those families LeerIdFiltro does
        /// not already find.
        /// </summary>
        private void GuardarClasificacion1(DataTable dtEscalas)
        {
            Image img = Versatil.Properties.Resources.imagendefault32;
            List<string> ListaFiltros = new List<string>();
            foreach (DataRow r in this._DtArticulos.Rows)
            {
                string familia = r["art_familia"].ToString();
                bool existe = ListaFiltros.Contains(familia);
                if (existe == true)
                {
                    continue;
                }
                ListaFiltros.Add(familia);
            }
            string cla10_prov = "0";
            int cla1_orden = 1;
            int cla1_r = 255;
            int cla1_g = 255;
            int cla1_b = 255;
            int cla1_a = 255;
            int cla1_tipografia = 0;
            int cla1_mayusculas = 0;
            int cla1_usartouch = 1;
            int cla1_visible = 1;
            int cla1_activo = 1;
            int cla1_promocion = 1;
            int cla1_usoventapublico = 0;
            int cla1_usoventapotmayo = 0;
            int cla1_imagedefault = 1;
            ImageConverter converter = new ImageConverter();
            // The default 32-pixel image is converted once to a byte array and reused for every
            // new classification row.
            byte[] imagenconvert = (byte[])converter.ConvertTo(new Bitmap(img), typeof(byte[]));
            string strvar = string.Empty;
            string strid = "@idcla1s" + _idsuco.ToString() + "t" + _idtero.ToString();
            string strpos = "@sigposcla1s" + _idsuco.ToString() + "t" + _idtero.ToString();
            string strcons = "@cla1conses" + _idsuco.ToString() + "t" + _idtero.ToString();
            string strconsep = "@cla1epconses" + _idsuco.ToString() + "t" + _idtero.ToString();
            // Four SQL variables are declared once and reassigned inside each family block, so the
            // escala rows below take the id set by UltimoFiltroIngresadoStr for their own family.
            strvar += ClassC.VariableDeclarar(strid, "INT");
            strvar += ClassC.VariableDeclarar(strpos, "INT");
            strvar += ClassC.VariableDeclarar(strcons, "BIGINT");
            strvar += ClassC.VariableDeclarar(strconsep, "BIGINT");
            bool registronuevo = false;
            foreach (string nombre in ListaFiltros)
            {
                int idfiltro = this.ClassCla1.LeerIdFiltro(nombre);
                // A positive id means the family already exists, so no row or escalas are scripted
                // for it.
                if (idfiltro > 0)
                {
                    continue;
                }
                registronuevo = true;
                strvar += ClassCla1.SiguientePosicionStr(strpos);
                strvar += ClassCla1.SiguienteConsecutivoStr(strcons);
                strvar += ClassCla1.InsertFiltro1Str(strcons,nombre, cla10_prov, cla1_orden, nombre, cla1_r, cla1_g, cla1_b, cla1_a, cla1_tipografia, cla1_mayusculas, cla1_usartouch, imagenconvert, cla1_visible, strpos, cla1_activo, cla1_promocion, cla1_usoventapublico, cla1_usoventapotmayo, cla1_imagedefault);
                strvar += ClassCla1.UltimoFiltroIngresadoStr(strid);
                // Each new family gets one escala row per price scale, carrying that scale's
                // trimmed esc_margenideal.
                foreach (DataRow re in dtEscalas.Rows)
                {
                    string idesc = re["esc_id"].ToString();
                    string cla1_margen = re["esc_margenideal"].ToString().Trim();
                    int cla1_visible1 = 1;
                    strvar += ClassEscPre.SiguienteConsecutivoCla1Str(strconsep);
                    strvar += ClassEscPre.InsertEscalaCla1Str(strconsep, idesc, strid, cla1_margen, cla1_visible1);
                }
            }
            // With no new family, no procedure is called; otherwise the whole script runs as one
            // procedure named cla1versas plus the branch and terminal suffix.
            if (registronuevo == false)
            {
            }
            else
            {
                string nombresp = "cla1versas" + _idsuco.ToString() + "t" + _idtero.ToString();
                ClassC.LlamarSp(nombresp,strvar, "nube");
            }
        }

        /// <summary>
        /// Builds one script that creates missing second-level classifications under their family,
        /// with escala rows and per-branch tax rows. A failed run marks the job as failed.
        /// </summary>
        private void GuardarClasificacion2(DataTable dtEscalas)
        {
            Image img = Versatil.Properties.Resources.imagendefault32;
            string soloreferencia = "0";
            int cla2_orden = 1;
            string cla2_nombre = string.Empty;
            int cla2_r = 255;
            int cla2_g = 255;
            int cla2_b = 255;
            int cla2_a = 255;
            int cla2_tipografia = 0;
            int cla2_mayusculas = 0;
            int cla2_usartouch = 1;
            int cla2_visible = 1;
            int cla2_activo = 1;
            int cla2_promocion = 1;
            int cla2_imagendefault = 2;
            string cla2_productoid_preseteado = "0";
            string cla2_descripcionventa_preseteada = "0";
            string cla2_descuentopermitido = "1";
            string cla2_pesoauto = "1";
            string cla2_promar = "1";
            int cla2_carac = 1;
            int cla2_en = 1;
            char[] delimao = { '|' };

            ImageConverter converter = new ImageConverter();
            byte[] imagenconvert = (byte[])converter.ConvertTo(new Bitmap(img), typeof(byte[]));

            List<string> ListaFiltros = new List<string>();

            foreach (DataRow r in _DtArticulos.Rows)
            {
                string art_familia = r["art_familia"].ToString().Trim();
                string art_departamento = r["art_departamento"].ToString().Trim();
                string art_iva = r["art_iva"].ToString().Trim();
                string art_impuesto = r["art_impuesto"].ToString().Trim();
                // The key joins four trimmed fields with '|', for example
                // "Dulces|Chocolates|16|8"; rows differing in any of the four give separate keys.
                string filtrostr = art_familia + "|" + art_departamento + "|" + art_iva + "|" + art_impuesto;
                bool existe = ListaFiltros.Contains(filtrostr);
                if (existe == true)
                {
                    continue;
                }
                ListaFiltros.Add(filtrostr);
            }

            string strid = "@idcla2s" + _idsuco.ToString() + "t" + _idtero.ToString();
            string strpos = "@sigposcla2s" + _idsuco.ToString() + "t" + _idtero.ToString();
            string strcons = "@cla2conses" + _idsuco.ToString() + "t" + _idtero.ToString();
            string strconsep = "@cla2epconses" + _idsuco.ToString() + "t" + _idtero.ToString();
            StringBuilder strvar = new StringBuilder();
            strvar.AppendLine(ClassC.VariableDeclarar(strid, "INT"));
            strvar.AppendLine(ClassC.VariableDeclarar(strpos, "INT"));
            strvar.AppendLine(ClassC.VariableDeclarar(strcons, "BIGINT"));
            strvar.AppendLine(ClassC.VariableDeclarar(strconsep, "BIGINT"));
            bool registronuevo = false;
            List<string> ListaCreados = new List<string>();
            foreach (string campos in ListaFiltros)
            {
                // The split is capped at four parts and the key holds three separators, so the key
                // yields exactly four fields unless a field value itself contains '|'.
                string[] resultado = campos.ToString().Split(delimao, 4);
                string familia = resultado[0];
                string departamento = resultado[1];
                string iva = resultado[2];
                string impuesto = resultado[3];

                int idfiltro = 0;
                // The family id is looked up in the saved data, which depends on
                // GuardarClasificacion1 having already run its script.
                idfiltro = this.ClassCla1.LeerIdFiltro(familia);
                int idfiltro2 = this.ClassCla2.LeerIdFiltro(idfiltro, departamento);
                // ListaCreados blocks a second creation in the same run for keys that share family
                // and department but differ in IVA or tax, so only the first such key's taxes are
                // scripted; for example, "A|B|16|0" creates it and "A|B|0|0" is skipped.
                if (idfiltro2 > 0 || ListaCreados.Contains(familia + "|" + departamento))
                {
                    continue;
                }
                ListaCreados.Add(familia + "|" + departamento);
                registronuevo = true;
                strvar.AppendLine(ClassCla2.SiguienteIdCla2(strid));
                strvar.AppendLine(ClassCla2.SiguientePosicion(strpos, idfiltro));
                strvar.AppendLine(ClassCla2.SiguienteConsecutivo(strcons));
                strvar.AppendLine(ClassCla2.InsertCla2(strcons, strid, idfiltro, departamento, soloreferencia, cla2_orden, cla2_nombre,
            departamento, cla2_r, cla2_g, cla2_b, cla2_a, cla2_tipografia, cla2_mayusculas, cla2_usartouch,
            imagenconvert, cla2_visible, strpos, cla2_activo, cla2_promocion, cla2_imagendefault, cla2_productoid_preseteado,
            cla2_descripcionventa_preseteada, cla2_descuentopermitido, cla2_pesoauto, cla2_promar, cla2_carac,
            cla2_en));

                // Each escala row uses the untrimmed esc_margenideal and points at the id variable
                // set by SiguienteIdCla2.
                foreach (DataRow re in dtEscalas.Rows)
                {
                    string idesc = re["esc_id"].ToString();
                    string cla1_margen = re["esc_margenideal"].ToString();
                    int cla1_visible1 = 1;
                    strvar.AppendLine(ClassEscPre.SiguienteConsecutivoCla2(strconsep));
                    strvar.AppendLine(ClassEscPre.InsertEscalaCla2(strconsep, idesc, strid, cla1_margen, cla1_visible1));
                }
                // Branches are read again for every new classification, and each branch receives
                // an IVA tax row plus a second tax row only when ClassAb.Impuestos returns a
                // positive id.
                DataTable dt = ClassSucLoc.LeerSucursalesTodas();
                foreach (DataRow s in dt.Rows)
                {
                    int idsucursal = Convert.ToInt32(s["suc_id"]);
                    
                    int idiva = ClassAb.Ivas(iva);
                    strvar.AppendLine(ClassImpuestos.InsertCla2Impuestos(strid, idsucursal, idiva));
                    int idimpuesto = ClassAb.Impuestos(impuesto);
                    if (idimpuesto <= 0)
                    {
                        continue;
                    }
                    strvar.AppendLine(ClassImpuestos.InsertCla2Impuestos(strid, idsucursal, idimpuesto));
                }
            }
            if (registronuevo == false)
            {
            }
            else
            {
                string nombresp = "cla2versas" + _idsuco.ToString() + "t" + _idtero.ToString();
                if (!ClassC.LlamarSp(nombresp, strvar.ToString(), "nube"))
                {
                    _falloarticulos = true;
                }
            }
        }

        /// <summary>
        /// Sends one script per source row, so a failed row sets _falloarticulos and the loop goes
        /// on to the next row. Only an exception stops the remaining rows.
        /// </summary>
        private void GuardarArticulos(List<int> listasucursales, DataTable dtEscalas, DataTable dtAlmacenes, DataTable dtHorarios)
        {
            this.ClassO = new claseMireDor(1);
            int idm = this._IdMoneda;

            int idprov = 0;
            string cla3_nombre = string.Empty;
            string noparte = string.Empty;
            int artc3_activo = 1;
            int artc3_imp = 0;
            int artc3_pro = 0;
            int artc3_imgid = 0;
            string pretel = string.Empty;
            int art_venta_mayoreo_tipo = 1;
            int art_apartado = 1;
            int art_transferencia = 1;
            int art_familia = 1;
            int art_departamento = 1;
            int artc3_r = 1;
            int artc3_g = 0;
            int artc3_b = 0;
            int artc3_a = 0;
            string art_requiere_difusion = "No";
            string art_difusion_enviado = string.Empty;
            string art_comisionista = string.Empty;
            string art_comisionto = string.Empty;
            string art_escalavendedores = string.Empty;
            string sitioweb = "0";
            string originurl = string.Empty;
            int artc3_pesoauto = 6;
            decimal art_otrocosto = 0;
            int art_clavesatid = 0;
            string art_unidadmedidaclavesat = "PIEZA";
            int art_preciomedido = 1;
            string art_metadata1 = string.Empty;
            string sigpostros = "@sigpos" + _idsuco.ToString() + "t" + _idtero.ToString();
            string sigposcla2 = "@sigposcla2s" + _idsuco.ToString() + "t" + _idtero.ToString();

            string str = "@artcons" + _idsuco.ToString() + "t" + _idtero.ToString();
            foreach (DataRow s in _DtArticulos.Rows)
            {
                // A fresh builder and fresh declarations for each row, because each row runs as
                // its own procedure call.
                StringBuilder strvariables = new StringBuilder();
                strvariables.AppendLine(ClassC.VariableDeclarar(sigpostros, "INT"));
                strvariables.AppendLine(ClassC.VariableDeclarar(sigposcla2,"INT"));
                strvariables.AppendLine(ClassC.VariableDeclarar(str, "BIGINT"));
                decimal costounidad = Convert.ToDecimal(s["art_costo"]);
                decimal precioventa = Convert.ToDecimal(s["art_precio"]);
                decimal art_minimo = Convert.ToDecimal(s["art_minimo"]);
                decimal art_maximo = Convert.ToDecimal(s["art_maximo"]);
                decimal art_existencia = Convert.ToDecimal(s["art_existencia"]);
                string art_codigo = s["art_codigo"].ToString();
                string art_codigoalterno = s["art_codigoalterno"].ToString();
                string art_clavess = s["art_clavesat"].ToString();
                string art_articulo = s["art_descripcion"].ToString();
                string art_umcompra = s["art_umcompra"].ToString();
                string art_contenido = s["art_contenido"].ToString();
                string art_umventa = s["art_umventa"].ToString();
                int idclavesat = ClassClaSatLoc.LeerClaveId(art_clavess);
                // When the SAT code is not found locally, a fixed default code is written into the
                // insert instead.
                if (idclavesat == 0) { art_clavess = "01010101"; }
                string familia = s["art_familia"].ToString();
                int idcla1 = ClassCla1.LeerIdFiltro(familia);
                string departamento = s["art_departamento"].ToString();
                int idcla2 = ClassCla2.LeerIdFiltro(idcla1, departamento);
                string iva = s["art_iva"].ToString().Trim();
                int idiva = ClassAb.Ivas(iva);
                string ieps = s["art_impuesto"].ToString().Trim();
                int idieps = ClassAb.Impuestos(ieps);
                string art_marca = s["art_marca"].ToString();
                int idmarca = ClassMarLoc.LeerMarcaId(art_marca);
                // An unknown brand (id 0) falls back to brand id 1.
                idmarca = idmarca == 0 ? 1 : idmarca;
                int idunidadcompra = ClassAb.Unidades(art_umcompra);
                int idunidadventa = ClassAb.Unidades(art_umventa);
                string strimpuestos = idiva.ToString();
                // The id list is "iva" or "iva,ieps", for example idiva 2 and idieps 5 give "2,5";
                // this selects the tax rows that GuardarIvasIeps writes.
                strimpuestos = idieps > 0 ? strimpuestos + "," + idieps.ToString() : strimpuestos;
                DataTable dtimpuestos = ClassImpuLoc.LeerImpuestosPorIds(strimpuestos);

                decimal margen = 0;
                decimal precio = 0;
                // Price and margin come from LeerMargen under the chosen _TipoPrecios; both flow
                // into the escala and price rows below.
                LeerMargen(costounidad, precioventa, idiva, idieps, _TipoPrecios, out precio, out margen);

                int idart = ClassArt.LeerIdArticuloPorCodigoSolo(art_codigo);
                // An existing code is rewritten in place: its touch, image, tax, escala, price,
                // commission and stock rows are deleted, then the article is updated. pretel then
                // holds the numeric id as text.
                if (idart > 0)
                {
                    pretel = idart.ToString();
                    strvariables.AppendLine(ClassArtTou.DeleteArticuloArtStr(idart));
                    strvariables.AppendLine(ClassArtImg.DeleteArticuloStr(idart));
                    strvariables.AppendLine(ClassImpuestos.DeleteArticuloImpuestosArtStr(idart));
                    strvariables.AppendLine(ClassEscPre.DeleteEscalasDeArticuloArtStr(idart.ToString()));
                    strvariables.AppendLine(ClassSuc.DeletePrecioArticulosArtStr(idart));
                    strvariables.AppendLine(ClassArtComi.DeleteComiArtStr(idart.ToString()));
                    strvariables.AppendLine(ClassAlma.DeleteAlmacenExistenciaForeverStr(idart));
                    strvariables.AppendLine(ClassArt.SiguienteConsecutivo(str));
                    strvariables.AppendLine(ClassArt.UpdateArticuloStr(str, idart, art_articulo, idunidadcompra,
                    art_contenido, idunidadventa, idunidadventa, idcla1,
                    idcla2, art_preciomedido));
                }
                else
                {
                    // For a new code, pretel is a SQL variable name that is declared and filled by
                    // SiguienteId, so the helper builders below work whether pretel is a literal
                    // id or a variable.
                    pretel = "@idarts" + _idsuco.ToString() + "t" + _idtero.ToString();
                    strvariables.AppendLine(ClassC.VariableDeclarar(pretel, "INT"));
                    strvariables.AppendLine(ClassArt.SiguienteId(pretel));
                    strvariables.AppendLine(ClassArt.SiguienteConsecutivo(str));
                    strvariables.AppendLine(ClassArt.InsertArticuloStr(str, pretel, art_codigo, art_codigoalterno,
                        art_articulo, cla3_nombre, noparte, idunidadcompra,
                        art_contenido, idunidadventa, idunidadventa,
                        art_clavess, idm, idmarca,
                        idcla1, idcla2, idprov,
                        0, 1, 1, 0, 0, 0, 0, 0,
                        artc3_activo, artc3_imp, artc3_pro, artc3_imgid, art_metadata1,
                        art_venta_mayoreo_tipo, art_apartado, art_transferencia, art_familia, art_departamento,
                        artc3_r, artc3_g, artc3_b, artc3_a,
                        art_requiere_difusion, art_difusion_enviado, art_comisionista, art_comisionto,
                        art_escalavendedores, sitioweb, originurl, artc3_pesoauto, art_otrocosto,
                        art_clavesatid, art_unidadmedidaclavesat, art_preciomedido));
                }
                // The dependent rows are appended in this order after the article insert or
                // update, so they refer to an id that already exists when the procedure runs.
                strvariables.AppendLine(GuardarIvasIeps(pretel, listasucursales, dtimpuestos));
                strvariables.AppendLine(GuardarEscalas(pretel, listasucursales,dtEscalas, margen));
                strvariables.AppendLine(GuardarPrecioArticulo(pretel, costounidad, margen, precio, listasucursales,dtHorarios));
                strvariables.AppendLine(this.GuardarComisionArticulo(pretel, listasucursales));
                strvariables.AppendLine(GuardarAlmacenes(pretel, art_minimo, art_maximo, art_existencia,dtAlmacenes));
                strvariables.AppendLine(GuardarArticuloTouch(pretel,art_articulo, idcla1, idcla2, idprov,sigpostros,sigposcla2));
                strvariables.AppendLine(GuardarImagenes(pretel));
                // Every article uses the same procedure name, artversas plus the branch and
                // terminal suffix, with a different body each time.
                string nombresp = "artversas" + _idsuco.ToString() + "t" + _idtero.ToString();
                bool ejecutar = ClassC.LlamarSp(nombresp, strvariables.ToString(), "nube"); 
                if (ejecutar == false)
                {
                    string strerror = string.Empty;
                    _falloarticulos = true;
                }
            }
        }

        /// <summary>
        /// For each branch, deletes the article's tax rows and inserts one row per entry in
        /// dtImpuestos; for example, 3 branches and 2 taxes give 3 deletes and 6 inserts.
        /// </summary>
        private string GuardarIvasIeps(string idarticulo, List<int> ListaSucursales, DataTable dtImpuestos)
        {
            string strvar = string.Empty;
            foreach (int idsucursal in ListaSucursales)
            {
                strvar += ClassImpuestos.DeleteArticuloImpuestosStr(idarticulo, idsucursal);
                foreach (DataRow r in dtImpuestos.Rows)
                {
                    int impid = Convert.ToInt32(r["imp_id"]);
                    int imptipo = Convert.ToInt32(r["imp_tipo"]);
                    strvar += ClassImpuestos.InsertArticuloImpuestosStr(idarticulo, idsucursal, impid, imptipo);
                }
            }
            return strvar;
        }

        /// <summary>
        /// Starts with a delete of all the article's escalas, then writes one row per scale per
        /// branch. Scale id 1 gets the computed margin as its value, while the other scales reuse
        /// their own margenideal.
        /// </summary>
        private string GuardarEscalas(string idarticulo, List<int> ListaSucursales, DataTable dtEscalas, decimal margen)
        {
            string strvar = ClassEscPre.DeleteEscalasDeArticuloArtStr(idarticulo);
            foreach (DataRow r in dtEscalas.Rows)
            {
                int idescala = Convert.ToInt32(r["esc_id"]);
                string margenideal = r["esc_margenideal"].ToString();
                foreach (int idsucursal in ListaSucursales)
                {
                    string fun = idescala == 1 ? margen.ToString() : margenideal;
                    strvar += ClassEscPre.InsertEscalaArticuloStr(idescala, idarticulo, idsucursal, margenideal, fun, "0", "0", 1);
                }
            }
            return strvar;
        }

        /// <summary>
        /// Concatenates the per-branch price scripts; the row count is branches times schedule
        /// rows, and an empty schedule table gives no price rows.
        /// </summary>
        private string GuardarPrecioArticulo(string idarticulo, decimal costounidad, decimal margen, decimal precio, List<int> ListaSucursales, DataTable dtHorarios)
        {
            string strvar = string.Empty;
            foreach (int idsucursal in ListaSucursales)
            {
                strvar += GuardarPrecioArticuloSingle(idarticulo, costounidad, margen, precio, idsucursal,dtHorarios);
            }
            return strvar;
        }

        /// <summary>
        /// Numbers are turned into text with the current culture: cost with six decimals, price
        /// with two (116 gives "116.00"), and margin with six. The same cost and price strings fill
        /// both pairs of cost and price columns.
        /// </summary>
        private string GuardarPrecioArticuloSingle(string idarticulo, decimal costounidad, decimal margen, decimal precio, int idsucursal, DataTable dtHorarios)
        {
            string tipocambio = this._TipoCambio.ToString("##0.0000");
            string costototal = costounidad.ToString("0.000000");
            string costotmofinal = costounidad.ToString("0.000000");
            string stringpreciou = precio.ToString("0.00");
            int art_preciou_mo = 0;
            int preciou_idmone = 1;
            string art_preciou_costo = "0";
            string art_preciou_ieps_traslado = "0";
            string art_preciou_iva_traslado = "0";
            string preciou_margen = margen.ToString("##0.000000");
            decimal preciou_cred14_margen = 0;
            decimal preciou_cred15_margen = 0;
            // Fixed dates of 1900-01-01 and zero margins are written for both credit fields.
            DateTime preciou_cred14_fecha = new DateTime(1900, 1, 1, 0, 0, 0);
            DateTime preciou_cred15_fecha = new DateTime(1900, 1, 1, 0, 0, 0);
            int preciou_status = 1;
            int preciou_token = 0;
            int preciou_despl = 0;
            string preciou_tokensat = "0";
            string preciou_activepromo = "1";
            string preciou_mar = "1";
            string preciou_aut = "1";
            string preciou_desc = "1";
            string strvar = string.Empty;
            // One price row per schedule (horp_id) for this branch.
            foreach (DataRow r in dtHorarios.Rows)
            {
                int horid = Convert.ToInt32(r["horp_id"]);
                strvar += ClassSuc.InsertPrecioArticulosStr(idarticulo, idsucursal, horid,
                art_preciou_mo, preciou_idmone, tipocambio, costototal, costotmofinal, costototal, costotmofinal,
                preciou_margen, stringpreciou, stringpreciou, art_preciou_costo, art_preciou_ieps_traslado, art_preciou_iva_traslado,
                preciou_cred14_margen, preciou_cred15_margen, preciou_cred14_fecha, preciou_cred15_fecha,
                preciou_status, preciou_token, preciou_despl, preciou_tokensat, preciou_activepromo,
                preciou_mar, preciou_aut, preciou_desc);
            }
            return strvar;
        }

        /// <summary>
        /// One stock row per warehouse with the same minimum and maximum; only the warehouse equal
        /// to _IdAlmacen gets the quantity. For example, warehouses 1, 2 and 3 with _IdAlmacen 2
        /// and existencia 10 get 0, 10 and 0.
        /// </summary>
        private string GuardarAlmacenes(string idarticulo, decimal minimo, decimal maximo, decimal existencia, DataTable dtAlmacenes)
        {
            decimal alm_entradas_anual = 0;
            string alm_ultimainventario = string.Empty;
            DateTime alm_entradas_fecha = new DateTime(1900, 1, 1);
            string strvar = string.Empty;
            foreach (DataRow r in dtAlmacenes.Rows)
            {
                int idalm = Convert.ToInt32(r["alm_id"]);
                string alm = r["alm_id"].ToString();
                decimal exi_exist = 0;
                if (idalm == this._IdAlmacen)
                {
                    exi_exist = existencia;
                }
                strvar += ClassAlma.InsertAlmacenExistenciaStr(idarticulo, alm, exi_exist, alm_entradas_anual, minimo, maximo, decimal.Zero, decimal.Zero,
                alm_entradas_fecha, alm_entradas_fecha, 0, alm_ultimainventario, 0, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, "0000_0000");
            }
            return strvar;
        }

        /// <summary>
        /// Computes the next general and classification-2 positions into the two SQL variables,
        /// then inserts a white, visible touch entry with an empty image; the idcla3 argument
        /// receives idprov from the caller.
        /// </summary>
        private string GuardarArticuloTouch(string idarticulo, string nombrecorto, int idcla1, int idcla2, int idcla3,string sigpos,string sigposcla2)
        {
            string strvar = string.Empty;
            int cla3_prov = 0;
            int artc3_z0 = 1;
            byte[] ba = new byte[0];
            int artc3_r = 255;
            int artc3_g = 255;
            int artc3_b = 255;
            int artc3_a = 255;
            int artc3_visible = 1;
            int artc3_tipografia = 0;
            int artc3_mayusculas = 0;
            int artc3_activo = 1;

            strvar += ClassArtTou.SiguientePosicion(sigpos);
            strvar += ClassArtTou.SiguientePosicionCla2(idcla2, sigposcla2);

            strvar += ClassArtTou.InsertArticuloStr(idarticulo, idcla1, idcla2, idcla3, cla3_prov, nombrecorto, artc3_r,
                artc3_g, artc3_b, artc3_a, artc3_tipografia, artc3_mayusculas, artc3_visible, ba, artc3_activo, sigpos, sigposcla2, artc3_z0);
            return strvar;
        }

        /// <summary>
        /// Writes one default image row for the article.
        /// </summary>
        private string GuardarImagenes(string idarticulo)
        {
            string strvar = ClassArtImg.InsertArticuloDefaultNull(idarticulo);
            return strvar;
        }

        /// <summary>
        /// For each branch, deletes any commission for the article and inserts one with value "0"
        /// and type 1.
        /// </summary>
        private string GuardarComisionArticulo(string idarticulo, List<int> ListaSucursales)
        {
            string strvar = string.Empty;
            string artcom_valor = "0";
            int artcom_tipo = 1;
            foreach (int idsucursal in ListaSucursales)
            {
                strvar += ClassArtComi.DeleteComiArtStr(idarticulo, idsucursal);
                strvar += ClassArtComi.InsertComiStr(idarticulo, idsucursal, artcom_valor, artcom_tipo);
            }
            return strvar;
        }

        /// <summary>
        /// Returns the sale price and the margin, truncated to six decimals, as a percent over unit
        /// cost after removing the IVA and, when its ClaveSat is "003", the second tax from the
        /// price.
        /// </summary>
        private void LeerMargen(decimal costounidad, decimal preciobase, int idiva, int idimpuesto, string tipoprecio, out decimal precio, out decimal margen)
        {
            decimal preciototal = 0;
            decimal margen1 = 0;
            decimal preciofactorstraslados = 0;
            decimal preciofactorsinombre = 0;

            //impuestos
            this.ClassImpuLoc = new claseImpuestosLocal(idiva);
            decimal tasa = Convert.ToDecimal(ClassImpuLoc.Tasa);
            decimal tasadecimal = decimal.One + tasa / 100;
            decimal tasaseguna = 0;
            // The second tax only counts when its ClaveSat is "003"; otherwise tasaseguna stays 0
            // and the one-tax branch is taken below.
            if (idimpuesto > 0)
            {
                this.ClassImpuLoc = new claseImpuestosLocal(idimpuesto);
                if (ClassImpuLoc.ClaveSat == "003")
                {
                    tasa = Convert.ToDecimal(ClassImpuLoc.Tasa);
                    tasaseguna = decimal.One + tasa / 100;
                }
            }

            switch (tipoprecio)
            {
                // The price is kept as given. For example, cost 100, price 139.20 and IVA 16 give
                // 139.20 / 1.16 = 120, a ratio of 1.2 and a margin of 20.000000.
                case "mantenerprecio":
                    preciototal = preciobase;
                    if (tasaseguna > decimal.One)
                    {
                        preciofactorstraslados = preciobase / tasadecimal;
                        preciofactorsinombre = preciofactorstraslados / tasaseguna;
                        margen1 = preciofactorsinombre / costounidad;
                    }
                    else
                    {
                        preciofactorstraslados = preciobase / tasadecimal;
                        margen1 = preciofactorstraslados / costounidad;
                    }
                    break;
                // The price is cost plus taxes, rounded to cents. For example, cost 100 and IVA 16
                // (ClaveSat "001" or "002") give 116.00, and 116 / 1.16 / 100 gives a margin of 0.
                case "preciocosto":
                    decimal cI = GetPrecioIeps(idimpuesto, costounidad);
                    decimal cPTI = GetTraslados(idiva, idimpuesto, costounidad, cI);
                    decimal cPPII = Math.Round((costounidad + cPTI), 2);
                    preciototal = cPPII;
                    if (tasaseguna > decimal.One)
                    {
                        preciofactorstraslados = cPPII / tasadecimal;
                        preciofactorsinombre = preciofactorstraslados / tasaseguna;
                        margen1 = preciofactorsinombre / costounidad;
                    }
                    else
                    {
                        preciofactorstraslados = cPPII / tasadecimal;
                        margen1 = preciofactorstraslados / costounidad;
                    }
                    break;
                // The given price is treated as before tax. For example, base 100 with IVA 16 and
                // a second tax of 8 with ClaveSat "003" gives 100 + 17.28 + 8 = 125.28; 125.28 /
                // 1.16 / 1.08 = 100, so a cost of 80 gives a margin of 25.
                case "precioprecio":
                    decimal nPI = GetPrecioIeps(idimpuesto, preciobase);
                    decimal nPTI = GetTraslados(idiva, idimpuesto, preciobase, nPI);
                    decimal nPPII = Math.Round((preciobase + nPTI), 2);
                    preciototal = nPPII;
                    if (tasaseguna > decimal.One)
                    {
                        preciofactorstraslados = nPPII / tasadecimal;
                        preciofactorsinombre = preciofactorstraslados / tasaseguna;
                        margen1 = preciofactorsinombre / costounidad;
                    }
                    else
                    {
                        preciofactorstraslados = nPPII / tasadecimal;
                        margen1 = preciofactorstraslados / costounidad;
                    }
                    break;
            }
            // A zero cost makes the division above throw; an unmatched mode leaves margen1 at 0,
            // giving -100.
            margen1 = ClassAb.DecTruncate((margen1 - decimal.One) * 100, 6);
            precio = preciototal;
            margen = margen1;
        }

        /// <summary>
        /// Returns the price with the second tax included, not the tax amount; it is 0 when there
        /// is no tax id or its ClaveSat is not "003". For example, base 100 at 8 gives 108.
        /// </summary>
        private decimal GetPrecioIeps(int idimpuesto, decimal preciobase)
        {
            if (idimpuesto <= 0)
            {
                return decimal.Zero;
            }
            this.ClassImpuLoc = new claseImpuestosLocal(idimpuesto);
            if (ClassImpuLoc.ClaveSat != "003")
            {
                return decimal.Zero;
            }
            decimal tasa = Convert.ToDecimal(ClassImpuLoc.Tasa);
            decimal tasadecimal = decimal.One + tasa / 100;
            decimal calculo = preciobase * tasadecimal;
            return calculo;
        }

        /// <summary>
        /// Adds the IVA amount when the IVA's ClaveSat is "001" or "002", computed on the price
        /// with the second tax if that is positive, otherwise on the plain price. It then adds the
        /// second tax on the plain price when its ClaveSat is "003". Each amount is rounded to six
        /// decimals.
        /// </summary>
        private decimal GetTraslados(int idiva, int idimpuesto, decimal preciosintraslado, decimal precioieps)
        {
            decimal preciotraslados = 0;
            this.ClassImpuLoc = new claseImpuestosLocal(idiva);
            decimal tasavalor = Convert.ToDecimal(ClassImpuLoc.Tasa) / 100;

            switch (ClassImpuLoc.ClaveSat)
            {
                case "001":
                case "002":
                    if (precioieps > decimal.Zero)
                    {
                        preciotraslados += Math.Round(precioieps * tasavalor, 6);
                    }
                    else
                    {
                        preciotraslados += Math.Round(preciosintraslado * tasavalor, 6);
                    }
                    break;
            }

            if (idimpuesto > 0)
            {
                this.ClassImpuLoc = new claseImpuestosLocal(idimpuesto);
                tasavalor = Convert.ToDecimal(ClassImpuLoc.Tasa) / 100;
                switch (ClassImpuLoc.ClaveSat)
                {
                    case "003":
                        preciotraslados += Math.Round(preciosintraslado * tasavalor, 6);
                        break;
                }
            }
            return preciotraslados;
        }

        /// <summary>
        /// Disposes the designer container, which owns the timer, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: an 800 x 300 borderless window at 90% opacity with no control box, a
        /// centered 200 x 200 animated loader image, the message label, and a 140 ms timer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoaderCargarVersatil));
            this.lblMensaje = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pbLoader = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMensaje
            // 
            this.lblMensaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensaje.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMensaje.Location = new System.Drawing.Point(12, 274);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(776, 17);
            this.lblMensaje.TabIndex = 20;
            this.lblMensaje.Text = "VERSATIL -";
            this.lblMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pbLoader
            // 
            this.pbLoader.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbLoader.ErrorImage = null;
            this.pbLoader.Image = global::Versatil.Properties.Resources.loader200;
            this.pbLoader.InitialImage = null;
            this.pbLoader.Location = new System.Drawing.Point(300, 50);
            this.pbLoader.Name = "pbLoader";
            this.pbLoader.Size = new System.Drawing.Size(200, 200);
            this.pbLoader.TabIndex = 22;
            this.pbLoader.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 140;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmLoaderCargarVersatil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(239)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(800, 300);
            this.ControlBox = false;
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.pbLoader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoaderCargarVersatil";
            this.Opacity = 0.9D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "VERSATIL";
            this.Load += new System.EventHandler(this.frmLoaderCargarVersatil_Load);
            this.Shown += new System.EventHandler(this.frmLoaderCargarVersatil_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
