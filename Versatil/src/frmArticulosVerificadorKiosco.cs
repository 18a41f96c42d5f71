/*
 * Runs a full-screen, borderless price-check screen. When the form is first shown, Inicializar
 * reads company, branch and terminal ids from claseMireDor(1). It runs the one-time startup calls,
 * loads banner images from a local folder and starts trBanner, which steps through them using the
 * shared _imgBanner list and _posicionBanner index. A code typed or scanned into txtBuscar and
 * confirmed with Enter is looked up for the branch. The first match's name, price and photo are
 * shown, then input is blocked for five seconds and the screen is cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil {
    public partial class frmArticulosVerificadorKiosco : Form {
        //VARIABLES.
        int _idempre = 0;
        int _idsuc = 0;
        int _idter = 0;
        /// <summary>
        /// Always 1 here; it is passed as the schedule id to every article lookup.
        /// </summary>
        int _idhorarioactual = 1;
        /// <summary>
        /// Tracks whether the banner-size label is showing; MostrarTamanioBanner flips it.
        /// </summary>
        bool _banner = false;
        /// <summary>
        /// Lets InicializarTimers run its startup calls only once, even if Inicializar runs again.
        /// </summary>
        bool _iniciartimers = true;
        /// <summary>
        /// Starts at -1 so the first timer tick moves to index 0.
        /// </summary>
        int _posicionBanner = -1;
        List<Image> _imgBanner = new List<Image>();
        /// <summary>
        /// Placeholder image shown whenever no article photo is available.
        /// </summary>
        Image _imgagua = Properties.Resources.ObsalinAgua120;

        //OBJETOS DE LAS CLASES.
        claseMireDor ClassO;
        claseSucursalesJalmeniaLocal ClassSucOLoc;
        claseArticulosaLocal ClassArtLoc;
        claseArticulosImagenesLocal ClassImgLoc;
        claseAmbArtLocal ClassAmbArtLoc;
        claseAssortedBase ClassAb;
        claseAssortedv ClassAv;

        /// <summary>
        /// Helpers are built with parameterless constructors here; Inicializar later replaces
        /// ClassO and ClassAmbArtLoc with configured instances.
        /// </summary>
        public frmArticulosVerificadorKiosco() {
            InitializeComponent();

            //CLASES.
            ClassO = new claseMireDor();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassArtLoc = new claseArticulosaLocal();
            ClassImgLoc = new claseArticulosImagenesLocal();
            ClassAmbArtLoc = new claseAmbArtLocal();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
        }
        #region Eventos
        private void frmArticulosVerificadorKiosco_Load(object sender, EventArgs e) {
            // Oversizes the window past the working area, e.g. a 1920-wide area gives a 1940-pixel
            // form starting at x = -10.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmArticulosVerificadorKiosco_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmArticulosVerificadorKiosco_Shown(object sender, EventArgs e) {
            Inicializar();
        }

        private void pbClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void pbLogin_Click(object sender, EventArgs e) {
            MostrarLogin();
        }

        private void pbNube_Click(object sender, EventArgs e) {
            ClassAv.SincronizarDB("importandonube", "NUBE");
        }

        private void pbBanner_Click(object sender, EventArgs e) {
            MostrarTamanioBanner();
        }
        #endregion
        #region Parametrización
        private void TxtBuscar_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    BuscarArticulos();
                    break;
            }
        }

        private void trBanner_Tick(object sender, EventArgs e) {
            MostrarImagenBanner();
        }

        private void Inicializar() {
            // ClassO must be built first because ClassAmbArtLoc takes its IdSucursal.
            ClassO = new claseMireDor(1);
            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);

            _idempre = ClassO.IdEmpresa;
            _idsuc = ClassO.IdSucursal;
            _idter = ClassO.IdTerminal;
            // The setting is in seconds, e.g. 8 becomes 8000 ms. It must be at least 1, since
            // Timer.Interval rejects values below 1.
            int _intervalovp = ClassAmbArtLoc.IntervaloVerificadorDePrecios*1000; //Multiplica x 1000

            // Runs after the ids are copied, because it passes _idsuc and _idempre.
            InicializarTimers();
            CargarImagenesBanner();
            trBanner.Interval = _intervalovp;
            trBanner.Enabled = true;
            trBanner.Start();

            lblBanner.Visible = false;
            lblBanner.Text = $"BANNER {pbBanner.Width:###,##0} x {pbBanner.Height:###,##0} pixeles";
            ResetBusqueda();
        }

        private void InicializarTimers() {
            if (_iniciartimers == false) { return; }

            _iniciartimers = false;
            ClassSucOLoc.UpdateSucIniTrabajando();
            ClassSucOLoc.UpdateSucIniTrabajando(_idsuc, _idempre);
            ClassAv.AbrirPelbeLix();
        }

        private void CargarImagenesBanner() {
            string _rutaimagenes = $"{ClassO.CarpetaLocal}\\IMAGENES_VERIFICADOR";

            // If GetFiles throws, this single empty path is tried, Image.FromFile fails, that
            // error is swallowed, and the list stays empty.
            string[] _rutaarchivos = new string[] { string.Empty };
            try {
                _rutaarchivos = System.IO.Directory.GetFiles(_rutaimagenes);
            } catch { }

            foreach (string _file in _rutaarchivos) {
                // Files that are not loadable images are skipped silently.
                try {
                    Image img = Image.FromFile(_file);
                    _imgBanner.Add(img);
                } catch { }
            }

            //PRIMERA IMAGEN.
            try {
                // With an empty list the index throws and is caught, leaving the banner blank.
                pbBanner.Image = _imgBanner[0];
            } catch { }
        }

        private void MostrarImagenBanner() {
            _posicionBanner++;
            // Wraps around the list, e.g. with 3 images the index runs 0, 1, 2, then 3 becomes 0.
            // An empty list yields index 0, which throws and is caught.
            _posicionBanner = _posicionBanner == _imgBanner.Count ? 0 : _posicionBanner;

            try {
                pbBanner.Image = _imgBanner[_posicionBanner];
            } catch { }
        }

        private void MostrarTamanioBanner() {
            lblBanner.Visible = !_banner;
            _banner = !_banner;
            // Returns focus to the search box so the next scan is not lost after the click.
            ResetCodigo();
        }

        private void ResetBusqueda() {
            txtArticulo.Clear();
            lblPrecioM1.Text = string.Empty;
            pbImagen.Image = _imgagua;
            ResetCodigo();
        }

        private void ResetCodigo() {
            txtBuscar.Clear();
            txtBuscar.Focus();
        }

        private void BuscarArticulos() {
            string _codigo = txtBuscar.Text.Trim();

            // Whitespace-only input is ignored without touching the display.
            if (_codigo.Length <= 0) { return; }

            DataTable _dtart = ClassArtLoc.BuscarArticulosVerificadorPrecio(_codigo, _idsuc, _idhorarioactual);

            // No rows shows a 1200 ms notice and clears the screen.
            if (ClassAb.DatatableWhithRows(_dtart) == false) {
                ClassAv.AlertaTimer(TipoAlerta.Informacion, "ARTICULOS", "ARTICULO NO ENCONTRADO", 1200);
                ResetBusqueda();
                return;
            }

            // Only the first row is used, whatever the number of matches.
            int _articuloid = Convert.ToInt32(_dtart.Rows[0]["art_id"]);
            string _articulonombre = _dtart.Rows[0]["art_nombre"].ToString();
            decimal _articuloprecio = Convert.ToDecimal(_dtart.Rows[0]["spre_precio"]);

            txtArticulo.Text = _articulonombre;
            // In an en-US culture, 1234.5 shows as "$ 1,234.50".
            lblPrecioM1.Text = _articuloprecio.ToString("$ ###,##0.00");
            MostrarImagenArticulo(_articuloid, 1);

            //EXTENDER EL TIEMPO PARA EVITAR NUEVOS BARCODE QUE LLEGUEN.
            txtBuscar.Enabled = false;
            // Wait keeps pumping messages, so the banner keeps rotating while the box is disabled.
            Wait(5000);
            txtBuscar.Enabled = true;
            ResetBusqueda();
        }

        private void MostrarImagenArticulo(int idarticulo, int numero) {
            // Resetting first means an article without the requested photo shows the placeholder
            // rather than the previous article's image. A numero outside 1 to 4 also leaves the
            // placeholder.
            pbImagen.Image = _imgagua;
            ClassImgLoc = new claseArticulosImagenesLocal(idarticulo);
            switch (numero) {
                case 1:
                    if (ClassImgLoc.Foto1 != null) {
                        pbImagen.Image = ClassImgLoc.Foto1;
                    }
                    break;
                case 2:
                    if (ClassImgLoc.Foto2 != null) {
                        pbImagen.Image = ClassImgLoc.Foto2;
                    }
                    break;
                case 3:
                    if (ClassImgLoc.Foto3 != null) {
                        pbImagen.Image = ClassImgLoc.Foto3;
                    }
                    break;
                case 4:
                    if (ClassImgLoc.Foto4 != null) {
                        pbImagen.Image = ClassImgLoc.Foto4;
                    }
                    break;
            }
        }

        void MostrarLogin() {
            string titulo = "INGRESAR CONTRASEÑA";
            string permiso = string.Empty;
            string accion = string.Empty;
            bool bloquearventana = false;

            // Passes empty permission and action strings and does not lock the window.
            ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
        }

        private void Wait(int ms) {
            DateTime _now = DateTime.Now;
            // Spins on Application.DoEvents until the time has passed, so painting and timer ticks
            // continue. The caller does not resume until the loop ends.
            while ((DateTime.Now - _now).TotalMilliseconds < ms) {
                Application.DoEvents();
            }
        }
        #endregion
    }
}
