/*
 * Holds the article editor's state and the handlers that react to typing and selection. Shown
 * starts backgroundWorker1, and every combo and text handler acts only when its control is the
 * ActiveControl, so values set by code while loading do not start recalculations. Cost, content,
 * margin and factor edits flow into RecalcularPrecio, which picks its calculations by
 * ClassAmbArtLoc.TipoPrecio. Picked images are kept as file paths until SetImagenesBytes turns
 * them into shrunk bytes, and DeleteShrinkedImagenes drops those bytes afterwards. Deleting a
 * photo or the touch image of a saved article writes to the cloud at once, while other changes
 * wait for the save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Campos, constructor, eventos de la ventana y métodos de imágenes, almacenes, botón touch,
    /// adenda y factores 3 y 4 por sucursal del editor de artículos.
    /// </summary>
    public partial class frmEditarArticulos
    {
        #region Propiedades
        /// <summary>
        /// 0 opens the editor for a new article (classification from claseTemporalv); above 0 it
        /// loads that article.
        /// </summary>
        public int _IdArticulo { get; set; } = 0;
        /// <summary>
        /// Reset to false before each question alert in this class and read right after it; only a
        /// true value lets the delete or reset go on.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion

        #region Variables
        private bool _on = false;
        private int _idcla2referencia = 0;
        private string _Codigo = string.Empty;
        private string _CodigoAlterno = string.Empty;
        private string _Nombre = string.Empty;
        private string _catclaveprodserv = string.Empty;
        private string _catmatpeligroso = string.Empty;
        private string _cattipomateria = string.Empty;
        private string _catembalaje = string.Empty;
        private string _catfraccionarancelaria = string.Empty;
        /// <summary>
        /// Static so frmEditarArticulos.Sucursales.cs can read it through its frmPrincipal alias.
        /// </summary>
        internal static readonly Image _imgcheck = Properties.Resources.check32;
        /// <summary>
        /// Blank picture shown in the branch grids for an unchecked row, always paired with 0 in
        /// that row's int column.
        /// </summary>
        private Image _imgblanco = Properties.Resources.blanco32;
        private CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// Files picked for photos 1 to 4 and for the touch button; empty means no new image.
        /// </summary>
        private readonly string[] _rutafotos = { string.Empty, string.Empty, string.Empty, string.Empty };
        /// <summary>
        /// Empty unless a touch image was picked while the form is open; BorrarImagenTouchBase
        /// empties it again.
        /// </summary>
        private string _rutafototouch = string.Empty;
        /// <summary>
        /// Filled by SetImagenesBytes, where an empty array means no new photo for that slot, and
        /// set back to null by DeleteShrinkedImagenes.
        /// </summary>
        private byte[] _FotoByte1;
        private byte[] _FotoByte2;
        private byte[] _FotoByte3;
        private byte[] _FotoByte4;
        private byte[] _FotoByteTouch;
        #endregion

        #region Clases Referenciadas
        private claseMireDor ClassO = new claseMireDor();
        private claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        private claseSucursalesTerminalesLocal ClassTerLoc = new claseSucursalesTerminalesLocal();
        private claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        private claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        private claseAmbVenLocal ClassAmbVenLoc = new claseAmbVenLocal();
        private claseArticulosa ClassArt = new claseArticulosa();
        private claseArticulosaLocal ClassALoc = new claseArticulosaLocal();
        private claseArticulosAtributosLocal ClassAtLoc = new claseArticulosAtributosLocal();
        private claseArticulosCamposLocal ClassArtCamLoc = new claseArticulosCamposLocal();
        private claseArtFactoresLocal ClassArtFacLoc = new claseArtFactoresLocal();
        private claseArticulosClasificacionesLocal ClassClaLoc = new claseArticulosClasificacionesLocal();
        private claseArticulosCla1Local ClassCla1Loc = new claseArticulosCla1Local();
        private claseArticulosCla2Local ClassCla2Loc = new claseArticulosCla2Local();
        private claseArticulosComisionesLocal ClassArtComiLoc = new claseArticulosComisionesLocal();
        private ClaseArtAreaProduccion ClassArtAreaProd = new ClaseArtAreaProduccion();
        private claseAreasProduccionaLocal ClassAreProdLoc = new claseAreasProduccionaLocal();
        private claseArticulosImagenes ClassArtImg = new claseArticulosImagenes();
        private claseArticulosTouch ClassArtTou = new claseArticulosTouch();
        private claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();
        private claseMarcasLocal ClassMarLoc = new claseMarcasLocal();
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassMTemp = new claseMonedasLocal();
        private claseCatUmLocal ClassUmLoc = new claseCatUmLocal();
        private claseCatUnidadAduana ClassUmAduana = new claseCatUnidadAduana();
        private claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        private claseImpuestosRetencionesLocal ClassImpRetLoc = new claseImpuestosRetencionesLocal();
        private clasePreciosPorHorarioLocal ClassHorPreLoc = new clasePreciosPorHorarioLocal();
        private claseRecursosTiposLocal ClassRecTipLoc = new claseRecursosTiposLocal();
        private claseCatClaveProdServLocal ClassCatClaveSatLoc = new claseCatClaveProdServLocal();
        private claseCatMaterialPeligroso ClassCatMatPelLoc = new claseCatMaterialPeligroso();
        private claseCatTipoEmbalaje ClassCatEmbalajeLoc = new claseCatTipoEmbalaje();
        private claseCatTipoMateria ClassCatTipMatLoc = new claseCatTipoMateria();
        private claseCatFraccionArancelaria ClassCatFraccAranLoc = new claseCatFraccionArancelaria();
        private ClaseAssortedDataTables ClassAd = new ClaseAssortedDataTables();
        private claseAssorted ClassA = new claseAssorted();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmEditarArticulos()
        {
            InitializeComponent();
        }

        #region Eventos de la ventana
        private void frmEditarArticulos_Shown(object sender, EventArgs e)
        {
            // Inicializar runs when the worker completes, once the window is painted.
            backgroundWorker1.RunWorkerAsync();
        }

        private void frmEditarArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is Page Down, the "PD" on the save button.
                case Keys.Next:
                    GuardarArticulo();
                    break;
                case Keys.Escape:
                    CerrarW();
                    break;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarArticulo();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            CerrarW();
        }

        private void cbCla1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only a user's change reloads level 2 and reapplies the classification; binding the
            // DataSource while loading also raises SelectedValueChanged, and the ActiveControl
            // check ignores it.
            if (ActiveControl == cbCla1)
            {
                CargarCla2(Convert.ToInt32(cbCla1.SelectedValue));
                CambiarClasificacion();
            }
        }

        private void cbCla2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbCla2)
            {
                // Factor 1 of the new level 2 is read for the terminal's own branch,
                // ClassO.IdSucursal, not for the branch chosen in cbSucursales.
                LeerFactor1cla2(Convert.ToInt32(cbCla2.SelectedValue), ClassO.IdSucursal);
                CambiarClasificacion();
            }
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbSucursales)
            {
                // Same ActiveControl guard as the other combos, so the branch is reapplied only on
                // a user's choice.
                SeleccionarSucursal();
            }
        }

        private void cbHorario_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbHorario)
            {
                SeleccionarHorario();
            }
        }

        private void cbAlmacenes_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbAlmacenes)
            {
                // Refills stock, minimum, maximum and location for the newly chosen warehouse of
                // the same article.
                LeerExistenciasMinMax(_IdArticulo);
            }
        }

        private void pbClaveSat_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSat();
        }

        private void pbModificarExistencia_Click(object sender, EventArgs e)
        {
            // The check image is the toggle's state: null keeps both stock boxes locked, and the
            // check lets them be edited.
            pbModificarExistencia.Image = pbModificarExistencia.Image == null ? _imgcheck : null;
            bool modificar = pbModificarExistencia.Image != null;
            txtExistencia.Enabled = modificar;
            txtExistencia2.Enabled = modificar;
        }

        private void txtCostoCompra_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtCostoCompra)
            {
                // Cost and content both go through RecalcularDesdeCosto, so the unit costs are
                // worked out before the price.
                RecalcularDesdeCosto();
            }
        }

        private void txtContenido_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtContenido)
            {
                RecalcularDesdeCosto();
            }
        }

        private void txtCostoCompraM1_TextChanged(object sender, EventArgs e)
        {
            // When PreCalcularCostoM1 returns false the price is not recalculated and keeps its
            // previous value.
            if (ActiveControl == txtCostoCompraM1 && PreCalcularCostoM1())
            {
                RecalcularPrecio();
            }
        }

        private void txtMargen_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtMargen)
            {
                // Margin and factor 1 skip the cost step and go straight to the price calculation.
                RecalcularPrecio();
            }
        }

        private void txtFactor1_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtFactor1)
            {
                RecalcularPrecio();
            }
        }

        private void txtPrecio_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtPrecio)
            {
                // A typed price goes to RefreshPrecio rather than to RecalcularPrecio.
                RefreshPrecio();
            }
        }

        private void txtPrecioM1_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtPrecioM1)
            {
                // Only pricing types 1 and 3 react; any other value leaves the fields untouched,
                // and only type 3 also refreshes the factor totals.
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1:
                        CalcularMargenM1();
                        CalcularPrecioM1(false);
                        break;
                    case 3:
                        CalcularMargenM1F();
                        CalcularPrecioM1F(false);
                        FactoresTotal();
                        break;
                }
            }
        }

        private void txtPrecioFuturoM1_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtPrecioFuturoM1)
            {
                CalcularPrecioNuevoM1();
            }
        }
        #endregion

        #region Calculo de precios al capturar
        /// <summary>
        /// A new purchase cost or content gives new unit costs first, then the price follows the
        /// pricing type as txtTipoCambio_TextChanged does.
        /// </summary>
        private void RecalcularDesdeCosto()
        {
            // When PreCalcularCostosMC returns false, nothing after it is recalculated and the
            // price fields keep their old values.
            if (!PreCalcularCostosMC())
            {
                return;
            }
            RecalcularPrecio();
        }

        private void RecalcularPrecio()
        {
            // Both handled types end with CalcularPrecioNuevoMC; type 3 uses the factor versions
            // and adds FactoresTotal.
            switch (ClassAmbArtLoc.TipoPrecio)
            {
                case 1:
                    CalcularPrecioMC(true);
                    CalcularPrecioNuevoMC();
                    break;
                case 3:
                    CalcularPrecioMCF(true);
                    CalcularPrecioNuevoMC();
                    FactoresTotal();
                    break;
            }
        }
        #endregion

        #region Imagenes
        /// <summary>
        /// Slots 1 to 4 are the article photos and 5 the touch button image. Only JPG, JPEG, BMP
        /// and PNG files are taken.
        /// </summary>
        private void SeleccionarImagen(int posicion)
        {
            using (OpenFileDialog f = new OpenFileDialog())
            {
                // The All entry lets any file be chosen, which is why the extension is checked
                // again after the dialog.
                f.Filter = "Imagenes|*.JPG;*.JPEG;*.BMP;*.PNG|All|*.*";
                if (f.ShowDialog() != DialogResult.OK) { return; }
                // ToUpper makes the check case-insensitive: photo.jpg and PHOTO.JPG pass,
                // photo.gif is rejected.
                string extension = Path.GetExtension(f.FileName).ToUpper();
                if (extension != ".JPG" && extension != ".JPEG" && extension != ".BMP" && extension != ".PNG")
                {
                    ClassAv.Alerta(TipoAlerta.Incorrecta, "ARTICULOS", "FORMATO NO PERMITIDO");
                    return;
                }
                // The file is only read for a preview here; the bytes that get stored are produced
                // at save time by SetImagenesBytes.
                Image imagen = ClassAb.ByteArrayToImage(ClassAb.FileToByteArray(f.FileName));
                if (posicion == 5)
                {
                    _rutafototouch = f.FileName;
                    // A touch image clears the show-name mark and the button text, so only the
                    // picture shows on the button.
                    pbMostrarNombre.Image = null;
                    btnTouch.Text = string.Empty;
                    panTouch.BackgroundImage = imagen;
                    panTouch.BackgroundImageLayout = ImageLayout.Stretch;
                    return;
                }
                // Slots 1 to 4 map to indexes 0 to 3: slot 3 keeps its path in _rutafotos[2].
                _rutafotos[posicion - 1] = f.FileName;
                FotoPosicion(posicion).Image = imagen;
            }
        }

        /// <summary>
        /// Every slot other than 1 to 3 falls to pbFoto4; slot 5 never gets here because
        /// SeleccionarImagen returns before this for it.
        /// </summary>
        private PictureBox FotoPosicion(int posicion)
        {
            switch (posicion)
            {
                case 1: return pbFoto1;
                case 2: return pbFoto2;
                case 3: return pbFoto3;
                default: return pbFoto4;
            }
        }

        /// <summary>
        /// A saved article has the photo emptied in the cloud at once; a new one only drops the
        /// picked file.
        /// </summary>
        private void BorrarImagen(int idarticulo, int posicion)
        {
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ARTICULOS", "DESEA BORRAR LA IMAGEN ?", this);
            if (!_Respuesta) { return; }
            // Emptying the path also keeps SetImagenesBytes from sending that file when the
            // article is saved.
            _rutafotos[posicion - 1] = string.Empty;
            FotoPosicion(posicion).Image = null;
            if (idarticulo <= 0) { return; }
            // The procedure name joins branch and terminal: branch 2 and terminal 5 give
            // artimgs2t5.
            string sp = "artimgs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // An empty byte array is written for that slot. On success the local data is synced
            // from the cloud; on failure only a warning shows and the preview stays cleared.
            if (ClassC.LlamarSp(sp, ClassArtImg.UpdateArticuloFotoStr(idarticulo.ToString(), new byte[0], posicion), "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecta, "ARTICULOS", "IMAGEN NO BORRADA");
            }
        }

        private void CargarImagenes(int idarticulo)
        {
            // Each call builds a new local reader for the given article and shows its four photos
            // as stored.
            claseArticulosImagenesLocal ClassArtImgLoc = new claseArticulosImagenesLocal(idarticulo);
            pbFoto1.Image = ClassArtImgLoc.Foto1;
            pbFoto2.Image = ClassArtImgLoc.Foto2;
            pbFoto3.Image = ClassArtImgLoc.Foto3;
            pbFoto4.Image = ClassArtImgLoc.Foto4;
        }

        /// <summary>
        /// Newly picked files are shrunk to fit 800 px (the touch image to the touch button size)
        /// and kept as bytes for the loader; a slot with no new file gets no bytes and is left as
        /// stored.
        /// </summary>
        private void SetImagenesBytes()
        {
            _FotoByte1 = ImagenReducida(_rutafotos[0], 800, 800);
            _FotoByte2 = ImagenReducida(_rutafotos[1], 800, 800);
            _FotoByte3 = ImagenReducida(_rutafotos[2], 800, 800);
            _FotoByte4 = ImagenReducida(_rutafotos[3], 800, 800);
            // The touch image is sized to ClassO.MenuTouchBase as width and ClassO.MenuTouchAltura
            // as height instead of the 800 limit.
            _FotoByteTouch = ImagenReducida(_rutafototouch, ClassO.MenuTouchBase, ClassO.MenuTouchAltura);
        }

        private byte[] ImagenReducida(string ruta, int ancho, int alto)
        {
            // An empty path gives an empty array, not null. Sizes below 1 are raised to 1, so a
            // touch size of 0 reaches FileToByteArray as 1 by 1.
            return ruta.Length == 0 ? new byte[0] : ClassAb.FileToByteArray(ruta, Math.Max(ancho, 1), Math.Max(alto, 1));
        }

        /// <summary>
        /// Drops the shrunk images once the loader has saved them.
        /// </summary>
        private void DeleteShrinkedImagenes()
        {
            _FotoByte1 = null;
            _FotoByte2 = null;
            _FotoByte3 = null;
            _FotoByte4 = null;
            _FotoByteTouch = null;
        }
        #endregion

        #region Boton touch
        private void CargarArticuloTouch(int idarticulo)
        {
            claseArticulosTouchLocal ClassArtTouLoc = new claseArticulosTouchLocal(idarticulo);
            txtNombreCorto.Text = ClassArtTouLoc.NombreCorto;
            // The colour is rebuilt from the stored alpha, red, green and blue parts; an alpha of
            // 0 makes the button fully transparent.
            btnTouch.BackColor = Color.FromArgb(ClassArtTouLoc.ColorA, ClassArtTouLoc.ColorR, ClassArtTouLoc.ColorG, ClassArtTouLoc.ColorB);
            btnTouch.ForeColor = ClassArtTouLoc.LetraWhite ? Color.White : Color.Black;
            // A new Font is built from the current one with only the style changed, so family and
            // size stay the same.
            btnTouch.Font = new Font(btnTouch.Font, ClassArtTouLoc.LetraBold ? FontStyle.Bold : FontStyle.Regular);
            pbLetraBold.Image = ClassArtTouLoc.LetraBold ? _imgcheck : null;
            pbLetraBlanca.Image = ClassArtTouLoc.LetraWhite ? _imgcheck : null;
            pbMostrarNombre.Image = ClassArtTouLoc.MostrarNombre ? _imgcheck : null;
            // The name shows on the button only when MostrarNombre is set, while the short-name
            // box is always filled.
            btnTouch.Text = ClassArtTouLoc.MostrarNombre ? ClassArtTouLoc.NombreCorto : string.Empty;
            panTouch.BackgroundImage = ClassArtTouLoc.ImagenTouch;
            panTouch.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// Back to the default look: white button, black regular text, name shown, no image. It is
        /// stored when the article is saved.
        /// </summary>
        private void BorrarBotonTouch()
        {
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ARTICULOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            pbLetraBold.Image = null;
            pbLetraBlanca.Image = null;
            btnTouch.BackColor = Color.White;
            btnTouch.ForeColor = Color.Black;
            btnTouch.Font = new Font(btnTouch.Font, FontStyle.Regular);
            pbMostrarNombre.Image = _imgcheck;
            btnTouch.Text = txtNombreCorto.Text;
            // Ends in BorrarImagenTouchBase, so for a saved article the image is also emptied in
            // the cloud before any save.
            BorrarImagenTouchBase();
        }

        private void BorrarImagenTouch()
        {
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ARTICULOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            // Only the image goes; colours and bold stay, and the name is shown again so the
            // button is not left blank.
            pbMostrarNombre.Image = _imgcheck;
            btnTouch.Text = txtNombreCorto.Text;
            BorrarImagenTouchBase();
        }

        /// <summary>
        /// Saving only writes a new touch image, so a saved article has its image emptied in the
        /// cloud at once.
        /// </summary>
        private void BorrarImagenTouchBase()
        {
            _rutafototouch = string.Empty;
            panTouch.BackgroundImage = null;
            if (_IdArticulo <= 0) { return; }
            // Built like the photo procedure name: branch 2 and terminal 5 give arttous2t5. A
            // failed call here shows no warning.
            string sp = "arttous" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            if (ClassC.LlamarSp(sp, ClassArtTou.UpdateArticuloImagenTouchStr(_IdArticulo.ToString(), new byte[0]), "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
            }
        }

        private bool ValidarCamposTouch()
        {
            // The length tested is that of the TextoPermitidoTxt result, not of the raw box text.
            bool valido = ClassAb.TextoPermitidoTxt(txtNombreCorto).Length > 0;
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ARTICULOS", "INGRESAR NOMBRE CORTO");
                // The touch tab is brought forward first so the box that gets focus is visible.
                tabControl1.SelectedTab = tpTouch;
                txtNombreCorto.Focus();
            }
            return valido;
        }
        #endregion

        #region Almacenes y adenda
        /// <summary>
        /// Warehouses of the chosen branch; the stock, minimum, maximum and location shown are the
        /// article's in the first one.
        /// </summary>
        private void CargarAlmacenes(int idarticulo, int idsucursal)
        {
            DataTable dt = ClassAlmLoc.ListaAlmacenes();
            // The branch filter applies only when rows exist and the table has alm_idsucursal;
            // otherwise the full list is bound as read.
            if (ClassAb.DatatableWhithRows(dt) && dt.Columns.Contains("alm_idsucursal"))
            {
                DataView vista = new DataView(dt);
                // The id goes in as a number, so branch 3 gives the filter alm_idsucursal = 3.
                vista.RowFilter = "alm_idsucursal = " + idsucursal.ToString();
                dt = vista.ToTable();
            }
            cbAlmacenes.DisplayMember = "alm_nombre";
            cbAlmacenes.ValueMember = "alm_id";
            // Binding a non-empty list selects its first item, which is why the stock read next is
            // that of the first warehouse.
            cbAlmacenes.DataSource = dt;
            LeerExistenciasMinMax(idarticulo);
        }

        private void LeerExistenciasMinMax(int idarticulo)
        {
            // Defaults are written first, so a new article (id 0), no selected warehouse or no
            // stock row all show zeros and an empty location.
            txtExistencia.Text = "0";
            txtExistencia2.Text = "0";
            txtMinimo.Text = "0";
            txtMaximo.Text = "0";
            txtUbicacion.Clear();
            if (idarticulo <= 0 || cbAlmacenes.SelectedValue == null) { return; }
            DataTable dt = ClassAlmLoc.LeerExistencias(idarticulo, Convert.ToInt32(cbAlmacenes.SelectedValue));
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            // Only the first row is read, and each amount is formatted to three decimals by
            // DecimalToStr.
            txtExistencia.Text = ClassAb.DecimalToStr(Convert.ToDecimal(dt.Rows[0]["exi_existencia"]), 3);
            txtExistencia2.Text = ClassAb.DecimalToStr(Convert.ToDecimal(dt.Rows[0]["exi_existencia2"]), 3);
            txtMinimo.Text = ClassAb.DecimalToStr(Convert.ToDecimal(dt.Rows[0]["exi_minimo"]), 3);
            txtMaximo.Text = ClassAb.DecimalToStr(Convert.ToDecimal(dt.Rows[0]["exi_maximo"]), 3);
            txtUbicacion.Text = dt.Rows[0]["exi_ubicacion"].ToString();
        }

        private void CargarAdenda(int idarticulo)
        {
            // Cleared first so an article without an addendum row does not keep the previous
            // article's values.
            txtAdeCodigo.Clear();
            txtAdeDescripcion.Clear();
            DataTable dt = ClassALoc.LeerAdenda7eleven(idarticulo);
            if (ClassAb.DatatableWhithRows(dt))
            {
                txtAdeCodigo.Text = dt.Rows[0]["arta_codigo"].ToString();
                txtAdeDescripcion.Text = dt.Rows[0]["arta_nombre"].ToString();
            }
        }

        private void CargarArticulosSettings()
        {
            // Replaces the reader created with the form by one built with 1, and takes the
            // alternate code caption from it.
            ClassArtCamLoc = new claseArticulosCamposLocal(1);
            lblCodigoAlterno.Text = ClassArtCamLoc.Codigoalternonombre;
        }
        #endregion

        #region Factores 3 y 4 por sucursal
        //=============================factores 3 por sucursal========================
        private void MarcarSucursalesF3()
        {
            // Same toggle rule for factor 3 branches, keeping pbMismoF3 in step with whether
            // every row is checked.
            int row = dgvSucursalesF3.SelectedRows[0].Index;
            // Each grid keeps two columns in step: the picture column shows the state, and the int
            // column, 1 or 0, is what the lists and checks read.
            bool sel = Convert.ToBoolean(dgvSucursalesF3.Rows[row].Cells["dgvcSelSucIntF3"].Value);
            if (sel)
            {
                dgvSucursalesF3.Rows[row].Cells["dgvcSelSucImgF3"].Value = _imgblanco;
                dgvSucursalesF3.Rows[row].Cells["dgvcSelSucIntF3"].Value = 0;
                // Unchecking any row means not every row is checked, so the all-branches mark is
                // cleared at once.
                pbMismoF3.Image = null;
            }
            else
            {
                dgvSucursalesF3.Rows[row].Cells["dgvcSelSucImgF3"].Value = _imgcheck;
                dgvSucursalesF3.Rows[row].Cells["dgvcSelSucIntF3"].Value = 1;
                // Checking a row counts every checked row; only when the count equals RowCount,
                // for example 4 of 4, does the all-branches mark turn on.
                int cant = 0;
                foreach (DataGridViewRow rowsuc in dgvSucursalesF3.Rows)
                {
                    sel = Convert.ToBoolean(rowsuc.Cells["dgvcSelSucIntF3"].Value);
                    if (sel)
                    {
                        cant++;
                    }
                }
                if (cant == dgvSucursalesF3.RowCount)
                {
                    pbMismoF3.Image = _imgcheck;
                }
            }
        }
        /// <summary>
        /// A null indicator selects all factor 3 branches; otherwise it clears them all.
        /// </summary>
        private void SeleccionarSucursalesF3()
        {
            // The mark's image is the state: null means not all branches are checked, so a click
            // checks them all.
            if (pbMismoF3.Image == null)
            {
                pbMismoF3.Image = _imgcheck;
                SeleccionarTodasSucursalesF3();
            }
            else
            {
                pbMismoF3.Image = null;
                DesSeleccionarTodasSucursalesF3();
            }
        }
        private void SeleccionarTodasSucursalesF3()
        {
            foreach (DataGridViewRow rowsuc in dgvSucursalesF3.Rows)
            {
                rowsuc.Cells["dgvcSelSucImgF3"].Value = _imgcheck;
                rowsuc.Cells["dgvcSelSucIntF3"].Value = 1;
            }
        }
        /// <summary>
        /// Resets to only the branch matching ClassO.IdSucursal, or to none if no row matches.
        /// </summary>
        private void SeleccionarSucursalJalmeniaF3()
        {
            // Clearing every row first leaves at most one checked row after the loop.
            DesSeleccionarTodasSucursalesF3();
            foreach (DataGridViewRow rowsuc in dgvSucursalesF3.Rows)
            {
                // The first row whose id matches is checked and the loop stops, so a repeated id
                // only checks its first row.
                int idsuc = Convert.ToInt32(rowsuc.Cells["dgvcIdSucursalF3"].Value);
                if (idsuc == ClassO.IdSucursal)
                {
                    rowsuc.Cells["dgvcSelSucImgF3"].Value = _imgcheck;
                    rowsuc.Cells["dgvcSelSucIntF3"].Value = 1;
                    break;
                }
            }
        }
        private void DesSeleccionarTodasSucursalesF3()
        {
            foreach (DataGridViewRow rowsuc in dgvSucursalesF3.Rows)
            {
                rowsuc.Cells["dgvcSelSucImgF3"].Value = _imgblanco;
                rowsuc.Cells["dgvcSelSucIntF3"].Value = 0;
            }
        }
        private List<int> ListaSucursalesF3()
        {
            // Ids of checked rows come back in grid order; an empty grid or no checked row gives
            // an empty list.
            List<int> dtsucs = new List<int>();
            foreach (DataGridViewRow rowsuc in dgvSucursalesF3.Rows)
            {
                bool sel = Convert.ToBoolean(rowsuc.Cells["dgvcSelSucIntF3"].Value);
                int idsuc = Convert.ToInt32(rowsuc.Cells["dgvcIdSucursalF3"].Value);
                if (sel)
                {
                    dtsucs.Add(idsuc);
                }
            }
            return dtsucs;
        }
        /// <summary>
        /// Warns under "FACTORES 3" and returns false when no branch is checked.
        /// </summary>
        private bool ValidarSucursalesF3()
        {
            bool validar = false;
            foreach (DataGridViewRow row in dgvSucursalesF3.Rows)
            {
                // Stops at the first checked row; an empty grid leaves validar false, so the
                // warning also shows then.
                validar = Convert.ToBoolean(row.Cells["dgvcSelSucIntF3"].Value);
                if (validar)
                {
                    break;
                }
            }
            if (!validar)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FACTORES 3", "SELECCIONAR SUCURSAL");
            }
            return validar;
        }
        //=============================factores 4 por sucursal========================
        private void MarcarSucursalesF4()
        {
            // Same toggle rule for factor 4 branches, keeping pbMismoF4 in step with whether
            // every row is checked.
            int row = dgvSucursalesF4.SelectedRows[0].Index;
            // Reads the int column, not the picture, to decide which way the row toggles.
            bool sel = Convert.ToBoolean(dgvSucursalesF4.Rows[row].Cells["dgvcSelSucIntF4"].Value);
            if (sel)
            {
                dgvSucursalesF4.Rows[row].Cells["dgvcSelSucImgF4"].Value = _imgblanco;
                dgvSucursalesF4.Rows[row].Cells["dgvcSelSucIntF4"].Value = 0;
                // Any uncheck clears the factor 4 all-branches mark at once.
                pbMismoF4.Image = null;
            }
            else
            {
                dgvSucursalesF4.Rows[row].Cells["dgvcSelSucImgF4"].Value = _imgcheck;
                dgvSucursalesF4.Rows[row].Cells["dgvcSelSucIntF4"].Value = 1;
                int cant = 0;
                foreach (DataGridViewRow rowsuc in dgvSucursalesF4.Rows)
                {
                    sel = Convert.ToBoolean(rowsuc.Cells["dgvcSelSucIntF4"].Value);
                    if (sel)
                    {
                        cant++;
                    }
                }
                // The mark turns on only when every row of the factor 4 grid is checked.
                if (cant == dgvSucursalesF4.RowCount)
                {
                    pbMismoF4.Image = _imgcheck;
                }
            }
        }
        /// <summary>
        /// A null indicator selects all factor 4 branches; otherwise it clears them all.
        /// </summary>
        private void SeleccionarSucursalesF4()
        {
            // A click with no mark checks every factor 4 row; with the mark it clears them all.
            if (pbMismoF4.Image == null)
            {
                pbMismoF4.Image = _imgcheck;
                SeleccionarTodasSucursalesF4();
            }
            else
            {
                pbMismoF4.Image = null;
                DesSeleccionarTodasSucursalesF4();
            }
        }
        private void SeleccionarTodasSucursalesF4()
        {
            foreach (DataGridViewRow rowsuc in dgvSucursalesF4.Rows)
            {
                rowsuc.Cells["dgvcSelSucImgF4"].Value = _imgcheck;
                rowsuc.Cells["dgvcSelSucIntF4"].Value = 1;
            }
        }
        /// <summary>
        /// Resets to only the branch matching ClassO.IdSucursal, or to none if no row matches.
        /// </summary>
        private void SeleccionarSucursalJalmeniaF4()
        {
            // Clearing first leaves at most the one matching row checked.
            DesSeleccionarTodasSucursalesF4();
            foreach (DataGridViewRow rowsuc in dgvSucursalesF4.Rows)
            {
                int idsuc = Convert.ToInt32(rowsuc.Cells["dgvcIdSucursalF4"].Value);
                if (idsuc == ClassO.IdSucursal)
                {
                    rowsuc.Cells["dgvcSelSucImgF4"].Value = _imgcheck;
                    rowsuc.Cells["dgvcSelSucIntF4"].Value = 1;
                    break;
                }
            }
        }
        private void DesSeleccionarTodasSucursalesF4()
        {
            foreach (DataGridViewRow rowsuc in dgvSucursalesF4.Rows)
            {
                rowsuc.Cells["dgvcSelSucImgF4"].Value = _imgblanco;
                rowsuc.Cells["dgvcSelSucIntF4"].Value = 0;
            }
        }
        private List<int> ListaSucursalesF4()
        {
            // Ids of checked factor 4 rows in grid order; no checked row gives an empty list.
            List<int> dtsucs = new List<int>();
            foreach (DataGridViewRow rowsuc in dgvSucursalesF4.Rows)
            {
                bool sel = Convert.ToBoolean(rowsuc.Cells["dgvcSelSucIntF4"].Value);
                int idsuc = Convert.ToInt32(rowsuc.Cells["dgvcIdSucursalF4"].Value);
                if (sel)
                {
                    dtsucs.Add(idsuc);
                }
            }
            return dtsucs;
        }
        /// <summary>
        /// Warns under "FACTORES 4" and returns false when no branch is checked.
        /// </summary>
        private bool ValidarSucursalesF4()
        {
            bool validar = false;
            foreach (DataGridViewRow row in dgvSucursalesF4.Rows)
            {
                // Stops at the first checked row; an empty grid counts as nothing checked and
                // shows the warning.
                validar = Convert.ToBoolean(row.Cells["dgvcSelSucIntF4"].Value);
                if (validar)
                {
                    break;
                }
            }
            if (!validar)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FACTORES 4", "SELECCIONAR SUCURSAL");
            }
            return validar;
        }
        #endregion
    }
}
