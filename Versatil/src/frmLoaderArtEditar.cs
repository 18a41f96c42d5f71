/*
 * Saves one article on the central server from values the caller puts in the public properties
 * before showing the form. Showing the form runs Load, which sizes it to the primary screen's
 * working area, and then Shown, which creates ClassO and starts backgroundWorker1. On the worker
 * thread, DoWork picks GuardarArticulo or GuardarPrecio from _Accion. Those methods join the SQL
 * text returned by many small builder methods into one batch, send it through LlamarSp to "nube",
 * and after success run the ARTICULOS import and the kardex. The builders read the public
 * properties directly and reassign shared helper fields as they look up catalog data, while
 * claseTemporalv.Seleccionado carries the outcome back and RunWorkerCompleted reports any
 * exception and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Full-screen loader that saves one article by running a single SQL batch on the central
    /// server, refreshes local data, logs the kardex and closes itself.
    /// </summary>
    public class frmLoaderArtEditar : Form
    {
        /// <summary>
        /// Used only for DecTruncate, which the two margin methods call with 6 on the computed
        /// percent.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region CLASES
        /// <summary>
        /// Not created in the constructor. Inicializar creates it just before the worker starts,
        /// and both kardex builders read IdUsuario and Usuario from it, so calling them earlier
        /// throws NullReferenceException.
        /// </summary>
        claseMireDor ClassO;
        /// <summary>
        /// The helper fields from here to ClassAlma are created once in the constructor and are
        /// used in this file only to build SQL text for the central batch.
        /// </summary>
        claseArticulosa ClassArt;
        claseArticulosTouch ClassArtTou;
        claseArticulosImagenes ClassArtImg;
        claseArticulosAtributos ClassAtri;
        claseArticulosComisiones ClassArtComi;
        ClaseArtAreaProduccion ClassArtAreaProd;
        claseImpuestos ClassImpu;
        claseImpuestosRetenciones ClassImpRet;
        claseEscalasDePrecioa ClassEscPre;
        claseSucursalesa ClassSuc;
        claseAlmacenesa ClassAlma;
        /// <summary>
        /// Assigned only in IngresarCardexModificar, where it holds the article as read from the
        /// local copy after the import.
        /// </summary>
        claseArticulosaLocal ClassArtLoc;
        /// <summary>
        /// ClassCla1Loc, ClassCla2Loc, ClassMarLoc, ClassUmLoc and ClassClavSatLoc start null and
        /// are reassigned by each lookup, so each holds only the last record read.
        /// </summary>
        claseArticulosCla1Local ClassCla1Loc;
        claseArticulosCla2Local ClassCla2Loc;
        /// <summary>
        /// Created in the constructor. Both margin methods and GuardarIvasIepsSingle read clase2
        /// tax rows for one branch through it.
        /// </summary>
        claseImpuestosLocal ClassImpuLoc;
        /// <summary>
        /// Created in the constructor without arguments and read by GuardarEscalas for the clase2
        /// scales. IngresarCardexModificar replaces it with a new instance built with 1.
        /// </summary>
        claseEscalasDePrecioaLocal ClassEscPreLoc;
        claseMarcasLocal ClassMarLoc;
        claseCatUmLocal ClassUmLoc;
        claseCatClaveProdServLocal ClassClavSatLoc;
        /// <summary>
        /// Lists every warehouse for GuardarAlmacenes.
        /// </summary>
        claseAlmacenesaLocal ClassAlmLoc;
        /// <summary>
        /// Supplies the schedule table that GuardarPrecioArticulo reads once per call.
        /// </summary>
        clasePreciosPorHorarioLocal ClassHorPreLoc;
        /// <summary>
        /// Runs the ARTICULOS import after a successful central save.
        /// </summary>
        claseImportar ClassI;
        claseAssortedv ClassAv;
        /// <summary>
        /// Builds variable declarations and sends each batch through LlamarSp, whose third argument
        /// is "nube" for the central batch and "local" for the edit kardex.
        /// </summary>
        claseConexion ClassC;
        #endregion

        #region PUBLICS
        /// <summary>
        /// Only "modificararticulo" and "modificarprecio" start any work. The match is exact and
        /// case-sensitive.
        /// </summary>
        public string _Accion { get; set; }
        /// <summary>
        /// A value above zero means an edit of that id. Zero or less makes GuardarArticulo insert a
        /// new article, with an id that the batch itself obtains.
        /// </summary>
        public int _IdArticulo { get; set; }
        /// <summary>
        /// Both _IdSucursal and _IdTerminal go into the procedure name, the SQL variable names and
        /// every kardex row.
        /// </summary>
        public int _IdSucursal { get; set; }
        public string _Sucursal { get; set; }
        public int _IdTerminal { get; set; }
        public string _Terminal { get; set; }
        /// <summary>
        /// Passed only to InsertArticuloStr on the new-article path.
        /// </summary>
        public string _ArtConsecutivo { get; set; }
        public string _Codigo { get; set; }
        public string _CodigoAlterno { get; set; }
        public string _Nombre { get; set; }
        public string _InfoAdicional { get; set; }
        public string _EtiquetaLibre { get; set; }
        public int _IdCla1 { get; set; }
        public int _IdCla2 { get; set; }
        public int _IdCla3 { get; set; }
        public int _IdMarca { get; set; }
        /// <summary>
        /// ModificarEscalas writes margins only when this is 1, and ModificarPrecioArticulo updates
        /// the price row of this schedule.
        /// </summary>
        public int _IdHorario { get; set; }
        public int _IdUmCompra { get; set; }
        public string _Contenido { get; set; }
        public int _IdUmVenta { get; set; }
        public int _IdUmVenta2 { get; set; }
        public int _IdUmAduana { get; set; }
        public string _CatClaveProdServ { get; set; }
        public string _VenderPor { get; set; }
        /// <summary>
        /// Compared with _IdM1 and _IdM2 to choose between the base figures and the M1 figures when
        /// margins are computed.
        /// </summary>
        public int _IdMsel { get; set; }
        public string _Msel { get; set; }
        /// <summary>
        /// Passed unchanged as text to both the price insert and the price update.
        /// </summary>
        public string _TipoCambioSel { get; set; }
        public int _IdM1 { get; set; }
        public string _M1 { get; set; }
        public int _IdM2 { get; set; }
        public string _M2 { get; set; }
        /// <summary>
        /// _IdTipoComision and _ComisionValor are written unchanged to every branch passed to
        /// GuardarComisionArticulo.
        /// </summary>
        public int _IdTipoComision { get; set; }
        public string _ComisionValor { get; set; }
        public string _PorcientoEspecial { get; set; }
        /// <summary>
        /// The four factor strings go unchanged into the price insert. On edit, each one is written
        /// by its own Editar method.
        /// </summary>
        public string _Factor1 { get; set; }
        public string _Factor2 { get; set; }
        public string _Factor3 { get; set; }
        public string _Factor4 { get; set; }
        /// <summary>
        /// Gates only EditarPorcientoEspecial. The new-article price insert writes
        /// _PorcientoEspecial regardless of this flag.
        /// </summary>
        public bool _ModificarPorcientoEspecial { get; set; }
        /// <summary>
        /// _CostoCompra, _CostoUnidad and _Precio are the base figures. _CostoUnidad is the divisor
        /// in LeerMargenMC, so it must be non-zero whenever that method runs.
        /// </summary>
        public decimal _CostoCompra { get; set; }
        public decimal _CostoUnidad { get; set; }
        public decimal _Precio { get; set; }
        public decimal _Margen { get; set; }
        /// <summary>
        /// These are the M1 figures. _CostoUnidadM1 is the divisor in LeerMargenM1, and it is also
        /// the new cost compared in the edit kardex.
        /// </summary>
        public decimal _CostoCompraM1 { get; set; }
        public decimal _CostoUnidadM1 { get; set; }
        public decimal _PrecioM1 { get; set; }
        /// <summary>
        /// _Descuento, _PrecioNuevo and _PrecioNuevoM1 are passed as text, without formatting, to
        /// both the price insert and the price update.
        /// </summary>
        public string _Descuento { get; set; }
        public string _PrecioNuevo { get; set; }
        public string _PrecioNuevoM1 { get; set; }
        public int _Envase { get; set; }
        public int _MismoPrecioSucursal { get; set; }
        public int _Comisionable { get; set; }
        public int _Favorito { get; set; }
        public int _Variantes { get; set; }
        public int _TiempoPreparacion { get; set; }
        public int _IdSeccion { get; set; }
        public int _IdTipoRecurso { get; set; }
        public string _Observaciones { get; set; }
        /// <summary>
        /// Taxes are rebuilt on edit only when this is true. The new-article path ignores it and
        /// always writes taxes.
        /// </summary>
        public bool _ModificarTodasLasSucs { get; set; }
        /// <summary>
        /// Iterated by both production-area methods, so it must be non-null on every full article
        /// save.
        /// </summary>
        public List<int> _ListaAreasProduccion { get; set; }
        /// <summary>
        /// The main branch list. On edit it drives taxes, retentions, scales, prices and Factor1.
        /// On a new article it drives every per-branch step. GuardarPrecio also uses it.
        /// </summary>
        public List<int> _ListaSucursalesPrecios { get; set; }
        /// <summary>
        /// Read only on edit. Each list from here to _ListaSucursalesPE feeds one step:
        /// commissions, Factor2, Factor3, Factor4 and the special percent.
        /// </summary>
        public List<int> _ListaSucursalesComi { get; set; }
        public List<int> _ListaSucursalesF2 { get; set; }
        public List<int> _ListaSucursalesF3 { get; set; }
        public List<int> _ListaSucursalesF4 { get; set; }
        public List<int> _ListaSucursalesPE { get; set; }
        /// <summary>
        /// The same retention ids are applied to every branch. Its Count is read, so it must be
        /// non-null.
        /// </summary>
        public List<int> _ListaRetenciones { get; set; }
        /// <summary>
        /// Maps attribute id to text. Its Count is read, so it must be non-null.
        /// </summary>
        public Dictionary<int, string> _ListaAtributos { get; set; }
        /// <summary>
        /// Each code string becomes its own insert after all existing codes are deleted.
        /// </summary>
        public List<string> _ListaCodigos { get; set; }
        /// <summary>
        /// Gates the stock update in GuardarAlmacenExistencia on both save paths.
        /// </summary>
        public bool _ModificarExistenciBool { get; set; }
        /// <summary>
        /// The one warehouse whose stock, minimum, maximum and location are updated. It is also the
        /// only warehouse that gets nonzero stock on insert.
        /// </summary>
        public int _IdAlmacen { get; set; }
        public decimal _Minimo { get; set; }
        public decimal _Maximo { get; set; }
        public string _Ubicacion { get; set; }
        /// <summary>
        /// _Existencia1 and _Existencia2 are the two quantities written for _IdAlmacen.
        /// </summary>
        public decimal _Existencia1 { get; set; }
        public decimal _Existencia2 { get; set; }
        /// <summary>
        /// On edit, a null or empty array leaves that photo slot unchanged. On insert, all four
        /// arrays are passed as they are.
        /// </summary>
        public byte[] _FotoByte1 { get; set; }
        public byte[] _FotoByte2 { get; set; }
        public byte[] _FotoByte3 { get; set; }
        public byte[] _FotoByte4 { get; set; }
        /// <summary>
        /// Image for the touch record. On edit it replaces the stored image only when it is
        /// non-empty.
        /// </summary>
        public byte[] _FotoByteTouch { get; set; }
        public string _NombreCorto { get; set; }
        /// <summary>
        /// The color components, short name, style flags and touch favorite flag go unchanged into
        /// both the touch insert and the touch update.
        /// </summary>
        public int _Colora { get; set; }
        public int _Colorr { get; set; }
        public int _Colorg { get; set; }
        public int _Colorb { get; set; }
        public int _MostrarNombre { get; set; }
        public int _Letrabold { get; set; }
        public int _Letrawhite { get; set; }
        public int _Imgstretch { get; set; }
        public int _FavoritoTouch { get; set; }
        /// <summary>
        /// Both adenda strings must be non-null, because GuardarAdenda reads their Length on every
        /// full save.
        /// </summary>
        public string _AdendaCodigo { get; set; }
        public string _AdendaDescripcion { get; set; }
        public int _MismaComision { get; set; }
        public int _MismoF2 { get; set; }
        public int _MismoF3 { get; set; }
        public int _MismoF4 { get; set; }
        public int _MismoPorcientoEspecial { get; set; }
        public int _IdRedondeo { get; set; }
        public int _ComboGrupo { get; set; }
        public int _ComboReseta { get; set; }
        public int _VenderEnM2 { get; set; }
        public string _MaterialPeligroso { get; set; }
        public string _CatMatPeligroso { get; set; }
        public string _CatTipoMateria { get; set; }
        public string _CatEmbalaje { get; set; }
        public string _CatFraccionArancelaria { get; set; }
        public string _PesoEnKg { get; set; }
        public string _Dimensiones { get; set; }
        public decimal _CantidadAduana { get; set; }
        public int _Etiquetas { get; set; }
        /// <summary>
        /// Shown both as the window title and in lblMensaje.
        /// </summary>
        public string _Mensaje { get; set; }
        #endregion

        #region FORMULARIO
        /// <summary>
        /// Creates the SQL-building helpers and the local readers for taxes, scales, warehouses and
        /// schedules. ClassO and the per-lookup catalog readers are created later.
        /// </summary>
        public frmLoaderArtEditar()
        {
            InitializeComponent();
            ClassArt = new claseArticulosa();
            ClassArtTou = new claseArticulosTouch();
            ClassArtImg = new claseArticulosImagenes();
            ClassAtri = new claseArticulosAtributos();
            ClassArtComi = new claseArticulosComisiones();
            ClassArtAreaProd = new ClaseArtAreaProduccion();
            ClassImpu = new claseImpuestos();
            ClassImpRet = new claseImpuestosRetenciones();
            ClassEscPre = new claseEscalasDePrecioa();
            ClassSuc = new claseSucursalesa();
            ClassAlma = new claseAlmacenesa();
            ClassImpuLoc = new claseImpuestosLocal();
            ClassAlmLoc = new claseAlmacenesaLocal();
            ClassHorPreLoc = new clasePreciosPorHorarioLocal();
            ClassEscPreLoc = new claseEscalasDePrecioaLocal();
            ClassI = new claseImportar();
            ClassAv = new claseAssortedv();
            ClassC = new claseConexion();
        }

        private void frmLoaderArtEditar_Load(object sender, EventArgs e)
        {
            // Uses the working area, which excludes the taskbar, rather than the full screen
            // bounds.
            int ancho = Screen.PrimaryScreen.WorkingArea.Width;
            int ilto = Screen.PrimaryScreen.WorkingArea.Height;
            Width = ancho;
            Height = ilto;
            this.Text = _Mensaje;
            // Keeps the designer's horizontal position, so only the vertical position follows the
            // screen height.
            int centrotxtx = lblMensaje.Location.X;
            // Places the message 100 pixels below the vertical middle of the working area. For
            // example, a height of 1040 gives y 620.
            int centrotxty = Convert.ToInt32(ilto / 2) + 100;
            lblMensaje.Location = new Point(centrotxtx, centrotxty);
            lblMensaje.Text = _Mensaje;
        }

        /// <summary>
        /// The work starts on Shown, so the loader is visible before the save begins.
        /// </summary>
        private void frmLoaderArtEditar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        #endregion

        #region BACKGROUND
        /// <summary>
        /// Runs on a thread-pool thread. An exception from GuardarArt is not caught here, so
        /// BackgroundWorker hands it to RunWorkerCompleted in e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            GuardarArt();
        }

        /// <summary>
        /// This runs on the UI thread after DoWork ends, even when DoWork threw. An exception in
        /// e.Error is shown and Seleccionado is set to false before the form closes.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                claseTemporalv.Seleccionado = false;
                ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", e.Error.Message);
            }
            // Close runs in every case, so one form instance performs exactly one save.
            Close();
        }

        #endregion

        #region METODOS
        /// <summary>
        /// Called once, from Shown, which fires only the first time the form is displayed.
        /// </summary>
        void Inicializar()
        {
            // ClassO must exist before the worker starts, because the kardex reads the user from
            // it.
            ClassO = new claseMireDor(1);
            // The save runs on the worker thread, so the UI thread stays free to paint the loader
            // while the batch runs.
            backgroundWorker1.RunWorkerAsync();
        }

        void GuardarArt()
        {
            // Any other action does nothing. The form still closes and Seleccionado is left as it
            // was.
            switch (_Accion)
            {
                case "modificararticulo":
                    GuardarArticulo();
                    break;

                case "modificarprecio":
                    GuardarPrecio();
                    break;
            }
        }

        /// <summary>
        /// Builds one batch for either an edit (_IdArticulo above zero) or a new article, sends it
        /// to "nube", and on success refreshes local data. The two paths differ in which steps they
        /// include and in where the kardex row goes.
        /// </summary>
        void GuardarArticulo()
        {
            bool idbool = _IdArticulo > 0;
            if (idbool)
            {
                // Statements are appended in the order they must run. Each builder returns text,
                // possibly empty, and AppendLine puts each piece on its own line.
                StringBuilder sql = new StringBuilder();
                // The article row is updated first, using the numeric id. The later steps pass the
                // same id as text.
                sql.AppendLine(ClassArt.UpdateArticuloStr(
                    _IdArticulo,
                    _Codigo,
                    _CodigoAlterno,
                    _Nombre,
                    _InfoAdicional,
                    _EtiquetaLibre,
                    _IdUmCompra,
                    _Contenido,
                    _IdUmVenta,
                    _IdUmVenta2,
                    _CatClaveProdServ,
                    _IdMsel,
                    _IdMarca,
                    _IdCla1,
                    _IdCla2,
                    _IdCla3,
                    _TiempoPreparacion,
                    _IdSeccion,
                    _IdTipoRecurso,
                    _Envase,
                    _MismoPrecioSucursal,
                    _Comisionable,
                    _Favorito,
                    _Observaciones,
                    _MismaComision,
                    _MismoF2,
                    _MismoF3,
                    _MismoF4,
                    _MismoPorcientoEspecial,
                    _IdRedondeo,
                    _VenderEnM2,
                    _MaterialPeligroso,
                    _CatMatPeligroso,
                    _CatTipoMateria,
                    _CatEmbalaje,
                    _CatFraccionArancelaria,
                    _PesoEnKg,
                    _Dimensiones,
                    _IdUmAduana,
                    _CantidadAduana,
                    _Etiquetas,
                    _VenderPor));

                // On edit, taxes are rebuilt from clase2 only when all branches are being changed.
                // A new article always gets them.
                if (_ModificarTodasLasSucs)
                {
                    sql.AppendLine(GuardarIvasIeps(_IdArticulo.ToString(), _ListaSucursalesPrecios));
                }

                // Codes, retentions, commissions, attributes, adenda and production areas all
                // delete and then insert, so the given lists replace what the server had.
                sql.AppendLine(GuardarCodigos(_IdArticulo.ToString(), _ListaCodigos));
                sql.AppendLine(GuardarRetenciones(_IdArticulo.ToString(), _ListaSucursalesPrecios));

                // Scales come before prices. Both compute the margin per branch from the same
                // clase2 taxes, but ModificarEscalas adds nothing unless _IdHorario is 1.
                sql.AppendLine(ModificarEscalas(_IdArticulo.ToString(), _ListaSucursalesPrecios));
                sql.AppendLine(ModificarPrecioArticulo(_IdArticulo.ToString(), _ListaSucursalesPrecios));

                // Commissions on edit use their own branch list. A new article uses the price
                // branch list.
                sql.AppendLine(GuardarComisionArticulo(_IdArticulo.ToString(), _ListaSucursalesComi));

                // Factor1 follows the price branch list, while Factor2 to Factor4 and the special
                // percent each take their own list.
                sql.AppendLine(EditarFactor1(_IdArticulo.ToString(), _ListaSucursalesPrecios));
                sql.AppendLine(EditarFactor2(_IdArticulo.ToString(), _ListaSucursalesF2));
                sql.AppendLine(EditarFactor3(_IdArticulo.ToString(), _ListaSucursalesF3));
                sql.AppendLine(EditarFactor4(_IdArticulo.ToString(), _ListaSucursalesF4));
                sql.AppendLine(EditarPorcientoEspecial(_IdArticulo.ToString(), _ListaSucursalesPE));

                // Stock changes only when _ModificarExistenciBool is set, while minimum, maximum
                // and location are rewritten on every edit.
                sql.AppendLine(GuardarAlmacenExistencia(_IdArticulo.ToString()));
                sql.AppendLine(GuardarUbicacion(_IdArticulo.ToString()));

                sql.AppendLine(GuardarAtributos(_IdArticulo.ToString()));

                // Touch data and images are updated in place. Null or empty images leave the
                // stored ones untouched.
                sql.AppendLine(UpdateArticuloTouch(_IdArticulo.ToString()));
                sql.AppendLine(UpdateImagenes(_IdArticulo.ToString()));

                sql.AppendLine(UpdatePrecioArticuloEnPlantillas(_IdArticulo.ToString()));

                sql.AppendLine(GuardarAdenda(_IdArticulo.ToString()));

                // UpdateAreasProduccion takes the int id and converts it to text itself.
                sql.AppendLine(UpdateAreasProduccion(_IdArticulo, _ListaAreasProduccion));

                sql.AppendLine(ClassArt.ProtegerArticulos(_IdSucursal, _IdTerminal, _IdArticulo));

                // The procedure name is built from branch and terminal, so branch 3 terminal 2
                // gives "artedits3t2".
                string sp = "artedits" + _IdSucursal.ToString() + "t" + _IdTerminal.ToString();

                // Seleccionado carries the result back to the caller. The local refresh, the
                // kardex and the success alert run only when the central batch succeeded. On
                // failure nothing is shown here.
                claseTemporalv.Seleccionado = ClassC.LlamarSp(sp, sql.ToString(), "nube");

                if (claseTemporalv.Seleccionado)
                {
                    // anterior must be read before the import below. After the import the local
                    // copy holds the new cost and price, so the kardex comparisons would find no
                    // change and would log no increase or decrease rows.
                    claseArticulosaLocal anterior = new claseArticulosaLocal(_IdArticulo, _IdSucursal, 1);
                    // IngresarCardexModificar reads the article from the local copy, so this
                    // import must finish before it is called.
                    ClassI.ImportarDatabasesAutomatico("ARTICULOS", 0, false, false);

                    // The kardex for an edit goes to the local database in a separate call, after
                    // the refresh. A failure in this call does not affect the central change
                    // already made.
                    sp = "cardexlocs";
                    StringBuilder sql2 = new StringBuilder();
                    sql2.AppendLine(IngresarCardexModificar(_IdArticulo, 2, "MODIFICADO", _CostoUnidadM1, _Precio, anterior));
                    // The result is discarded, so Seleccionado stays true and the success alert
                    // shows even when this local call fails.
                    ClassC.LlamarSp(sp, sql2.ToString(), "local");

                    ClassAv.Alerta(TipoAlerta.Success, "ARTICULOS", "ARTICULO MODIFICADO");
                }
            }
            else
            {
                // New article: every statement goes into one central batch and uses the id
                // variable instead of a number.
                StringBuilder sql = new StringBuilder();
                // The new id lives in a SQL variable named after branch and terminal, for example
                // "@idarts3t2". Every later statement refers to it by this text, so the declare,
                // SiguienteId and all inserts must stay in one batch and in this order.
                string id = "@idarts" + _IdSucursal.ToString() + "t" + _IdTerminal.ToString();
                sql.AppendLine(ClassC.VariableDeclarar(id, "INT"));

                // Fills the id variable before InsertArticuloStr and every later insert read it.
                sql.AppendLine(ClassArt.SiguienteId(id));

                // The four zeros and the final 1 are passed with the same values for every new
                // article.
                sql.AppendLine(ClassArt.InsertArticuloStr(
                    _ArtConsecutivo,
                    id,
                    _Codigo,
                    _CodigoAlterno,
                    _Nombre,
                    _InfoAdicional,
                    _EtiquetaLibre,
                    _IdUmCompra,
                    _Contenido,
                    _IdUmVenta,
                    _IdUmVenta2,
                    _CatClaveProdServ,
                    _IdMsel,
                    _IdMarca,
                    _IdCla1,
                    _IdCla2,
                    _IdCla3,
                    _TiempoPreparacion,
                    _IdSeccion,
                    _IdTipoRecurso,
                    0,
                    0,
                    0,
                    0,
                    _Envase,
                    _MismoPrecioSucursal,
                    _Comisionable,
                    _Favorito,
                    _Variantes,
                    _Observaciones,
                    _MismaComision,
                    _MismoF2,
                    _MismoF3,
                    _MismoF4,
                    _MismoPorcientoEspecial,
                    _IdRedondeo,
                    _ComboGrupo,
                    _ComboReseta,
                    _VenderEnM2,
                    _MaterialPeligroso,
                    _CatMatPeligroso,
                    _CatTipoMateria,
                    _CatEmbalaje,
                    _CatFraccionArancelaria,
                    _PesoEnKg,
                    _Dimensiones,
                    _IdUmAduana,
                    _CantidadAduana,
                    _Etiquetas,
                    _VenderPor,
                    1));

                // Unlike the edit path, taxes are always built here, using the price branch list.
                sql.AppendLine(GuardarCodigos(id, _ListaCodigos));
                sql.AppendLine(GuardarIvasIeps(id, _ListaSucursalesPrecios));
                sql.AppendLine(GuardarRetenciones(id, _ListaSucursalesPrecios));

                // GuardarEscalas inserts the full scale set for every listed branch, whatever
                // _IdHorario is. The edit path only updates margins.
                sql.AppendLine(GuardarEscalas(id, _ListaSucursalesPrecios));
                // Inserts one price row per schedule for each branch.
                sql.AppendLine(GuardarPrecioArticulo(id, _ListaSucursalesPrecios));
                // Commissions for a new article use the price branch list.
                sql.AppendLine(GuardarComisionArticulo(id, _ListaSucursalesPrecios));
                // GuardarAlmacenes must come before the two warehouse updates below, because those
                // updates need the rows it inserts.
                sql.AppendLine(GuardarAlmacenes(id));

                sql.AppendLine(GuardarAlmacenExistencia(id));
                sql.AppendLine(GuardarUbicacion(id));
                sql.AppendLine(GuardarAtributos(id));

                // Declares two more variables, so it must appear only once in this batch.
                sql.AppendLine(GuardarArticuloTouch(id));
                sql.AppendLine(GuardarImagenes(id));
                sql.AppendLine(GuardarAdenda(id));

                // Insert-only, with no delete first.
                sql.AppendLine(GuardarAreasProduccion(id, _ListaAreasProduccion));
                // Takes the id variable text, where the edit path passes the number.
                sql.AppendLine(ClassArt.ProtegerArticulosStr(_IdSucursal, _IdTerminal, id));

                // Descriptions for the kardex are looked up in local catalogs by id at save time.
                ClassUmLoc = new claseCatUmLocal(_IdUmCompra);
                // Each lookup replaces the previous object in ClassUmLoc, so the description is
                // copied to a local variable before the next lookup.
                String u1 = ClassUmLoc.Descripcion;
                ClassUmLoc = new claseCatUmLocal(_IdUmVenta);
                String u2 = ClassUmLoc.Descripcion;
                ClassClavSatLoc = new claseCatClaveProdServLocal(_CatClaveProdServ);
                String clave = ClassClavSatLoc.Clave;
                ClassCla1Loc = new claseArticulosCla1Local(_IdCla1);
                String cla1s = ClassCla1Loc.Nombre;
                ClassCla2Loc = new claseArticulosCla2Local(_IdCla2);
                String cla2s = ClassCla2Loc.Nombre;
                ClassMarLoc = new claseMarcasLocal(_IdMarca);
                String marca = ClassMarLoc.Nombre;

                // Cost, margin and price go into the kardex as default ToString text, keeping all
                // decimals and the current culture's separator. The cost is the M1 unit cost.
                String costo = _CostoUnidadM1.ToString();
                String margen = _Margen.ToString();
                String precio = _Precio.ToString();

                // For a new article the kardex row is part of the central batch, so it is written
                // only if the whole batch runs.
                sql.AppendLine(IngresarCardexAlta(1, "DADO DE ALTA", id, _Nombre, _Codigo, _CodigoAlterno, u1,
                            _Contenido, u2, 0, clave, costo, margen, precio, _Msel, marca, cla1s, cla2s));

                // Uses the same procedure name as the edit path.
                string sp = "artedits" + _IdSucursal.ToString() + "t" + _IdTerminal.ToString();

                claseTemporalv.Seleccionado = ClassC.LlamarSp(sp, sql.ToString(), "nube");

                if (claseTemporalv.Seleccionado)
                {
                    // No local kardex call follows here, because the kardex row was part of the
                    // central batch.
                    ClassI.ImportarDatabasesAutomatico("ARTICULOS", 0, false, false);
                    ClassAv.Alerta(TipoAlerta.Success, "ARTICULOS", "ARTICULO INGRESADO");
                }
            }
        }

        /// <summary>
        /// Rewrites only scale margin and base prices. Unlike the full save, this reports failure
        /// with an error alert and sets Seleccionado to false at each step.
        /// </summary>
        void GuardarPrecio()
        {
            // Works on the numeric _IdArticulo, so it expects an existing article. There is no
            // insert branch here.
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ModificarEscalas(_IdArticulo.ToString(), _ListaSucursalesPrecios));
            sql.AppendLine(ModificarPrecioArticulo(_IdArticulo.ToString(), _ListaSucursalesPrecios));
            sql.AppendLine(UpdatePrecioArticuloEnPlantillas(_IdArticulo.ToString()));
            sql.AppendLine(ClassArt.ProtegerArticulos(_IdSucursal, _IdTerminal, _IdArticulo));

            string sp = "artedits" + _IdSucursal.ToString() + "t" + _IdTerminal.ToString();
            // The branch and terminal procedure name matches the one used by GuardarArticulo.
            bool correcto = ClassC.LlamarSp(sp, sql.ToString(), "nube");

            if (!correcto)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", "ARTICULO NO MODIFICADO");
                claseTemporalv.Seleccionado = false;
                return;
            }

            // Read before the import for the same reason as in GuardarArticulo, so that the kardex
            // can tell the old cost and price from the new ones.
            claseArticulosaLocal anterior = new claseArticulosaLocal(_IdArticulo, _IdSucursal, 1);
            ClassI.ImportarDatabasesAutomatico("ARTICULOS", 0, false, false);
            
            sp = "cardexlocs";
            StringBuilder sql2 = new StringBuilder();
            sql2.AppendLine(IngresarCardexModificar(_IdArticulo, 2, "MODIFICADO", _CostoUnidadM1, _Precio, anterior));
            // When this local call fails, the central change has already been applied, yet the
            // caller still receives false.
            correcto = ClassC.LlamarSp(sp, sql2.ToString(), "local");

            if (!correcto)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", "ARTICULO NO MODIFICADO");
                claseTemporalv.Seleccionado = false;
                return;
            }

            ClassAv.Alerta(TipoAlerta.Success, "ARTICULOS", "ARTICULO MODIFICADO");
            // True is set only here, after both calls have succeeded.
            claseTemporalv.Seleccionado = true;
        }

        /// <summary>
        /// Builds the text for the local kardex call. It writes a base row with the given movement
        /// and then, for "MODIFICADO", a cost row and a price row when those values differ from
        /// anterior. Callers pass _CostoUnidadM1 and _Precio as the new values.
        /// </summary>
        string IngresarCardexModificar(int idarticulo, int idmovimiento, string movimiento,
              decimal costonuevo, decimal precionuevo, claseArticulosaLocal anterior)
        {
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(1);
            // The article is read from the local copy after ImportarDatabasesAutomatico; the cost
            // and price it had before the save come from anterior, read before that import.
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _IdSucursal, 1);
            // Clase names come from the clase ids stored in the refreshed local article, not from
            // _IdCla1 and _IdCla2.
            ClassCla1Loc = new claseArticulosCla1Local(ClassArtLoc.IdCla1);
            ClassCla2Loc = new claseArticulosCla2Local(ClassArtLoc.IdCla2);

            // One timestamp is taken for the whole edit, so all of its rows share the same moment.
            DateTime ahora = DateTime.Now;
            // ClassO must already exist. Inicializar creates it before the worker runs.
            int idusuario = ClassO.IdUsuario;
            String usuario = ClassO.Usuario;
            // These link fields stay 0 or empty in every row this method writes.
            int idcliente = 0;
            String cliente = String.Empty;
            int idproveedor = 0;
            String proveedor = String.Empty;
            int idorden = 0;
            String orden = String.Empty;
            int idfactura = 0;
            String factura = String.Empty;
            int idpedido = 0;
            String pedido = String.Empty;
            int idcaja = 0;
            int idtipopago = 0;
            String referencia = "0";
            int idventadet = 0;
            int idcompradet = 0;
            // id carries the article name and idstr its code. Both are passed right after the
            // article id in each insert.
            String id = ClassArtLoc.Nombre;
            String idstr = ClassArtLoc.Codigo;
            String codigoalt = ClassArtLoc.CodigoAlterno;
            String umc = ClassArtLoc.UmC;
            String cont = ClassArtLoc.ContenidoStr;
            String umv = ClassArtLoc.UmV;
            String clabe = ClassArtLoc.CatClaveProdServ;
            // The base row reports cost, margin and price as they are stored in the refreshed
            // copy.
            String costo = ClassArtLoc.CostoUnidadM1str;
            String margen = ClassArtLoc.Margenstr;
            String precio = ClassArtLoc.PrecioM1str;
            String moneda = ClassArtLoc.Moneda;
            String marca = ClassArtLoc.Marca;
            String cla1 = ClassCla1Loc.Nombre;
            String cla2 = ClassCla2Loc.Nombre;
            // Quantity and the before and after figures are the text "0" in every row.
            String cantidad = "0";
            String antes = "0";
            String ahorita = "0";
            String antesp = "0";
            String ahoritap = "0";
            String costoncmov = "0";
            String umcmov = String.Empty;
            String contenidomov = String.Empty;
            String umvmov = String.Empty;
            String monedamov = String.Empty;
            // These four stay empty in the base row and are filled only by the change rows below.
            String costonuevostr = String.Empty;
            String costoviejostr = String.Empty;
            String precionuevostr = String.Empty;
            String precioviejostr = String.Empty;
            int idextra = 0;
            String extra1 = String.Empty;
            String extra2 = String.Empty;
            String nota = String.Empty;
            int etiquetas = 0;

            // The key "01010101" and the brand "MARCA V" are logged as empty text.
            if (ClassArtLoc.CatClaveProdServ == "01010101")
            {
                clabe = String.Empty;
            }
            if (marca == "MARCA V")
            {
                marca = String.Empty;
            }

            // One variable is declared once and reused for up to three kardex rows. Each row runs
            // SiguienteIdTempKardexNewLoc again before its insert and never redeclares, because a
            // second DECLARE of the same name in one batch fails.
            String id1 = "@idtempcar";
            String sql = String.Empty;

            sql += ClassC.VariableDeclararSql(id1, "BIGINT");

            sql += ClassArt.SiguienteIdTempKardexNewLoc(id1);

            // The base row is written for every movement.
            sql += ClassArt.InsertCardexStr(id1, ahora, idmovimiento, movimiento,
                _IdSucursal, _Sucursal, _IdTerminal, _Terminal, idusuario, usuario,
                idcliente, cliente, idproveedor, proveedor, idorden, orden,
                idfactura, factura, idpedido, pedido, idcaja, idtipopago, referencia,
                idventadet, idcompradet, idarticulo.ToString(), id, idstr, codigoalt,
                umc, cont, umv, clabe, costo, margen,
                precio, moneda, marca, cla1, cla2,
                cantidad, antes, ahorita, antesp, ahoritap, costoncmov,
                umcmov, contenidomov, umvmov, monedamov,
                costonuevostr, costoviejostr, precionuevostr, precioviejostr,
                idextra, extra1, extra2, nota,
                etiquetas);

            // Only "MODIFICADO" adds rows. A cost change adds one row (5 up, 7 down) and a price
            // change adds another (4 up, 6 down), so one edit can log up to three rows. Equal
            // values add nothing.
            switch (movimiento)
            {
                case "MODIFICADO":
                    // This is decimal equality, which ignores scale, so 10.50 and 10.5 count as
                    // unchanged.
                    if (costonuevo != anterior.CostoUnidadM1)
                    {
                        if (costonuevo > anterior.CostoUnidadM1)
                        {
                            idmovimiento = 5;
                            movimiento = "AUMENTO DE COSTO";
                        }
                        if (costonuevo < anterior.CostoUnidadM1)
                        {
                            idmovimiento = 7;
                            movimiento = "DISMINUCION DE COSTO";
                        }

                        // Units and currency for the change row come from the refreshed copy.
                        umcmov = ClassArtLoc.UmC;
                        contenidomov = ClassArtLoc.ContenidoStr;
                        umvmov = ClassArtLoc.UmV;
                        monedamov = ClassArtLoc.Moneda;
                        // Cost keeps up to six decimals and price keeps two. For example, 1234.5
                        // becomes "1,234.5" as a cost and "1,234.50" as a price, using current
                        // culture separators.
                        costonuevostr = costonuevo.ToString("###,##0.######");
                        // The old value is the string that anterior formats itself, not the
                        // pattern used for the new value.
                        costoviejostr = anterior.CostoUnidadM1str;

                        sql += ClassArt.SiguienteIdTempKardexNewLoc(id1);
                        sql += ClassArt.InsertCardexStr(id1, ahora, idmovimiento, movimiento,
                            _IdSucursal, _Sucursal, _IdTerminal, _Terminal, idusuario, usuario,
                            idcliente, cliente, idproveedor, proveedor, idorden, orden,
                            idfactura, factura, idpedido, pedido, idcaja, idtipopago, referencia,
                            idventadet, idcompradet, idarticulo.ToString(), id, idstr, codigoalt,
                            umc, cont, umv, clabe, costo, margen,
                            precio, moneda, marca, cla1, cla2,
                            cantidad, antes, ahorita, antesp, ahoritap, costoncmov,
                            umcmov, contenidomov, umvmov, monedamov,
                            costonuevostr, costoviejostr, precionuevostr, precioviejostr,
                            idextra, extra1, extra2, nota,
                            etiquetas);
                    }

                    // The cost fields set in the block above are not reset. When cost and price
                    // both changed, this row repeats them next to the price values.
                    if (precionuevo != anterior.PrecioM1)
                    {
                        if (precionuevo > anterior.PrecioM1)
                        {
                            idmovimiento = 4;
                            movimiento = "AUMENTO DE PRECIO";
                        }
                        if (precionuevo < anterior.PrecioM1)
                        {
                            idmovimiento = 6;
                            movimiento = "DISMINUCION DE PRECIO";
                        }
                        // Price text is rounded to two decimals, so 99.999 is written as "100.00".
                        precionuevostr = precionuevo.ToString("###,##0.00");
                        precioviejostr = anterior.PrecioM1str;

                        sql += ClassArt.SiguienteIdTempKardexNewLoc(id1);
                        sql += ClassArt.InsertCardexStr(id1, ahora, idmovimiento, movimiento,
                            _IdSucursal, _Sucursal, _IdTerminal, _Terminal, idusuario, usuario,
                            idcliente, cliente, idproveedor, proveedor, idorden, orden,
                            idfactura, factura, idpedido, pedido, idcaja, idtipopago, referencia,
                            idventadet, idcompradet, idarticulo.ToString(), id, idstr, codigoalt,
                            umc, cont, umv, clabe, costo, margen,
                            precio, moneda, marca, cla1, cla2,
                            cantidad, antes, ahorita, antesp, ahoritap, costoncmov,
                            umcmov, contenidomov, umvmov, monedamov,
                            costonuevostr, costoviejostr, precionuevostr, precioviejostr,
                            idextra, extra1, extra2, nota,
                            etiquetas);
                    }
                    break;
            }
            // The caller sends this text with "local".
            return sql;
        }

        /// <summary>
        /// Builds the kardex text for a new article from values passed in, because at this point
        /// the article is not yet in the local copy. The import runs only after the central batch
        /// succeeds.
        /// </summary>
        String IngresarCardexAlta(int idmovimiento, String movimiento,
            String idarticulo, String articulo, String codigo, String codigoalterno,
            String umc, String contenido, String umv,
            int idclavesat, String clavesat, String costo, String margen, String precio,
            String moneda, String marca, String cla1, String cla2)
        {
            DateTime ahora = System.DateTime.Now;
            int idusuario = ClassO.IdUsuario;
            String usuario = ClassO.Usuario;
            int idcliente = 0;
            String cliente = String.Empty;
            int idproveedor = 0;
            String proveedor = String.Empty;
            int idorden = 0;
            String orden = String.Empty;
            int idfactura = 0;
            String factura = String.Empty;
            int idpedido = 0;
            String pedido = String.Empty;
            int idcaja = 0;
            int idtipopago = 0;
            String referencia = "0";
            int idventadet = 0;
            int idcompradet = 0;
            String cantidad = "0";
            String antes = "0";
            String ahorita = "0";
            String antesp = "0";
            String ahoritap = "0";
            String costoncmov = "0";
            String umcmov = String.Empty;
            String contenidomov = String.Empty;
            String umvmov = String.Empty;
            String monedamov = String.Empty;
            String costonuevostr = String.Empty;
            String costoviejostr = String.Empty;
            String precionuevostr = String.Empty;
            String precioviejostr = String.Empty;
            int idextra = 0;
            String extra1 = String.Empty;
            String extra2 = String.Empty;
            String nota = String.Empty;
            int etiquetas = 0;

            // The only caller passes 0, so the SAT key is kept here.
            if (idclavesat == 1)
            {
                clavesat = String.Empty;
            }
            // Same brand rule as the edit kardex. The SAT key rule differs: the edit kardex blanks
            // "01010101" by value, while here only idclavesat 1 would blank the key.
            if (marca == "MARCA V")
            {
                marca = String.Empty;
            }

            String id1 = "@idtempcar";
            // This kardex text goes into the central batch, which also declares the article id
            // variable. The name "@idtempcar" must therefore not be declared anywhere else in that
            // batch.
            String sql = ClassC.VariableDeclarar(id1, "BIGINT");

            sql += ClassArt.SiguienteIdTempKardexNew(id1);

            // idarticulo here is the article id variable text, such as "@idarts3t2", so the row
            // takes the id that was set earlier in the same batch.
            sql += ClassArt.InsertCardexStr(id1, ahora, idmovimiento, movimiento,
                _IdSucursal, _Sucursal, _IdTerminal, _Terminal, idusuario, usuario,
                idcliente, cliente, idproveedor, proveedor, idorden, orden,
                idfactura, factura, idpedido, pedido, idcaja, idtipopago, referencia,
                idventadet, idcompradet, idarticulo, articulo, codigo, codigoalterno,
                umc, contenido, umv, clavesat, costo, margen,
                precio, moneda, marca, cla1, cla2,
                cantidad, antes, ahorita, antesp, ahoritap, costoncmov,
                umcmov, contenidomov, umvmov, monedamov,
                costonuevostr, costoviejostr, precionuevostr, precioviejostr,
                idextra, extra1, extra2, nota,
                etiquetas);

            return sql;
        }

        /// <summary>
        /// Returns the margin in percent for one branch, from _Precio and _CostoUnidad after that
        /// branch's clase2 taxes are removed. idsucursal matters only through which tax rows are
        /// read.
        /// </summary>
        decimal LeerMargenMC(int idcla2, int idsucursal)
        {
            DataTable dtImpu = ClassImpuLoc.LeerCla2Impuestos(idcla2, idsucursal);
            decimal totaliva = 0;
            decimal totalieps = 0;
            foreach (DataRow row in dtImpu.Rows)
            {
                String clavesat = row["imp_clavesat"].ToString();
                // Convert.ToDecimal throws on a DBNull rate, so every tax row needs a rate.
                Decimal tasa = Convert.ToDecimal(row["imp_tasa"]);
                // Only clavesat "001" and "002" add to the IVA rate and only "003" adds to IEPS.
                // Other rows are ignored. With no rows both divisors are 1, so the margin is
                // price/cost − 1 in percent.
                switch (clavesat)
                {
                    case "001":
                    case "002":
                        totaliva += tasa;
                        break;

                    case "003":
                        totalieps += tasa;
                        break;
                }
            }

            // The summed rates become multipliers. IVA rows of 16 and 0 give 1.16, and no IEPS
            // rows give 1.
            totaliva = 1 + (totaliva / 100);
            totalieps = 1 + (totalieps / 100);

            decimal sinimpuestos = 0;
            decimal quitariva = 0;
            decimal quitarieps = 0;

            // Tax is stripped in the order IVA, then IEPS, then the result is divided by cost.
            // Example: IVA 16, IEPS 8, price 125.28, cost 80 gives 125.28/1.16=108, 108/1.08=100,
            // 100/80=1.25, so the margin is 25. Cost must be non-zero, because decimal division by
            // zero throws.
            if (totalieps > 1)
            {
                quitariva = (Decimal)_Precio / totaliva;
                quitarieps = quitariva / totalieps;
                sinimpuestos = quitarieps / (Decimal)_CostoUnidad;
                // The price-to-cost ratio minus 1, times 100, is the margin, and DecTruncate is
                // applied to it with 6.
                sinimpuestos = ClassAb.DecTruncate((sinimpuestos - 1) * 100, 6);
            }
            else
            {
                // Without IEPS, price 116, IVA 16 and cost 80 give 116/1.16=100, 100/80=1.25, so
                // the margin is 25.
                quitariva = (Decimal)_Precio / totaliva;
                sinimpuestos = quitariva / (Decimal)_CostoUnidad;
                sinimpuestos = ClassAb.DecTruncate((sinimpuestos - 1) * 100, 6);
            }
            return sinimpuestos;
        }

        /// <summary>
        /// Same as LeerMargenMC but uses _PrecioM1 and _CostoUnidadM1. _CostoUnidadM1 must be
        /// non-zero.
        /// </summary>
        decimal LeerMargenM1(int idcla2, int idsucursal)
        {
            // Reads the same clase2 tax rows as LeerMargenMC, so the two margins for a branch use
            // the same rates and differ only in price and cost.
            DataTable dtImpu = ClassImpuLoc.LeerCla2Impuestos(idcla2, idsucursal);
            decimal totaliva = 0;
            decimal totalieps = 0;
            foreach (DataRow row in dtImpu.Rows)
            {
                String clavesat = row["imp_clavesat"].ToString();
                Decimal tasa = Convert.ToDecimal(row["imp_tasa"]);
                switch (clavesat)
                {
                    case "001":
                    case "002":
                        totaliva += tasa;
                        break;

                    case "003":
                        totalieps += tasa;
                        break;
                }
            }

            totaliva = 1 + (totaliva / 100);
            totalieps = 1 + (totalieps / 100);

            decimal sinimpuestos = 0;
            decimal quitariva = 0;
            decimal quitarieps = 0;

            // For example, IVA 16, no IEPS, M1 price 58 and M1 cost 40 give 58/1.16=50 and
            // 50/40=1.25, so the margin is 25.
            if (totalieps > 1)
            {
                quitariva = (Decimal)_PrecioM1 / totaliva;
                quitarieps = quitariva / totalieps;
                sinimpuestos = quitarieps / (Decimal)_CostoUnidadM1;
                sinimpuestos = ClassAb.DecTruncate((sinimpuestos - 1) * 100, 6);
            }
            else
            {
                quitariva = (Decimal)_PrecioM1 / totaliva;
                sinimpuestos = quitariva / (Decimal)_CostoUnidadM1;
                sinimpuestos = ClassAb.DecTruncate((sinimpuestos - 1) * 100, 6);
            }
            return sinimpuestos;
        }

        /// <summary>
        /// Called with the price branch list on both paths. Each branch is rebuilt from the clase2
        /// in _IdCla2.
        /// </summary>
        string GuardarIvasIeps(string idarticulo, List<int> ListaSucursales)
        {
            string sql = string.Empty;
            foreach (int sucursal in ListaSucursales)
            {
                sql += GuardarIvasIepsSingle(idarticulo, sucursal, _IdCla2);
            }
            return sql;
        }

        /// <summary>
        /// idarticulo is either the numeric id as text or the id variable name, depending on which
        /// save path calls it. The same holds for the other builders that take it as a string.
        /// </summary>
        string GuardarIvasIepsSingle(string idarticulo, int idsucursal, int idcla2)
        {
            DataTable dtImpu = new DataTable();
            // Existing taxes of the article in this branch are deleted first, then replaced by the
            // taxes of clase2 for that branch. If clase2 has none, the article ends with no taxes
            // there.
            string sql = ClassImpu.DeleteArticuloImpuestosStr(idarticulo, idsucursal);
            dtImpu = ClassImpuLoc.LeerCla2Impuestos(idcla2, idsucursal);
            foreach (DataRow row in dtImpu.Rows)
            {
                // Each tax row gives the tax id and its type for the insert.
                int idimpuesto = Convert.ToInt32(row["fil_idimpuesto"]);
                int tipo = Convert.ToInt32(row["imp_tipo"]);
                sql += ClassImpu.InsertArticuloImpuestosStr(idarticulo, idsucursal, idimpuesto, tipo);
            }
            return sql;
        }

        string GuardarCodigos(string idarticulo, List<string> listacodigos)
        {
            // All codes are deleted first, so an empty list leaves the article with none. The list
            // must not be null.
            string sql = ClassArt.DeleteArticuloCodigos(idarticulo);
            if (listacodigos.Count > 0)
            {
                foreach (String item in listacodigos)
                {
                    // A code that appears twice in the list produces two inserts.
                    sql += ClassArt.InsertArticulosCodigos(idarticulo, item);
                }
            }
            return sql;
        }

        string GuardarRetenciones(string idarticulo, List<int> ListaSucursales)
        {
            // Retentions are deleted in every listed branch even when the new list is empty, so an
            // empty list clears them.
            string sql = string.Empty;
            foreach (int sucursal in ListaSucursales)
            {
                sql += ClassImpRet.DeleteArticuloRetencionesStr(idarticulo, sucursal);
            }
            if (_ListaRetenciones.Count > 0)
            {
                foreach (int sucursal in ListaSucursales)
                {
                    // The same retention list is written to every listed branch.
                    sql += GuardarRetencionesSingle(idarticulo, sucursal, _ListaRetenciones);
                }
            }
            return sql;
        }

        /// <summary>
        /// One insert per retention id for this branch.
        /// </summary>
        string GuardarRetencionesSingle(string idarticulo, int idsucursal, List<int> listaretenciones)
        {
            string sql = string.Empty;
            foreach (int retencion in listaretenciones)
            {
                sql += ClassImpRet.InsertArticuloRetencionStr(idarticulo, idsucursal, retencion);
            }
            return sql;
        }

        string GuardarAtributos(string idarticulo)
        {
            // Delete then insert, so an empty dictionary removes all attributes. It must not be
            // null.
            string sql = ClassAtri.DeleteAtributosArtStr(idarticulo);
            if (_ListaAtributos.Count > 0)
            {
                foreach (KeyValuePair<int, string> item in _ListaAtributos)
                {
                    // Dictionary keys are unique, so each attribute id is inserted once.
                    sql += ClassAtri.InsertAtributosStr(idarticulo, item.Key, item.Value);
                }
            }
            return sql;
        }

        /// <summary>
        /// Writes the full scale set of a new article: scale rows from clase2 for every listed
        /// branch, then the computed working margin on scale 1. For example, 3 scale rows and 2
        /// branches give 6 inserts and 2 updates.
        /// </summary>
        string GuardarEscalas(string idarticulo, List<int> ListaSucursales)
        {
            ClassCla2Loc = new claseArticulosCla2Local(_IdCla2);
            // Every scale row takes clase2's sale commission as default ToString text, and ter is
            // fixed at "0".
            String com = ClassCla2Loc.ComisionVenta.ToString();
            String ter = "0";
            DataTable dt = ClassEscPreLoc.LeerEscalasFiltro2(_IdCla2);
            // Deletes every scale of the article in all branches before reinserting. Each scale
            // row from clase2 is then written once per listed branch, with its ideal margin in
            // both margin fields.
            String sql = ClassEscPre.DeleteEscalasDeArticuloArtStr(idarticulo);
            foreach (DataRow row in dt.Rows)
            {
                int idescala = Convert.ToInt32(row["escd_idescala"]);
                // iddet holds the ideal margin text.
                String iddet = row["escd_margenideal"].ToString();
                foreach (int sucursal in ListaSucursales)
                {
                    sql += ClassEscPre.InsertEscalaArticuloStr(
                        idescala,
                        idarticulo,
                        sucursal,
                        iddet,
                        iddet,
                        ter,
                        com,
                        1);
                }
            }

            // After the scale rows are inserted, the working margin of scale 1 in each branch is
            // replaced by the margin computed from price and cost. M1 figures are used only when
            // _IdMsel equals _IdM2.
            foreach (int item in ListaSucursales)
            {
                // LeerMargenMC runs first even when the M1 figures are chosen, so _CostoUnidad
                // must be non-zero in both cases.
                Decimal margenreal = LeerMargenMC(_IdCla2, item);
                if (_IdMsel == _IdM2)
                {
                    margenreal = LeerMargenM1(_IdCla2, item);
                }

                // A margin of 25 is written as "25.000000".
                String mr = margenreal.ToString("###,##0.000000");
                sql += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idarticulo, item, mr);
            }

            return sql;
        }

        string ModificarEscalas(string idarticulo, List<int> ListaSucursales)
        {
            // The working margin is rewritten only when the edited schedule is 1. For any other
            // schedule this returns empty and the scales keep their margin.
            bool horbase = _IdHorario == 1;
            if (!horbase)
            {
                return string.Empty;
            }

            StringBuilder sql = new StringBuilder();

            // One update per listed branch, each with its own margin, because tax rows are read
            // per branch.
            foreach (int item in ListaSucursales)
            {
                Decimal margenreal = LeerMargenMC(_IdCla2, item);
                if (_IdMsel == _IdM2)
                {
                    margenreal = LeerMargenM1(_IdCla2, item);
                }

                // Here the margin has no group separator, while GuardarEscalas uses
                // "###,##0.000000". For example, 1234.5 becomes "1234.500000" here and
                // "1,234.500000" there, with separators taken from the current culture.
                String mr = margenreal.ToString("#####0.000000");
                sql.AppendLine(ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idarticulo, item, mr));
            }
            return sql.ToString();
        }

        /// <summary>
        /// The schedule table is read once and reused for every branch, so 2 branches and 3
        /// schedules give 6 price rows.
        /// </summary>
        string GuardarPrecioArticulo(string idarticulo, List<int> ListaSucursales)
        {
            string sql = string.Empty;
            DataTable dt = ClassHorPreLoc.LeerHorarios();
            foreach (int sucursal in ListaSucursales)
            {
                sql += GuardarPrecioArticuloSingle(idarticulo, sucursal, dt);
            }
            return sql;
        }

        string GuardarPrecioArticuloSingle(string idarticulo, int idsucursal, DataTable dtHorarios)
        {
            Decimal margen = 0;
            // Here the MC figures are used only when _IdMsel equals _IdM1, and the M1 figures in
            // every other case.
            if (_IdMsel == _IdM1)
            {
                margen = LeerMargenMC(_IdCla2, idsucursal);
            }
            else
            {
                margen = LeerMargenM1(_IdCla2, idsucursal);
            }

            // Costs use six decimals and prices two, with no group separator. For example, 12.5
            // gives "12.500000" as a cost and "12.50" as a price.
            String cmbase = _CostoCompra.ToString("0.000000");
            String cubase = _CostoUnidad.ToString("0.000000");
            String pbase = _Precio.ToString("0.00");
            String cosnb = _CostoCompraM1.ToString("0.000000");
            String cosun = _CostoUnidadM1.ToString("0.000000");
            String pbasem1 = _PrecioM1.ToString("0.00");
            // pc, hbase, the closed utility and price, wi, wf, es and dev have the same fixed
            // values in every row.
            int pc = 0;
            int hbase = 1;
            // The margin keeps a group separator here, unlike the cost and price strings above.
            String mr = margen.ToString("###,##0.000000");
            decimal utilidadcerr = 0;
            decimal preciocerrado = 0;
            DateTime wi = new DateTime(1900, 01, 01, 00, 00, 00);
            DateTime wf = new DateTime(1900, 01, 01, 00, 00, 00);
            int es = 1;
            int dev = 0;

            String sql = string.Empty;

            // One price row per schedule returned by LeerHorarios, all with the same prices and
            // hbase 1. With no schedules the branch gets no price row.
            foreach (DataRow dr in dtHorarios.Rows)
            {
                int horario = Convert.ToInt32(dr["horp_id"]);
                sql += ClassSuc.InsertPrecioArticulosStr(idarticulo, idsucursal, horario, pc, hbase, _TipoCambioSel,
                                                    cmbase, cubase, cosnb, cosun,
                                                    mr, pbase, pbasem1,
                                                    _Descuento, _PrecioNuevo, _PrecioNuevoM1,
                                                    utilidadcerr, preciocerrado, wi, wf, es, dev, _VenderEnM2, _PorcientoEspecial,
                                                    _Factor1, _Factor2, _Factor3, _Factor4);
            }

            return sql;
        }

        /// <summary>
        /// On edit only the row of _IdHorario is updated in each branch, whereas a new article gets
        /// a row for every schedule.
        /// </summary>
        string ModificarPrecioArticulo(string idarticulo, List<int> ListaSucursales)
        {
            // Formatted once, because the same figures go to every branch.
            String cmbase = _CostoCompra.ToString("0.000000");
            String cubase = _CostoUnidad.ToString("0.000000");
            String pbase = _Precio.ToString("0.00");
            String cosnb = _CostoCompraM1.ToString("0.000000");
            String cosun = _CostoUnidadM1.ToString("0.000000");
            String pbasem1 = _PrecioM1.ToString("0.00");
            String sql = string.Empty;
            foreach (int sucursal in ListaSucursales)
            {
                decimal margen = LeerMargenMC(_IdCla2, sucursal);
                if (_IdMsel == _IdM2)
                {
                    margen = LeerMargenM1(_IdCla2, sucursal);
                }
                // Default ToString keeps every decimal the division produced and uses the current
                // culture's decimal separator.
                string mr = margen.ToString();
                sql += ClassSuc.UpdatePrecioArticulosStr(idarticulo, sucursal, _IdHorario, _TipoCambioSel,
                                                    cmbase, cubase, cosnb, cosun,
                                                    mr, pbase, pbasem1,
                                                    _Descuento, _PrecioNuevo, _PrecioNuevoM1);
            }

            return sql;
        }

        /// <summary>
        /// Writes the same _Factor1 text to each listed branch. An empty list gives an empty
        /// string.
        /// </summary>
        string EditarFactor1(string idarticulo, List<int> ListaSucursales)
        {
            String sql = string.Empty;
            foreach (int item in ListaSucursales)
            {
                sql += ClassSuc.UpdatePrecioArtF1(idarticulo, item, _Factor1);
            }

            return sql;
        }

        /// <summary>
        /// Called on edit with _ListaSucursalesF2.
        /// </summary>
        string EditarFactor2(string idarticulo, List<int> ListaSucursales)
        {
            String sql = string.Empty;
            foreach (int item in ListaSucursales)
            {
                sql += ClassSuc.UpdatePrecioArtF2(idarticulo, item, _Factor2);
            }

            return sql;
        }

        /// <summary>
        /// Called on edit with _ListaSucursalesF3.
        /// </summary>
        string EditarFactor3(string idarticulo, List<int> ListaSucursales)
        {
            String sql = string.Empty;
            foreach (int item in ListaSucursales)
            {
                sql += ClassSuc.UpdatePrecioArtF3(idarticulo, item, _Factor3);
            }

            return sql;
        }

        /// <summary>
        /// Called on edit with _ListaSucursalesF4.
        /// </summary>
        string EditarFactor4(string idarticulo, List<int> ListaSucursales)
        {
            String sql = string.Empty;
            foreach (int item in ListaSucursales)
            {
                sql += ClassSuc.UpdatePrecioArtF4(idarticulo, item, _Factor4);
            }

            return sql;
        }

        string EditarPorcientoEspecial(string idarticulo, List<int> ListaSucursales)
        {
            String sql = string.Empty;
            // The special percent is written only when its flag is set, even if branches are
            // listed.
            if (_ModificarPorcientoEspecial)
            {
                foreach (int item in ListaSucursales)
                {
                    sql += ClassSuc.UpdatePrecioArtPorcientoEspecial(idarticulo, item, _PorcientoEspecial);
                }
            }
            return sql;
        }

        string UpdatePrecioArticuloEnPlantillas(string idarticulo)
        {
            String sql = String.Empty;
            return sql;
        }

        /// <summary>
        /// Used by both paths. On edit it receives the commission list, and for a new article the
        /// price list.
        /// </summary>
        string GuardarComisionArticulo(string idarticulo, List<int> ListaSucursales)
        {
            String sql = string.Empty;
            foreach (int item in ListaSucursales)
            {
                sql += ClassArtComi.DeleteComiArtStr(idarticulo, item);
                // Each branch gets exactly one commission row, because the old one is deleted
                // before the insert.
                sql += ClassArtComi.InsertComiStr(idarticulo, item, _ComisionValor, _IdTipoComision);
            }
            return sql;
        }

        /// <summary>
        /// Inserts a stock row for a new article in every warehouse of the local table. For
        /// example, warehouses 1, 2 and 3 with _IdAlmacen 2 and _Existencia1 10 give stock 0, 10
        /// and 0.
        /// </summary>
        string GuardarAlmacenes(string idarticulo)
        {
            // One fixed DateTime is used for both date arguments of every row.
            DateTime fechacom = new DateTime(1900, 1, 01);
            DataTable dt = new DataTable();
            dt = ClassAlmLoc.LeerAlmacenesTabla();
            string sql = string.Empty;
            // Every warehouse gets a row. Only the row for _IdAlmacen gets the entered stock and
            // the others get zero. Minimum, maximum and location are copied to all of them.
            foreach (DataRow row in dt.Rows)
            {
                int idalmacen = Convert.ToInt32(row["alm_id"]);
                string sucursal = row["alm_id"].ToString();
                decimal e1 = 0;
                decimal e2 = 0;
                if (idalmacen == _IdAlmacen)
                {
                    e1 = _Existencia1;
                    e2 = _Existencia2;
                }
                sql += ClassAlma.InsertAlmacenExistenciaStr(idarticulo, sucursal,
                                                                e1, e2,
                                                                _Minimo, _Maximo,
                                                                0, 0,
                                                                fechacom, fechacom,
                                                                0, _Ubicacion,
                                                                0, 0, 0, 0, 0, "0000_0000");
            }
            return sql;
        }

        /// <summary>
        /// Used by both paths. For a new article it updates the _IdAlmacen row that
        /// GuardarAlmacenes inserted in the same batch.
        /// </summary>
        string GuardarAlmacenExistencia(string idarticulo)
        {
            string sql = String.Empty;
            // Stock is written only when the user asked to change it. Otherwise the existing
            // quantities stay.
            if (_ModificarExistenciBool)
            {
                decimal existencia2 = 0;
                try
                {
                    existencia2 = _Existencia2;
                }
                catch (Exception)
                {
                }
                // Quantities go as default ToString text, with the current culture's separator.
                sql += ClassAlma.UpdateExistenciaDesdeInventarioStr(idarticulo, _IdAlmacen, _Existencia1.ToString(), existencia2.ToString());
            }
            return sql;
        }

        /// <summary>
        /// Not gated by any flag, so every full save rewrites the minimum, maximum and location of
        /// _IdAlmacen.
        /// </summary>
        string GuardarUbicacion(string idarticulo)
        {
            String sql = ClassAlma.UpdateAlmacenExistenciaStr(idarticulo, _IdAlmacen, _Minimo, _Maximo, _Ubicacion);
            return sql;
        }

        string GuardarArticuloTouch(string idarticulo)
        {
            // The touch record is always inserted with branch 1 and active 1, whatever _IdSucursal
            // is.
            int idsucursal = 1;
            int activo = 1;

            // A T-SQL variable can be declared only once per batch. This method declares two, so
            // it must be appended at most once to a batch. Their names must also differ from the
            // article id variable declared in the same batch.
            string posicion = "@sigpos" + _IdSucursal.ToString() + "t" + _IdTerminal.ToString();
            // For branch 3 and terminal 2 the names are "@sigpos3t2" and "@sigposcla2s3t2".
            string posicioncla2 = "@sigposcla2s" + _IdSucursal.ToString() + "t" + _IdTerminal.ToString();

            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.VariableDeclarar(posicion, "INT"));
            sql.AppendLine(ClassC.VariableDeclarar(posicioncla2, "INT"));

            // The first variable receives the next overall position and the second the next
            // position within clase2. Both are filled before the insert reads them.
            sql.AppendLine(ClassArtTou.SiguientePosicion(posicion));
            sql.AppendLine(ClassArtTou.SiguientePosicionCla2(_IdCla2, posicioncla2));
            // The position variables are passed by name, so the insert reads the values filled
            // just above.
            sql.AppendLine(ClassArtTou.InsertArticuloStr(
                idarticulo, _IdCla1, _IdCla2, _IdCla3,
                _FavoritoTouch, _NombreCorto,
                _Colora, _Colorr, _Colorg, _Colorb,
                _Letrabold, _Letrawhite, _MostrarNombre, _FotoByteTouch,
                idsucursal, posicion, posicioncla2, activo));

            return sql.ToString();
        }

        /// <summary>
        /// Edits do not touch positions. The record is set active and takes the current touch
        /// properties.
        /// </summary>
        string UpdateArticuloTouch(string idarticulo)
        {
            string sql = string.Empty;
            int activo = 1;
            sql += ClassArtTou.UpdateArticuloStr(
                idarticulo, _IdCla1, _IdCla2, _NombreCorto,
                _Colora, _Colorr, _Colorg, _Colorb,
                _Letrabold, _Letrawhite, _MostrarNombre, activo, _FavoritoTouch);

            // The touch image is replaced only when a non-empty image was given. A null or empty
            // array keeps the stored one.
            if (_FotoByteTouch != null && _FotoByteTouch.Length > 0)
            {
                sql += ClassArtTou.UpdateArticuloImagenTouchStr(idarticulo, _FotoByteTouch);
            }

            return sql;
        }

        /// <summary>
        /// All four photo arrays go into one insert as given.
        /// </summary>
        string GuardarImagenes(string idarticulo)
        {
            return ClassArtImg.InsertArticuloStr(idarticulo, _FotoByte1, _FotoByte2, _FotoByte3, _FotoByte4);
        }

        string UpdateImagenes(string idarticulo)
        {
            String sql = string.Empty;
            // Each of the four photo slots is replaced only when its array is non-empty. Others
            // keep their stored image.
            if (_FotoByte1 != null && _FotoByte1.Length > 0)
            {
                // The last argument is the slot number, from 1 to 4.
                sql += ClassArtImg.UpdateArticuloFotoStr(idarticulo, _FotoByte1, 1);
            }
            if (_FotoByte2 != null && _FotoByte2.Length > 0)
            {
                sql += ClassArtImg.UpdateArticuloFotoStr(idarticulo, _FotoByte2, 2);
            }
            if (_FotoByte3 != null && _FotoByte3.Length > 0)
            {
                sql += ClassArtImg.UpdateArticuloFotoStr(idarticulo, _FotoByte3, 3);
            }
            if (_FotoByte4 != null && _FotoByte4.Length > 0)
            {
                sql += ClassArtImg.UpdateArticuloFotoStr(idarticulo, _FotoByte4, 4);
            }

            return sql;
        }

        string GuardarAdenda(string idarticulo)
        {
            // The record is always deleted. It is reinserted only when both code and description
            // are non-empty, and both must be non-null because .Length is read.
            string sql = ClassArt.DeleteAdenda7elevenStr(idarticulo);
            if (_AdendaCodigo.Length > 0 && _AdendaDescripcion.Length > 0)
            {
                sql += ClassArt.InsertAdenda7elevenStr(idarticulo, _AdendaCodigo, _AdendaDescripcion);
            }
            return sql;
        }

        string GuardarAreasProduccion(string idarticulo, List<int> listaareas)
        {
            // Insert only, so this is meant for a new article with no areas yet.
            StringBuilder sql = new StringBuilder();
            foreach (int item in listaareas)
            {
                // On the new-article path, idarticulo is the id variable text.
                sql.AppendLine(ClassArtAreaProd.InsertAreaBase(idarticulo, item));
            }

            return sql.ToString();
        }

        /// <summary>
        /// DeleteAreas takes the int id, while InsertAreaBase takes text.
        /// </summary>
        string UpdateAreasProduccion(int idarticulo, List<int> listaareas)
        {
            StringBuilder sql = new StringBuilder();
            // All production areas are deleted before reinserting, so an empty list leaves none.
            sql.AppendLine(ClassArtAreaProd.DeleteAreas(idarticulo));

            foreach (int item in listaareas)
            {
                sql.AppendLine(ClassArtAreaProd.InsertAreaBase(idarticulo.ToString(), item));
            }

            return sql.ToString();
        }
        #endregion

        #region DISEÑO
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMensaje;
        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are attached in InitializeComponent. No
        /// progress or cancel handler is attached.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pbLoader;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless, 90 percent opaque form with no control box, placed manually. Load
        /// later resizes it to the working area and moves lblMensaje.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoaderArtEditar));
            this.label1 = new System.Windows.Forms.Label();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pbLoader = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(776, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "POR FAVOR ESPERE";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMensaje
            // 
            this.lblMensaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensaje.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMensaje.Location = new System.Drawing.Point(12, 254);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(776, 17);
            this.lblMensaje.TabIndex = 20;
            this.lblMensaje.Text = "VERSATIL ...";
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
            // frmLoaderArtEditar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(239)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(800, 300);
            this.ControlBox = false;
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.pbLoader);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoaderArtEditar";
            this.Opacity = 0.9D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "VERSATIL";
            this.Load += new System.EventHandler(this.frmLoaderArtEditar_Load);
            this.Shown += new System.EventHandler(this.frmLoaderArtEditar_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
