/*
 * Shown calls Inicializar, which builds the session object and the branch's Z settings and then
 * starts the worker, so DoWork can read both. DoWork picks the close by _TipoCorte and passes it
 * the caller's _PrimeraImpresion and the session's permission, user id and user name. It then runs
 * the "SUBIR VENTAS" import. RunWorkerCompleted closes the form once the worker ends. Deletion
 * goes through the local, Nube and Servidor update objects, and only when both connection checks
 * pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Wait form that closes an X or Z shift and uploads sales on a background worker. A Z close
    /// may then delete sales and invoices.
    /// </summary>
    public class frmLoaderCerrarCorte : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region INSTANCIAS
        /// <summary>
        /// Supplies Permisos, IdUsuario and Usuario for the close, and IdSucursal for loading the Z
        /// settings.
        /// </summary>
        claseMireDor ClassO;
        claseActualizarLocal ClassActLoc = new claseActualizarLocal();
        claseActualizarNube ClassActNube = new claseActualizarNube();
        claseActualizarServidor ClassActServer = new claseActualizarServidor();
        /// <summary>
        /// Built for ClassO.IdSucursal in Inicializar. Only the Z branch reads its BorrarVentas
        /// flag.
        /// </summary>
        claseAmbCorZLocal ClassAmbCzLoc;
        claseAssorted ClassA = new claseAssorted();
        claseAssortedv ClassAv = new claseAssortedv();
        claseImportar ClassI = new claseImportar();
        claseConexion ClassC = new claseConexion();
        #endregion

        #region PROPIEDADES
        /// <summary>
        /// Must be set before Show, because DoWork reads it on the worker thread.
        /// </summary>
        public string _TipoCorte { get; set; }
        public bool _PrimeraImpresion { get; set; }
        /// <summary>
        /// Used as both the window title and the label text when the form loads.
        /// </summary>
        public string _Mensaje { get; set; }
        #endregion

        public frmLoaderCerrarCorte()
        {
            InitializeComponent();
        }
        #region LOAD
        private void frmLoaderCerrarCorte_Load(object sender, EventArgs e)
        {
            int width = Screen.PrimaryScreen.WorkingArea.Width;
            int height = Screen.PrimaryScreen.WorkingArea.Height;
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            Height = Screen.PrimaryScreen.WorkingArea.Height;
            Text = _Mensaje;
            int x = lblMensaje.Location.X;
            // For example, a working-area height of 800 gives y = 500.
            int y = Convert.ToInt32(height / 2) + 100;
            lblMensaje.Location = new Point(x, y);
            lblMensaje.Text = _Mensaje;
        }
        /// <summary>
        /// Starting on Shown rather than Load lets the wait screen appear before the work begins.
        /// </summary>
        private void frmLoaderCerrarCorte_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        #endregion

        #region METODOS
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // ClassO is built in Inicializar before the worker starts, so it is set here.
            bool mostrarventatotal = ClassAv.Permisos(
                ClassO.Permisos, "cortesimprimirtotalesdeventa", false);
            // Only lowercase "z" and "x" do anything. Any other value just closes the form.
            switch (_TipoCorte)
            {
                case "z":
                    ClassA.CerrarCorteZ(_PrimeraImpresion, mostrarventatotal, ClassO.IdUsuario, ClassO.Usuario, ClassAb.Clocal);
                    //IMPORTAR INFORMACION ADICIONAL
                    ClassI.ImportarDatabasesAutomatico("SUBIR VENTAS", 0, true, false);
                    //BORRAR VENTAS
                    bool eliminarventas = ClassAmbCzLoc.BorrarVentas;
                    // Deletion follows the branch's Z settings and runs only after the sales
                    // upload above.
                    if (eliminarventas)
                    {
                        BorrarVentas();
                    }
                    break;
                // An X close uploads sales too but never deletes anything.
                case "x":
                    ClassA.CerrarCorteX(_PrimeraImpresion, mostrarventatotal, ClassO.IdUsuario, ClassO.Usuario, ClassAb.Clocal);
                    //IMPORTAR INFORMACION ADICIONAL
                    ClassI.ImportarDatabasesAutomatico("SUBIR VENTAS", 0, true, false);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// There is no catch in DoWork. A BackgroundWorker passes any exception to e.Error, and the
        /// form closes either way, after an alert when it threw.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CORTES", "NO SE PUDO CERRAR EL CORTE: " + e.Error.Message);
            }
            Close();
        }
        /// <summary>
        /// Both objects are created on the UI thread before RunWorkerAsync, because DoWork reads
        /// them as soon as it starts.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            ClassAmbCzLoc = new claseAmbCorZLocal(ClassO.IdSucursal);
            backgroundWorker1.RunWorkerAsync();
        }
        private void BorrarVentas()
        {
            //EVALUAR CONEXIONES
            bool conexionok = ClassC.NubeActualizadaNube(false);
            // The server check runs only if the Nube check passed. If either check fails, nothing
            // is deleted.
            if (conexionok)
            {
                conexionok = ClassC.NubeActualizadaServidor(false);
            }
            if (conexionok)
            {
                //ELIMINAR VENTAS
                conexionok = ClassActLoc.BorrarVentasLocal();
                // Sales are deleted local, then Nube, then server, followed by invoices local and
                // then Nube. Each call runs whatever the one before returned.
                conexionok = ClassActNube.BorrarVentas(0);
                conexionok = ClassActServer.BorrarVentasServidor();
                //ELIMINAR FACTURAS
                conexionok = ClassActLoc.BorrarFacturasLocal();
                conexionok = ClassActNube.BorrarFacturas();
            }
        }
        #endregion

        #region DISEÑO
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label lblMensaje;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private PictureBox pbLoader;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The sizes here are design values. Load replaces the form size with the screen working
        /// area and moves lblMensaje.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoaderCerrarCorte));
            this.label1 = new Label();
            this.lblMensaje = new Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pbLoader = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.pbLoader).BeginInit();
            this.SuspendLayout();
            // label1
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(64, 64, 64);
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(776, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "POR FAVOR ESPERE";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // lblMensaje
            this.lblMensaje.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblMensaje.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMensaje.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblMensaje.Location = new Point(12, 254);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new Size(776, 17);
            this.lblMensaje.TabIndex = 20;
            this.lblMensaje.Text = "VERSATIL ...";
            this.lblMensaje.TextAlign = ContentAlignment.MiddleCenter;
            // backgroundWorker1
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // pbLoader
            this.pbLoader.Anchor = AnchorStyles.None;
            this.pbLoader.ErrorImage = null;
            this.pbLoader.Image = Properties.Resources.loader200;
            this.pbLoader.InitialImage = null;
            this.pbLoader.Location = new Point(300, 50);
            this.pbLoader.Name = "pbLoader";
            this.pbLoader.Size = new Size(200, 200);
            this.pbLoader.TabIndex = 22;
            this.pbLoader.TabStop = false;
            // frmLoaderCerrarCorte
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(229, 239, 241);
            this.ClientSize = new Size(800, 300);
            this.ControlBox = false;
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.pbLoader);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoaderCerrarCorte";
            this.Opacity = 0.9D;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "VERSATIL";
            this.Load += new EventHandler(this.frmLoaderCerrarCorte_Load);
            this.Shown += new EventHandler(this.frmLoaderCerrarCorte_Shown);
            ((System.ComponentModel.ISupportInitialize)this.pbLoader).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
