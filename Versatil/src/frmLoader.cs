/*
 * Shows a full-screen loading window with an animated message while a BackgroundWorker runs one
 * job, chosen by the caller through the public properties. Shown calls Inicializar, which starts
 * the animation timer, reads the branch and terminal ids, loads the two currencies and starts the
 * worker. DoWork picks the job from _Trabajo. RunWorkerCompleted closes the window. The two
 * ActualizarDb overloads record the version for one database target and hand it to that target's
 * updater. The boolean overload also stores the updater's result in claseTemporalv.Seleccionado.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net.Sockets;
using System.Runtime.Remoting.Contexts;
using System.Threading;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmLoader : Form
    {
        /// <summary>
        /// Supplies the list of loader characters that Inicializar reads into _loaderchars.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region VARIABLES

        int _idsuco;

        int _idtero;

        /// <summary>
        /// Index of the loader character shown now; timer1_Tick cycles it through 0 to 3.
        /// </summary>
        int _posicion;

        /// <summary>
        /// Must hold at least four entries, because timer1_Tick indexes positions 0 to 3.
        /// </summary>
        List<string> _loaderchars;

        /// <summary>
        /// These version fields, one per database target, are set by either ActualizarDb overload
        /// just before that target's update runs.
        /// </summary>
        string _nube;

        string _nubecfdi;

        string _nubeorigo;

        string _servidor;

        string _local;

        string _localcfdi;

        string _localorigo;

        string _speculum;

        int _limiteinicio;

        int _paginatamano;

        decimal _margen;

        decimal _fa4;

        decimal _precio;

        decimal _preciom1;

        string _tipoupdate;

        CultureInfo mexico;

        claseMireDor ClassO;

        claseActualizarNube ClassActNube;

        claseActualizarNubeCfdi ClassActNubeCfdi;

        claseActualizarNubeJalmenia ClassActNubeOr;

        claseActualizarServidor ClassActServ;

        claseActualizarLocal ClassActLoc;

        claseActualizarLocalCfdi ClassActLocCfdi;

        claseActualizarLocalJalmenia ClassActLocOr;

        claseActualizarSpeculum ClassActSpec;

        claseArticulosa ClassArt;

        claseArticulosCla2 ClassCla2;

        claseArticulosComisiones ClassArtComi;

        claseArticulosTouch ClassArtTouch;

        claseSucursalesa ClassSucs;

        claseImpuestos ClassImpu;

        claseEscalasDePrecioa ClassEscPre;

        claseCortesX ClassX;

        claseImportar ClassI;

        //CLASES LOCALES

        claseArticulosaLocal ClassArtLoc;

        claseArticulosCla1Local ClassCla1Loc;

        claseArticulosCla2Local ClassCla2Loc;

        claseArticulosCla3Local ClassCla3Loc;

        claseMonedasLocal ClassM1Loc;

        claseMonedasLocal ClassM2Loc;

        #endregion

        claseConexion ClassC;

        claseSpeculum ClassS;

        #region CONTROLES

        private IContainer components;

        private PictureBox pbLoader;

        private Label lblMensaje;

        private BackgroundWorker backgroundWorker1;

        private System.Windows.Forms.Timer timer1;

        #endregion

        #region DATOS DE ENTRADA

        /// <summary>
        /// Each _VersionOld* value is copied into its matching version field when the one-argument
        /// ActualizarDb handles that target.
        /// </summary>
        public string _VersionOldnube { get; set; }

        public string _VersionOldnubecfdi { get; set; }

        public string _VersionOldnubeorigo { get; set; }

        public string _VersionOldservidor { get; set; }

        public string _VersionOldlocal { get; set; }

        public string _VersionOldlocalcfdi { get; set; }

        public string _VersionOldlocalorigo { get; set; }

        public string _VersionOldspeculum { get; set; }

        /// <summary>
        /// Read only when _Trabajo is "frmFrameRadix". It must be one of the eight target names in
        /// ActualizarDb; any other value runs no update, and the window closes as soon as the
        /// worker finishes.
        /// </summary>
        public string _Db { get; set; }

        public bool _PorMes { get; set; }

        public int _Anio { get; set; }

        public int _Mes { get; set; }

        public bool _CantidadPorUltimoCosto { get; set; }

        public DateTime _FechaInicio { get; set; }

        public DateTime _FechaFin { get; set; }

        public List<int> _ListaSucursales { get; set; }

        public string _ListaArticulos { get; set; }

        public DataTable _DtClasificaciones { get; set; }

        public int _IdCla1 { get; set; }

        public int _IdCla2 { get; set; }

        public int _IdCla3 { get; set; }

        public int _IdRedondeo { get; set; }

        public bool _ActualizarRedondeo { get; set; }

        public string _TipoPrecio { get; set; }

        public List<int> _ListaSucPrecios { get; set; }

        public bool _ActualizarIvasImpuestos { get; set; }

        public List<int> _ListaIvas { get; set; }

        public List<int> _ListaImpuestos { get; set; }

        public List<int> _ListaSucII { get; set; }

        public string _ComisionVenta { get; set; }

        public int _ComisionTipo { get; set; }

        public bool _ActualizarCla2 { get; set; }

        public bool _ActualizarArtCla1 { get; set; }

        public bool _ActualizarArtCla2 { get; set; }

        public List<int> _ListaSucCV { get; set; }

        public string _PorcientoEspecial { get; set; }

        public List<int> _ListaSucPE { get; set; }

        public decimal _Factor1 { get; set; }

        public bool _ActualizarF2 { get; set; }

        public string _Factor2 { get; set; }

        public List<int> _ListaSucF2 { get; set; }

        public bool _ActualizarF3 { get; set; }

        public string _Factor3 { get; set; }

        public List<int> _ListaSucF3 { get; set; }

        public bool _ActualizarF4 { get; set; }

        public string _Factor4 { get; set; }

        public List<int> _ListaSucF4 { get; set; }

        public int _Colora { get; set; }

        public int _Colorr { get; set; }

        public int _Colorg { get; set; }

        public int _Colorb { get; set; }

        public int _LetraBold { get; set; }

        public int _LetraBlanca { get; set; }

        public int _MostrarNombre { get; set; }

        /// <summary>
        /// This value and the three properties after it are passed unchanged to
        /// ClassI.ImportarDatabasesAutomatico for the "importandonube" job.
        /// </summary>
        public string _InfoPorImportar { get; set; }

        public int _IdArticuloClonado { get; set; }

        public bool _ValidarNube { get; set; }

        public bool _MostrarAlerta { get; set; }
        
        public DataTable _dtHorarios { get; set; }

        /// <summary>
        /// Used as the window title and as the label text; each timer tick appends a loader
        /// character to it.
        /// </summary>
        public string _Mensaje { get; set; }

        /// <summary>
        /// Picks the job in backgroundWorker1_DoWork; a value with no matching case runs nothing.
        /// </summary>
        public string _Trabajo { get; set; }

        public string _TrabajoSub { get; set; }

        #endregion

        public frmLoader()
        {
            // InitializeComponent runs first so the controls used in Load exist; the helpers below
            // are each created once per window.
            InitializeComponent();
            ClassI = new claseImportar();
            ClassActNube = new claseActualizarNube();
            ClassActNubeCfdi = new claseActualizarNubeCfdi();
            ClassActNubeOr = new claseActualizarNubeJalmenia();
            ClassActServ = new claseActualizarServidor();
            ClassActLoc = new claseActualizarLocal();
            ClassActLocCfdi = new claseActualizarLocalCfdi();
            ClassActLocOr = new claseActualizarLocalJalmenia();
            ClassActSpec = new claseActualizarSpeculum();
            ClassArt = new claseArticulosa();
            ClassCla2 = new claseArticulosCla2();
            ClassArtComi = new claseArticulosComisiones();
            ClassArtTouch = new claseArticulosTouch();
            ClassSucs = new claseSucursalesa();
            ClassImpu = new claseImpuestos();
            ClassEscPre = new claseEscalasDePrecioa();
            ClassX = new claseCortesX();
            ClassCla1Loc = new claseArticulosCla1Local();
            ClassCla2Loc = new claseArticulosCla2Local();
            ClassCla3Loc = new claseArticulosCla3Local();
            // These two instances are placeholders: CargarMonedas uses each one only to read a
            // currency id and then replaces it.
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassC = new claseConexion();
            ClassS = new claseSpeculum();
        }

        #region EVENTOS

        private void frmLoader_Load(object sender, EventArgs e)
        {
            // Fills the primary screen's working area, so the taskbar stays visible.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            this.Text = _Mensaje;
            int x = lblMensaje.Location.X;
            // Places the label 220 pixels below the top of the picture box and keeps its
            // horizontal position.
            int y = pbLoader.Location.Y + 220;
            lblMensaje.Location = new Point(x, y);
            lblMensaje.Text = _Mensaje;
        }

        private void frmLoader_Shown(object sender, EventArgs e)
        {
            // Work starts from Shown rather than Load so the window is already on screen when the
            // worker begins.
            Inicializar();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread. An exception thrown here reaches RunWorkerCompleted
            // through e.Error instead of crashing the form. The "5" and "6" cases, like unknown
            // values, do nothing, so the window just closes.
            switch (_Trabajo)
            {
                case "frmFrameRadix":
                    // Uses the one-argument overload, which takes the starting version from the
                    // matching _VersionOld* property.
                    ActualizarDb(_Db);
                    break;
                case "ventautilidadarticulos":
                case "ventautilidadfamilias":
                case "ventautilidaddepartamentos":
                    ReportesVentas();
                    break;
                case "importandonube":
                    ClassI.ImportarDatabasesAutomatico(_InfoPorImportar, _IdArticuloClonado, _ValidarNube, _MostrarAlerta);
                    break;
                case "clasificaciones_":
                    AccionClasificaciones();
                    break;
                case "5":
                    break;
                case "6":
                    break;
            }
        }

        /// <summary>
        /// This runs back on the UI thread once DoWork returns, whether it finished normally or
        /// threw. Either way the window closes; when it threw, the error is shown first.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                new claseAssortedv().Alerta(TipoAlerta.Error, "VERSATIL", e.Error.Message);
            }
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Advances and wraps at 4. Starting from 0, the ticks show indexes 1, 2, 3, 0, 1, and
            // so on.
            _posicion++;
            _posicion = _posicion == 4 ? 0 : _posicion;
            lblMensaje.Text = _Mensaje + " " + _loaderchars[_posicion];
        }
        #endregion

        #region METODOS

        private void Inicializar()
        {
            // The loader characters must be loaded before the timer starts, or the first tick
            // would index a null list.
            _loaderchars = ClassAb.LoaderChars();
            // Cleared before any work runs because the two-argument ActualizarDb writes its result
            // here; otherwise a caller could read a stale result from an earlier run.
            claseTemporalv.Seleccionado = false;
            timer1.Enabled = true;
            timer1.Start();
            ClassO = new claseMireDor(1, "actualizaro");
            // Branch and terminal ids are taken from ClassO once, before the worker starts.
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            // Currencies load on the UI thread before RunWorkerAsync, so they are ready before the
            // job begins.
            CargarMonedas();
            
            // Started last, so every field set above is in place before DoWork reads it.
            backgroundWorker1.RunWorkerAsync();
        }

        #region CARGARMONEDAS

        private void CargarMonedas()
        {
            //MONEDAS
            int moneda1 = ClassM1Loc.LeerMonedaUnoId();
            // The id is read through the default instance, then the field is replaced by an
            // instance built for that id; the second currency follows the same two steps.
            ClassM1Loc = new claseMonedasLocal(moneda1);
            int moneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(moneda2);
        }

        #endregion
        #region ACTUALIZARDB

        private void ActualizarDb(string db)
        {
            // Stores the starting version for the chosen target, then hands off to that target's
            // loop method. An unrecognised name does nothing and leaves every version field
            // unchanged.
            switch (db)
            {
                case "nube":
                    _nube = _VersionOldnube;
                    ActualizacionNubeLoop();
                    break;
                case "nubecfdi":
                    _nubecfdi = _VersionOldnubecfdi;
                    ActualizacionNubeCfdiLoop();
                    break;
                case "nubeorigo":
                    _nubeorigo = _VersionOldnubeorigo;
                    ActualizacionNubeJalmeniaLoop();
                    break;
                case "servidor":
                    _servidor = _VersionOldservidor;
                    ActualizacionServidorLoop();
                    break;
                case "local":
                    _local = _VersionOldlocal;
                    ActualizacionLocalLoop();
                    break;
                case "localcfdi":
                    _localcfdi = _VersionOldlocalcfdi;
                    ActualizacionLocalCfdiLoop();
                    break;
                case "localorigo":
                    _localorigo = _VersionOldlocalorigo;
                    ActualizacionLocalJalmeniaLoop();
                    break;
                case "speculum":
                    _speculum = _VersionOldspeculum;
                    ActualizacionSpeculumLoop();
                    break;
            }
        }

        private bool ActualizarDb(string db, string version)
        {
            // Stays false when db matches no case. In that case claseTemporalv.Seleccionado is
            // also left as it was.
            bool actualizado = false;
            switch (db)
            {
                case "nube":
                    _nube = version;
                    // The version field is assigned before the updater runs, so it holds the
                    // requested version even when the update returns false. For example, ("local",
                    // v) sets _local to v, calls ClassActLoc.ActualizarLocal(v), and both stores
                    // and returns that result.
                    actualizado = ClassActNube.ActualizarNube(version);
                    claseTemporalv.Seleccionado = actualizado;
                    break;
                case "nubecfdi":
                    _nubecfdi = version;
                    actualizado = ClassActNubeCfdi.ActualizarNubeCfdi(version);
                    claseTemporalv.Seleccionado = actualizado;
                    break;
                case "nubeorigo":
                    _nubeorigo = version;
                    actualizado = ClassActNubeOr.ActualizarNubeJalmenia(version);
                    claseTemporalv.Seleccionado = actualizado;
                    break;
                case "servidor":
                    _servidor = version;
                    actualizado = ClassActServ.ActualizarServidor(version);
                    claseTemporalv.Seleccionado = actualizado;
                    break;
                case "local":
                    _local = version;
                    actualizado = ClassActLoc.ActualizarLocal(version);
                    claseTemporalv.Seleccionado = actualizado;
                    break;
                case "localcfdi":
                    _localcfdi = version;
                    actualizado = ClassActLocCfdi.ActualizarLocalCfdi(version);
                    claseTemporalv.Seleccionado = actualizado;
                    break;
                case "localorigo":
                    _localorigo = version;
                    actualizado = ClassActLocOr.ActualizarLocalJalmenia(version);
                    claseTemporalv.Seleccionado = actualizado;
                    break;
                case "speculum":
                    _speculum = version;
                    actualizado = ClassActSpec.ActualizarSpeculum(version);
                    claseTemporalv.Seleccionado = actualizado;
                    break;
            }
            // Returns the same value that was written to claseTemporalv.Seleccionado, so callers
            // can use either one.
            return actualizado;
        }

        #endregion
        #endregion
    }
}
