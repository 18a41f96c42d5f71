using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ventana raiz de VERSATIL (Program.Main). Al mostrarse: abre los parametros de la terminal
    /// (DataBase Management.xml), adjunta las bases locales, valida la configuracion regional, pide
    /// la empresa y sucursal de trabajo (frmEmpresasSeleccionar, que devuelve _IdEmpresa, _IdSucursal
    /// y _Respuesta), abre las conexiones de esa sucursal, actualiza las ocho bases a la version del
    /// programa (frmLoader), pide la contraseña del usuario, abre el sincronizador y muestra el menu
    /// principal frmFrame con _Ventana "frmFrameRadix". Cualquier paso que falla cierra el programa.
    /// </summary>
    public partial class frmFrameRadix : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseAssortedv ClassAv = new claseAssortedv();
        claseAssorted ClassA = new claseAssorted();
        claseConexion ClassC = new claseConexion();
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();

        public int _IdEmpresa { get; set; }
        public int _IdSucursal { get; set; }
        public bool _Respuesta { get; set; }

        public frmFrameRadix()
        {
            InitializeComponent();
        }

        private void frmFrameRadix_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "VERSATIL " + claseTemporalv.VersionVersatil;
        }

        private void frmFrameRadix_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void Inicializar()
        {
            bool continuar = ClassC.SetParametrosJalmeniaLocalRadix();
            if (continuar)
            {
                ClassAv.UpdateDatabaseManagement();
                ClassC.AdjuntarDbs();
                continuar = ClassC.SetParametrosJalmeniaNube();
            }
            if (continuar)
            {
                continuar = ClassAv.ValidarRegiones();
            }
            if (continuar)
            {
                continuar = SeleccionarSucursal();
            }
            if (continuar)
            {
                ActualizarDatabases();
                ClassA.BorrarDbLogsRadix();
                continuar = IniciarSesion();
            }
            if (continuar)
            {
                ClassAv.AbrirPelbeLix();
                MostrarFrame();
            }
            Close();
        }

        /// <summary>
        /// The branches offered are the startup rows of the local origin (sucursalesdeinicio); the
        /// one chosen is marked as the working branch, which the sync program also reads, and its
        /// connections are opened.
        /// </summary>
        private bool SeleccionarSucursal()
        {
            DataTable dt = ClassSucOLoc.LeerSucursalesDeInicio();
            if (!ClassAb.DatatableWhithRows(dt))
            {
                ClassAv.Alerta(TipoAlerta.Error, "SUCURSALES", "NO HAY SUCURSALES DE INICIO");
                return false;
            }

            _Respuesta = false;
            using (frmEmpresasSeleccionar f = new frmEmpresasSeleccionar())
            {
                AddOwnedForm(f);
                f._DtEmpresasDeInicio = dt;
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            if (!_Respuesta)
            {
                return false;
            }

            ClassSucOLoc.UpdateSucIniTrabajando();
            ClassSucOLoc.UpdateSucIniTrabajando(_IdSucursal, _IdEmpresa);
            ClassC.SetParametrosNSLE(_IdSucursal);
            ClassC.SetParametrosFacturaGlobal(_IdSucursal);
            return true;
        }

        private void ActualizarDatabases()
        {
            ActualizarDb("nube", ClassC.LeerVersionDbNube());
            ActualizarDb("nubecfdi", ClassC.LeerVersionDbNubeCfdi());
            ActualizarDb("nubeorigo", ClassC.LeerVersionDbNubeJalmenia());
            ActualizarDb("servidor", ClassC.LeerVersionDbServidor());
            ActualizarDb("local", ClassC.LeerVersionDbLocal());
            ActualizarDb("localcfdi", ClassC.LeerVersionDbLocalCfdi());
            ActualizarDb("localorigo", ClassC.LeerVersionDbLocalJalmenia());
            ActualizarDb("speculum", ClassC.LeerVersionDbSpeculum());
        }

        /// <summary>
        /// Runs the upgrade loop of one database from the version it holds now.
        /// </summary>
        private void ActualizarDb(string db, string versionold)
        {
            using (frmLoader f = new frmLoader())
            {
                f._Mensaje = "ACTUALIZANDO " + db.ToUpper();
                f._Trabajo = Name;
                f._Db = db;
                switch (db)
                {
                    case "nube": f._VersionOldnube = versionold; break;
                    case "nubecfdi": f._VersionOldnubecfdi = versionold; break;
                    case "nubeorigo": f._VersionOldnubeorigo = versionold; break;
                    case "servidor": f._VersionOldservidor = versionold; break;
                    case "local": f._VersionOldlocal = versionold; break;
                    case "localcfdi": f._VersionOldlocalcfdi = versionold; break;
                    case "localorigo": f._VersionOldlocalorigo = versionold; break;
                    case "speculum": f._VersionOldspeculum = versionold; break;
                }
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The login sets the terminal's user; leaving it without a valid password ends the program.
        /// </summary>
        private bool IniciarSesion()
        {
            _Respuesta = false;
            ClassAv.Autenticar("INGRESAR CONTRASEÑA", string.Empty, "cambiarusuario", false, this);
            return _Respuesta;
        }

        private void MostrarFrame()
        {
            Hide();
            using (frmFrame f = new frmFrame())
            {
                f._Ventana = Name;
                f.ShowDialog();
            }
        }
    }
}
