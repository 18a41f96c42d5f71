/*
 * This partial form schedules sync jobs. Each timer tick starts a matching BackgroundWorker. Each
 * import worker stamps its start time and then passes three gates in order: NubeActualizadaNube
 * returns true, the branch's in-progress mark for that job is not set, and setting the mark
 * succeeds. Only then does it do the work, and at the end it clears the mark if this run set it.
 * ProgressChanged hides the job's bar and shows the time elapsed since the stamp.
 * RunWorkerCompleted shows the bar again and resets the label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelbeLix
{
    public partial class frmFrame : Form
    {
        #region VARIABLES
        /// <summary>
        /// This is replaced with a new instance on each sales upload run, so it holds only the
        /// settings read for the current run.
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        private claseEmpresasLocal ClassEmpreLoc;
        private claseSucursalesTerminalesLocal ClassTermLoc;
        private claseCortesXLocal ClassCxLoc;
        private claseCortesX ClassCx;
        private claseCortesZLocal ClassCzLoc;
        private claseTicketsLocal ClassTicLoc;
        private claseInventariosLocal ClassInvLoc;
        private claseInventarios ClassInv;
        /// <summary>
        /// Together with _idterminal, this keys the branch in-progress marks and the per-terminal
        /// procedure name used by the article import.
        /// </summary>
        private int _idsucursal;
        private int _idterminal;
        private string _versionversatil;
        private bool _iniciarmaster;
        /// <summary>
        /// Each of these start stamps is written at the top of its worker's DoWork on the worker
        /// thread. The matching ProgressChanged handler reads it on the UI thread to compute
        /// elapsed time.
        /// </summary>
        private DateTime _FechaImpArticulos;
        private DateTime _FechaImpClientes;
        private DateTime _FechaImpNube;
        private DateTime _FechaSubirVentas;
        private DateTime _FechaRestarExistencias;
        private DateTime _FechaSubirFacturas;
        private DateTime _FechaSubirFacturasGlobales;
        private DateTime _FechaSubirArticulos;
        private DateTime _FechaSubirKardex;
        private DateTime _FechaImpServidor;
        private DateTime _FechaImpJalmenia;
        #endregion

        public frmFrame()
        {
            InitializeComponent();
            ClassA = new claseAssorted();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassCxLoc = new claseCortesXLocal();
            ClassCx = new claseCortesX();
            ClassCzLoc = new claseCortesZLocal();
            ClassTicLoc = new claseTicketsLocal();
            ClassInvLoc = new claseInventariosLocal();
            ClassInv = new claseInventarios();
            _versionversatil = claseTemporaln.VersionVersatil;
            _iniciarmaster = true;
        }

        /// <summary>
        /// Shown is raised after the form is first displayed, so InicializarMaster runs with the
        /// form's controls already on screen.
        /// </summary>
        private void frmFrame_Shown(object sender, EventArgs e)
        {
            InicializarMaster();
        }

        #region TIMERS
        /// <summary>
        /// A BackgroundWorker throws if RunWorkerAsync is called while it is busy. The IsBusy check
        /// lets a tick that arrives during a long run be skipped, so one job never runs twice at
        /// once. Every tick handler below follows this pattern.
        /// </summary>
        private void tmrImpArticulos_Tick(object sender, EventArgs e)
        {
            if (bgImpArticulos.IsBusy == false) { bgImpArticulos.RunWorkerAsync(); }
        }

        private void tmrImpClientes_Tick(object sender, EventArgs e)
        {
            if (bgImpClientes.IsBusy == false) { bgImpClientes.RunWorkerAsync(); }
        }

        private void tmrImpNube_Tick(object sender, EventArgs e)
        {
            if (bgImpNube.IsBusy == false) { bgImpNube.RunWorkerAsync(); }
        }

        private void tmrSubirVentas_Tick(object sender, EventArgs e)
        {
            if (bgSubirVentas.IsBusy == false) { bgSubirVentas.RunWorkerAsync(); }
        }

        private void tmrRestarExistencias_Tick(object sender, EventArgs e)
        {
            if (bgRestarExistencias.IsBusy == false) { bgRestarExistencias.RunWorkerAsync(); }
        }

        private void tmrSubirFacturas_Tick(object sender, EventArgs e)
        {
            if (bgSubirFacturas.IsBusy == false) { bgSubirFacturas.RunWorkerAsync(); }
        }

        private void tmrSubirFacturasGlobales_Tick(object sender, EventArgs e)
        {
            if (bgSubirFacturasGlobales.IsBusy == false) { bgSubirFacturasGlobales.RunWorkerAsync(); }
        }

        private void tmrSubirArticulos_Tick(object sender, EventArgs e)
        {
            if (bgSubirArticulos.IsBusy == false) { bgSubirArticulos.RunWorkerAsync(); }
        }

        private void tmrSubirKardex_Tick(object sender, EventArgs e)
        {
            if (bgSubirKardex.IsBusy == false) { bgSubirKardex.RunWorkerAsync(); }
        }

        private void tmrImpServidor_Tick(object sender, EventArgs e)
        {
            if (bgImpServidor.IsBusy == false) { bgImpServidor.RunWorkerAsync(); }
        }

        private void tmrImpJalmenia_Tick(object sender, EventArgs e)
        {
            if (bgImpJalmenia.IsBusy == false) { bgImpJalmenia.RunWorkerAsync(); }
        }
        #endregion

        #region FUNCIONES BACKGROUNDWORKER
        /// <summary>
        /// Imports the changed articles with their child tables, the field visibility and the
        /// special filters from the cloud into local in one procedure, under the branch flag.
        /// </summary>
        private void bgImpArticulos_DoWork(object sender, DoWorkEventArgs e)
        {
            // The stamp comes before the first report, because the progress handler subtracts this
            // field from the current time.
            _FechaImpArticulos = DateTime.Now;
            bgImpArticulos.ReportProgress(1);
            bool iniciado = false;
            // If the cloud check fails, continuar stays false through every later step, and
            // iniciado stays false, so the mark is not touched.
            bool continuar = NubeActualizadaNube();
            // === Ver si ya se está preparando todo por esta terminal o por otra
            if (continuar == true)
            {
                // The result is negated, so the import goes ahead only when no terminal has the
                // branch's article mark set.
                continuar = false == ClassSucOLoc.LeerSucIniImpoArticulos(_idsucursal);
            }
            if (continuar == true)
            {
                continuar = ClassSucOLoc.UpdateSucIniImpoArticulos(_idsucursal, 1);
                // iniciado is true only when this run set the mark. A run that finds the mark
                // already set never clears it for the run that owns it.
                iniciado = continuar;
            }
            if (continuar == true)
            {
                // The three SQL pieces are joined in this order into one body and run as a single
                // procedure on the local database.
                string sql = ImportandoArticulosStr();
                sql += ArticulosCampos();
                sql += ArticulosFiltrosEspeciales();
                bgImpArticulos.ReportProgress(1);
                // The name includes branch and terminal, so branch 3 terminal 7 yields
                // "impoarts3t7" and two terminals never share a procedure name.
                string sp = "impoarts" + _idsucursal.ToString() + "t" + _idterminal.ToString();
                ClassA.LlamarSp(sp, sql, "local");
                bgImpArticulos.ReportProgress(1);
            }
            if (iniciado == true)
            {
                ClassSucOLoc.UpdateSucIniImpoArticulos(_idsucursal, 0);
            }
            bgImpArticulos.ReportProgress(100);
        }

        private void bgImpArticulos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The percentage is ignored. Any report hides the bar until the completed handler
            // shows it again.
            if (pbImpArticulos.Visible == true)
            {
                pbImpArticulos.Visible = false;
            }
            TimeSpan Elapsed = DateTime.Now - _FechaImpArticulos;
            // Elapsed time is built from TimeSpan components, so 90 seconds shows as 00:01:30.
            lblImpArticulos.Text = string.Format("{0}:{1}:{2}", Elapsed.Hours.ToString("00"), Elapsed.Minutes.ToString("00"), Elapsed.Seconds.ToString("00"));
        }

        private void bgImpArticulos_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This is raised after DoWork returns or throws, so the bar and label are restored in
            // both cases.
            pbImpArticulos.Visible = true;
            lblImpArticulos.Text = "00:00:00";
        }

        /// <summary>
        /// Imports the changed customers with their e-mails and addresses under the branch flag.
        /// </summary>
        private void bgImpClientes_DoWork(object sender, DoWorkEventArgs e)
        {
            _FechaImpClientes = DateTime.Now;
            bgImpClientes.ReportProgress(1);
            bool iniciado = false;
            bool continuar = NubeActualizadaNube();
            if (continuar == true)
            {
                // The customer import uses its own mark, so it can run alongside the article
                // import for the same branch.
                continuar = false == ClassSucOLoc.LeerSucIniImpoClientes(_idsucursal);
            }
            if (continuar == true)
            {
                continuar = ClassSucOLoc.UpdateSucIniImpoClientes(_idsucursal, 1);
                iniciado = continuar;
            }
            if (continuar == true)
            {
                ImportandoCliente();
            }
            if (iniciado == true)
            {
                ClassSucOLoc.UpdateSucIniImpoClientes(_idsucursal, 0);
            }
            bgImpClientes.ReportProgress(100);
        }

        private void bgImpClientes_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (pbImpClientes.Visible == true)
            {
                pbImpClientes.Visible = false;
            }
            TimeSpan Elapsed = DateTime.Now - _FechaImpClientes;
            lblImpClientes.Text = string.Format("{0}:{1}:{2}", Elapsed.Hours.ToString("00"), Elapsed.Minutes.ToString("00"), Elapsed.Seconds.ToString("00"));
        }

        private void bgImpClientes_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbImpClientes.Visible = true;
            lblImpClientes.Text = "00:00:00";
        }

        /// <summary>
        /// Imports the cloud catalogues and settings under the branch flag.
        /// </summary>
        private void bgImpNube_DoWork(object sender, DoWorkEventArgs e)
        {
            _FechaImpNube = DateTime.Now;
            bgImpNube.ReportProgress(1);
            bool iniciado = false;
            bool continuar = NubeActualizadaNube();
            if (continuar == true)
            {
                continuar = false == ClassSucOLoc.LeerSucIniImpoNube(_idsucursal);
            }
            if (continuar == true)
            {
                continuar = ClassSucOLoc.UpdateSucIniImpoNube(_idsucursal, 1);
                iniciado = continuar;
            }
            // The try/finally clears the mark even if ImportandoNubeAll throws. Without it, a
            // failure would leave the mark set and every later cloud import for the branch would
            // be skipped.
            try
            {
                if (continuar == true)
                {
                    ImportandoNubeAll();
                }
            }
            finally
            {
                if (iniciado == true)
                {
                    ClassSucOLoc.UpdateSucIniImpoNube(_idsucursal, 0);
                }
            }
            bgImpNube.ReportProgress(100);
        }

        private void bgImpNube_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (pbImpNube.Visible == true)
            {
                pbImpNube.Visible = false;
            }
            TimeSpan Elapsed = DateTime.Now - _FechaImpNube;
            lblImpNube.Text = string.Format("{0}:{1}:{2}", Elapsed.Hours.ToString("00"), Elapsed.Minutes.ToString("00"), Elapsed.Seconds.ToString("00"));
        }

        private void bgImpNube_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbImpNube.Visible = true;
            lblImpNube.Text = "00:00:00";
        }
        #endregion
    }
}
