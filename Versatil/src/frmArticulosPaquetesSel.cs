/*
 * Shows an article and its package variants as buttons, lets the user highlight one with
 * Left/Right or pick one by clicking, and hands the chosen id back to the owner form. Callers set
 * _IdArticulo, _DtPaquetes and _Ventana before showing the form, because the Shown event reads
 * them to load currencies and build the buttons. Button names of the form "btnV"+id are the shared
 * key: _paquetes keeps them in display order, _posicionactual indexes that list, and _idpaquete is
 * parsed back out of a name. Selecting passes the id to the owner form named by _Ventana, then
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmArticulosPaquetesSel : Form
    {
        /// <summary>
        /// Id of the highlighted button; it stays 0 until CambiarPaqueteBase or a click sets it.
        /// </summary>
        int _idpaquete = 0;
        /// <summary>
        /// Index into _paquetes of the highlighted entry, not a control index.
        /// </summary>
        int _posicionactual = 0;
        /// <summary>
        /// Button names in the order they were added; entry 0 is always the base article.
        /// </summary>
        List<string> _paquetes = new List<string>();

        /// <summary>
        /// Replaced in Inicializar; its IdSucursal feeds every article lookup in CargarPaquetes.
        /// </summary>
        ZalviVan.claseMireDor ClassO = new ZalviVan.claseMireDor();

        ZalviVan.claseArticulosaLocal ClassArtLoc = new ZalviVan.claseArticulosaLocal();
        /// <summary>
        /// Both currency objects start empty and are rebuilt by id in CargarMonedas before any
        /// prices are formatted.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassM1Loc = new ZalviVan.claseMonedasLocal();
        ZalviVan.claseMonedasLocal ClassM2Loc = new ZalviVan.claseMonedasLocal();

        /// <summary>
        /// These three properties must be set before Show, since they are first read in the Shown
        /// handler.
        /// </summary>
        public int _IdArticulo { get; set; } = 0;
        public DataTable _DtPaquetes { get; set; } = new DataTable();
        public string _Ventana { get; set; } = string.Empty;

        public frmArticulosPaquetesSel()
        {
            InitializeComponent();
        }

        private void frmArticulosPaquetesSel_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // KeyPreview is on, so the form sees Enter and the arrow keys before the focused
                // button does; Enter confirms whatever is highlighted.
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    SeleccionarPaquete(_idpaquete);
                    break;
                case Keys.Left:
                    e.SuppressKeyPress = true;
                    CambiarPaquete("anterior");
                    // From index 12 on, the panel scrolls 100 pixels down; below that it returns
                    // to the top. Example: Right from 11 to 12 scrolls to y=100, and wrapping from
                    // the last entry to 0 scrolls back to the top.
                    int xa = _posicionactual >= 12 ? 100 : 0;
                    flowPaquetes.AutoScrollPosition = new Point(0, xa);
                    break;
                case Keys.Right:
                    e.SuppressKeyPress = true;
                    CambiarPaquete("siguiente");
                    int xs = _posicionactual >= 12 ? 100 : 0;
                    flowPaquetes.AutoScrollPosition = new Point(0, xs);
                    break;
                // Escape closes without writing anything to the owner form.
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmArticulosPaquetesSel_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnV_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;

            // Recovers the id from the button name, e.g. "btnV42" gives 42, so it relies on the
            // naming used in CargarPaquetes.
            _idpaquete = Convert.ToInt32(b.Name.Replace("btnV", string.Empty));
            SeleccionarPaquete(_idpaquete);
        }

        //FUNCIONES
        private void Inicializar()
        {
            // Re-created with 1 before loading, so the branch is known before the article lookups.
            ClassO = new ZalviVan.claseMireDor(1);

            CargarMonedas();
            CargarPaquetes(_DtPaquetes);

            //Focus
            flowPaquetes.Focus();
        }

        private void CargarMonedas()
        {
            // Reads the configured currency id, then rebuilds the object from that id to get its
            // Simbolo and IdMoneda.
            int m1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new ZalviVan.claseMonedasLocal(m1);

            int m2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(m2);
        }

        private void CargarPaquetes(DataTable dtPaquetes)
        {
            Cursor = Cursors.WaitCursor;

            // Clearing also removes the hidden designer button btnX, so only the generated buttons
            // remain.
            flowPaquetes.Controls.Clear();
            _posicionactual = 0;
            _paquetes = new List<string>();

            // The first button is the article itself, priced from its own PrecioM1 and PrecioMC
            // and labeled as one unit.
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(_IdArticulo, ClassO.IdSucursal, 1);
            lblArticulo.Text = ClassArtLoc.Nombre;

            decimal precioclase2 = ClassArtLoc.PrecioMC;
            decimal precioclase1 = ClassArtLoc.PrecioM1;

            string desglosepromocion = "1 " + ClassArtLoc.UmVimpre;
            // "$ ###,##0.00" turns 1234.5 into "$ 1,234.50"; the second-currency price is added
            // only when the article's currency equals the second currency's id.
            string desglosemoneda = precioclase1.ToString("$ ###,##0.00") + " " + ClassM1Loc.Simbolo.ToLower();
            if (ClassArtLoc.IdMoneda == ClassM2Loc.IdMoneda)
            { 
                desglosemoneda = desglosemoneda + "  |  " + precioclase2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo.ToLower(); 
            }

            string texto = ClassArtLoc.Nombre + Environment.NewLine;
            texto = texto + desglosemoneda + " | " + desglosepromocion;

            Button btn = new Button
            {
                Size = new Size(300, 100),
                Name = "btnV" + _IdArticulo.ToString(),
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.White,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Segoe UI", 10F, FontStyle.Bold),
                Cursor = Cursors.Hand,
                Text = texto
            };
            btn.FlatAppearance.BorderSize = 1;
            btn.Click += new EventHandler(btnV_Click);
            flowPaquetes.Controls.Add(btn);
            _paquetes.Add("btnV" + _IdArticulo.ToString());

            // Each row must supply art_id, spre_precio, spre_preciom1, art_factor and art_nombre;
            // the factor prints with "###,##0.###", so 12 shows "12" and 1.5 shows "1.5".
            for (int xy = 0; xy < dtPaquetes.Rows.Count; xy++)
            {
                // When any step for a row throws, the loop stops: buttons already added stay, and
                // later rows get none.
                try
                {
                    int k1 = Convert.ToInt32(dtPaquetes.Rows[xy]["art_id"]);
                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(k1, ClassO.IdSucursal, 1);

                    precioclase2 = Convert.ToDecimal(dtPaquetes.Rows[xy]["spre_precio"]);
                    precioclase1 = Convert.ToDecimal(dtPaquetes.Rows[xy]["spre_preciom1"]);
                    decimal precioFactor = Convert.ToDecimal(dtPaquetes.Rows[xy]["art_factor"]);

                    desglosemoneda = precioclase1.ToString("$ ###,##0.00") + " " + ClassM1Loc.Simbolo.ToLower();
                    if (ClassArtLoc.IdMoneda == ClassM2Loc.IdMoneda)
                    {
                        desglosemoneda = desglosemoneda + "  |  " + precioclase2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo.ToLower();
                    }

                    desglosepromocion = precioFactor.ToString("###,##0.###") + " " + ClassArtLoc.UmVimpre;

                    texto = dtPaquetes.Rows[xy]["art_nombre"].ToString() + Environment.NewLine;
                    texto = texto + desglosemoneda + " | " + desglosepromocion;

                    btn = new Button
                    {
                        Size = new Size(300, 100),
                        Name = "btnV" + k1.ToString(),
                        FlatStyle = FlatStyle.Flat,
                        BackColor = Color.White,
                        TextAlign = ContentAlignment.MiddleCenter,
                        Font = new Font("Segoe UI", 10F, FontStyle.Bold),
                        Cursor = Cursors.Hand,
                        Text = texto
                    };
                    btn.FlatAppearance.BorderSize = 1;
                    btn.Click += new EventHandler(btnV_Click);
                    flowPaquetes.Controls.Add(btn);
                    _paquetes.Add("btnV" + k1.ToString());
                }
                catch (Exception)
                { break; }
            }

            // Highlights the base article first, matching _posicionactual reset to 0.
            CambiarPaqueteBase(0);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Moves the highlight with wrap-around. Example with 3 entries: "anterior" at 0 goes to 2,
        /// and "siguiente" at 2 goes to 0; any other string keeps the position.
        /// </summary>
        private void CambiarPaquete(string movimiento)
        {
            Cursor = Cursors.WaitCursor;

            switch (movimiento)
            {
                case "anterior":
                    { if (_posicionactual > 0) { _posicionactual--; } else { _posicionactual = _paquetes.Count - 1; } }
                    break;
                case "siguiente":
                    { if (_posicionactual < (_paquetes.Count - 1)) { _posicionactual++; } else { _posicionactual = 0; } }
                    break;
            }

            CambiarPaqueteBase(_posicionactual);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Paints every button white, then paints the first one whose name matches light gray, so
        /// if two rows share an id only the earlier button is marked.
        /// </summary>
        private void CambiarPaqueteBase(int posicion)
        {
            //Valida
            if (_paquetes.Count <= 0) { return; }

            _idpaquete = Convert.ToInt32(_paquetes[posicion].Replace("btnV", string.Empty));
            string namebtn = "btnV" + _idpaquete.ToString();
            foreach (Control ctrl in flowPaquetes.Controls) { ctrl.BackColor = Color.White; }
            foreach (Control ctrl in flowPaquetes.Controls)
            {
                if (ctrl.Name == namebtn)
                {
                    ctrl.BackColor = Color.LightGray;
                    break;
                }
            }
        }

        //SELECCIONAR
        private void SeleccionarPaquete(int idpaquete)
        {
            // _Ventana is matched against form class names; a value with no case writes nothing
            // and the form still closes.
            switch (_Ventana)
            {
                case nameof(frmPV):
                    { frmPV Ppv = Owner as frmPV; Ppv._IdPaquete = idpaquete; Ppv._Respuesta = true; }
                    break;
                case nameof(frmPVBinario):
                    { frmPVBinario Ppvb = Owner as frmPVBinario; Ppvb._IdPaquete = idpaquete; Ppvb._Respuesta = true; }
                    break;
                case nameof(frmPVRest1):
                    { frmPVRest1 Rf = Owner as frmPVRest1; Rf._IdPaquete = idpaquete; Rf._Respuesta = true; }
                    break;
                case nameof(frmPVTouch):
                    { frmPVTouch TSP = Owner as frmPVTouch; TSP._IdPaquete = idpaquete; TSP._Respuesta = true; }
                    break;
                case nameof(frmPVTouchVersatil):
                    { frmPVTouchVersatil VF2 = Owner as frmPVTouchVersatil; VF2._IdPaquete = idpaquete; VF2._Respuesta = true; }
                    break;
                case nameof(frmPVTouchDinamico):
                    { frmPVTouchDinamico ND = Owner as frmPVTouchDinamico; ND._IdPaquete = idpaquete; ND._Respuesta = true; }
                    break;
                case nameof(frmEditarAlmacenesAjustes):
                    { frmEditarCompraPre EP = Owner as frmEditarCompraPre; EP._IdPaquete = idpaquete; EP._Respuesta = true; }
                    break;
                case nameof(frmPVRestArts):
                    { frmPVRestArts PVRA = Owner as frmPVRestArts; PVRA._IdPaquete = idpaquete; PVRA._Respuesta = true; }
                    break;
                case nameof(frmEditarCotizaciones):
                    { frmEditarCotizaciones EC = Owner as frmEditarCotizaciones; EC._IdPaquete = idpaquete; EC._Respuesta = true; }
                    break;
            }

            // Closing in every case hands control back to the owner, which can read _Respuesta to
            // tell whether a package was chosen.
            Close();
        }
    }
}
