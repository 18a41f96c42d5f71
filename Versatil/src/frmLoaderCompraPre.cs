/*
 * Shows a full-screen loader while a background worker saves an adjustment header and its detail
 * rows, locally or in the cloud depending on _NubeLocal. The caller fills the properties before
 * showing the form, and Shown resets the outcome flag and starts the spinner and the worker. An
 * _IdPreCompra of 0 creates a new adjustment, and any other value updates that id and replaces its
 * detail rows. After a successful save, the local path may resubmit adjustments, and the cloud
 * path may also write pending inventory rows and update stock. claseTemporalv.Seleccionado becomes
 * true only when the last database call succeeds, and the form closes when the worker ends either
 * way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmLoaderCompraPre : Form
    {
        #region PROPIEDADES 
        /// <summary>
        /// Obtiene el valor del Precompra
        /// </summary>
        public int _IdPreCompra { get; set; } = 0;

        /// <summary>
        /// Must be exactly "local" or "nube"; any other value saves nothing and leaves the flag
        /// false.
        /// </summary>
        public string _NubeLocal { get; set; } = string.Empty;

        public int _IdProveedor { get; set; } = 0;

        public int _IdSucursal { get; set; } = 0;

        public int _IdTerminal { get; set; } = 0;

        public int _IdAlmacen { get; set; } = 0;

        public int _IdEmpleado { get; set; } = 0;

        /// <summary>
        /// 1900-01-01 is the default for a date the caller does not set.
        /// </summary>
        public DateTime _Fecha { get; set; } = new DateTime(1900, 1, 1, 0, 0, 0);

        public DateTime _FechaInventario { get; set; } = new DateTime(1900, 1, 1, 0, 0, 0);

        public string _TipoAjuste { get; set; } = string.Empty;

        public string _SerieDoc { get; set; } = string.Empty;

        public string _FolioDoc { get; set; } = string.Empty;

        public DateTime _FechaDoc { get; set; } = DateTime.Now;

        public int _IdMonedaDoc { get; set; } = 0;

        public string _Comentarios { get; set; } = string.Empty;

        /// <summary>
        /// Stored on new local adjustments; a value of 1 also triggers the resubmission after a
        /// local save.
        /// </summary>
        public int _Enviado { get; set; } = 0;

        /// <summary>
        /// Used only on the cloud path; a value of 1 adds the pending-inventory and stock steps.
        /// </summary>
        public int _Inventariado { get; set; } = 0;

        public DataTable _DtArticulos { get; set; } = new DataTable();

        /// <summary>
        /// Used only by the inventory step of the cloud path; the detail rows come from
        /// _DtArticulos.
        /// </summary>
        public DataTable _DtArticulosGroup { get; set; } = new DataTable();

        public string _Mensaje { get; set; } = string.Empty;

        #endregion
        #region VARIABLES USUARIO 
        /// <summary>
        /// Starts at -1, so the first tick shows entry 0 ("-").
        /// </summary>
        int _posicion = -1;

        /// <summary>
        /// Four spinner characters; timer1_Tick wraps the index at 4 to match this count.
        /// </summary>
        List<string> list = new List<string> { "-", @"\", @"|", @"/" };
        claseInventarios ClassInv = new claseInventarios();
        claseInventariosLocal ClassInvLoc = new claseInventariosLocal();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseAssorted ClassA = new claseAssorted();
        claseConexion ClassC = new claseConexion();
        #endregion

        private System.ComponentModel.IContainer components = null;
        private Label lblMensaje;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private PictureBox pbLoader;
        private System.Windows.Forms.Timer timer1;

        #region CONSTRUCTOR 
        public frmLoaderCompraPre() => InitializeComponent();
        #endregion

        #region EVENTOS DEL FORMULARIO
        private void frmLoaderCompraPre_Load(object sender, EventArgs e)
        {
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;

            this.Text = _Mensaje;

            int posicionX = this.lblMensaje.Location.X;
            // The label goes 220 pixels below the image's current top, clearing the 200-pixel
            // image.
            int posicionY = this.pbLoader.Location.Y + 220;

            this.lblMensaje.Location = new Point(posicionX, posicionY);
            this.lblMensaje.Text = _Mensaje;
        }


        private void frmLoaderCompraPre_Shown(object sender, EventArgs e) => Inicializar();
        /// <summary>
        /// No try here, so an exception becomes the worker's Error, which the completion handler
        /// ignores; the flag stays false.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) => GuardarPreCompra();

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) => this.Close();

        private void timer1_Tick(object sender, EventArgs e)
        {
            _posicion++;
            _posicion = _posicion == 4 ? 0 : _posicion;
            this.lblMensaje.Text = _Mensaje + " " + list[_posicion];
        }
        #endregion
        #region METODOS DEL FORMULARIO  
        private void Inicializar()
        {
            // Reset before the worker starts so only this run's success can set it.
            claseTemporalv.Seleccionado = false;
            timer1.Enabled = true;
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
        }

        private void GuardarPreCompra()
        {
            switch (_NubeLocal)
            {
                case "local":
                    GuardarPreCompraLocal();
                    break;

                case "nube":
                    GuardarPreCompraNube();
                    break;

                default:
                    break;
            }
        }

        private void GuardarPreCompraLocal()
        {
            string Sql = string.Empty;
            string varalm = string.Empty;

            // An id of 0 means a new adjustment whose id is computed inside the batch.
            if (_IdPreCompra == 0)
            {
                // With branch 3 and terminal 1 this is "@almajus3t1", the SQL variable that
                // receives the next id.
                varalm = "@almajus" + _IdSucursal.ToString() + "t" + _IdTerminal.ToString();

                // A local (SQL Server) batch declares its variable whatever the cloud is.
                Sql += ClassC.VariableDeclararSql(varalm, "INT");
                Sql += ClassInvLoc.SiguienteAjuste(varalm);
                Sql += ClassInvLoc.InsertAjustes(varalm, _IdProveedor, _IdSucursal, _IdTerminal,
                    _IdAlmacen, _IdEmpleado, _Fecha, _TipoAjuste, _SerieDoc, _FolioDoc, _FechaDoc, _IdMonedaDoc, _Comentarios, _Enviado);
                Sql += ClassInvLoc.InsertAjusteDetalle(varalm, _DtArticulos);
            }
            else
            {
                // For an existing adjustment the same builders get the literal id in place of the
                // variable name.
                varalm = _IdPreCompra.ToString();
                Sql += ClassInvLoc.UpdateAjustes(varalm, _IdProveedor, _IdSucursal, _IdTerminal,
                    _IdAlmacen, _IdEmpleado, _TipoAjuste, _SerieDoc, _FolioDoc, _FechaDoc, _IdMonedaDoc, _Comentarios);

                // The delete precedes the insert in the batch, so the detail rows are replaced.
                Sql += ClassInvLoc.DeleteAjusteDetalle(varalm);
                Sql += ClassInvLoc.InsertAjusteDetalle(varalm, _DtArticulos);
            }

            string nombresp = "almajus" + _IdSucursal.ToString() + "t" + _IdTerminal.ToString();
            bool resp = ClassC.LlamarSp(nombresp, Sql, "local");

            if (resp)
            {
                // Runs only after the local batch was accepted.
                if (_Enviado == 1)
                {
                    //SI LA COMPRA-PRECOMPRA SE ENVIO EN CAMBIO SE RESUBE EN LA NUBE 
                    ClassA.ResubirAjustesaDeExistencias(_IdSucursal, _IdTerminal);
                }

                claseTemporalv.Seleccionado = true;
            }
        }

        /// <summary>
        /// Differs from the local path by declaring the variable with VariableDeclarar and by using
        /// ClassInv for the header, which also carries the inventory date and the inventoried flag.
        /// </summary>
        private void GuardarPreCompraNube()
        {
            string Sql = string.Empty;
            string varalm = string.Empty;

            if (_IdPreCompra == 0)
            {
                varalm = "@almajus" + _IdSucursal.ToString() + "t" + _IdTerminal.ToString();

                Sql += ClassC.VariableDeclarar(varalm, "INT");
                Sql += ClassInv.SiguienteAjuste(varalm);
                Sql += ClassInv.InsertAjustes(varalm, _IdProveedor, _IdSucursal, _IdTerminal,
                    _IdAlmacen, _IdEmpleado, _Fecha, _FechaInventario, _TipoAjuste, _SerieDoc, _FolioDoc, _FechaDoc, _IdMonedaDoc, _Comentarios, _Inventariado);
                Sql += ClassInvLoc.InsertAjusteDetalle(varalm, _DtArticulos);
            }
            else
            {
                varalm = _IdPreCompra.ToString();
                Sql += ClassInvLoc.UpdateAjustes(varalm, _IdProveedor, _IdSucursal, _IdTerminal,
                    _IdAlmacen, _IdEmpleado, _TipoAjuste, _SerieDoc, _FolioDoc, _FechaDoc, _IdMonedaDoc, _Comentarios);
                // Updates are sent with this extra statement for the inventory date and the
                // inventoried flag.
                Sql += ClassInv.UpdateAjusteInventario(_IdPreCompra, _FechaInventario, _Inventariado);

                Sql += ClassInvLoc.DeleteAjusteDetalle(varalm);
                Sql += ClassInvLoc.InsertAjusteDetalle(varalm, _DtArticulos);
            }

            string nombresp = "almajus" + _IdSucursal.ToString() + "t" + _IdTerminal.ToString();
            bool resp = ClassC.LlamarSp(nombresp, Sql, "nube");

            // An adjustment saved as inventoried reaches the stock (movement 18) as the warehouse
            // entries do: pending inventory rows, then the stock update.
            if (resp && _Inventariado == 1)
            {
                // The second batch reuses the same name but goes to "local" and is built from the
                // grouped rows.
                resp = ClassC.LlamarSp(nombresp, ClassArtLoc.InsertArticuloInventarioPendienteEnAlmacenesAjuste(_IdSucursal, _IdTerminal, _IdEmpleado, _IdAlmacen, _FechaInventario, _TipoAjuste, _DtArticulosGroup), "local");
                // The stock update runs only when the pending rows were accepted.
                if (resp) { ClassA.RestarExistenciasBase(); }
            }

            // resp holds the last call's result, so a failed inventory step leaves the flag false
            // even though the cloud batch was accepted.
            if (resp)
            {
                claseTemporalv.Seleccionado = true;
            }
        }
        #endregion

        #region DISEÑADOR
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoaderCompraPre));
            this.lblMensaje = new Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pbLoader = new PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMensaje
            // 
            this.lblMensaje.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblMensaje.Font = new Font("Consolas", 12F);
            this.lblMensaje.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblMensaje.Location = new Point(12, 274);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new Size(776, 17);
            this.lblMensaje.TabIndex = 20;
            this.lblMensaje.Text = "VERSATIL -";
            this.lblMensaje.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pbLoader
            // 
            this.pbLoader.Anchor = AnchorStyles.None;
            this.pbLoader.ErrorImage = null;
            this.pbLoader.Image = global::Versatil.Properties.Resources.loader200;
            this.pbLoader.InitialImage = null;
            this.pbLoader.Location = new Point(300, 50);
            this.pbLoader.Name = "pbLoader";
            this.pbLoader.Size = new Size(200, 200);
            this.pbLoader.TabIndex = 21;
            this.pbLoader.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 140;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // frmLoaderCompraPre
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(229, 239, 241);
            this.ClientSize = new Size(800, 300);
            this.ControlBox = false;
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.pbLoader);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoaderCompraPre";
            this.Opacity = 0.9D;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "VERSATIL";
            this.Load += new EventHandler(this.frmLoaderCompraPre_Load);
            this.Shown += new EventHandler(this.frmLoaderCompraPre_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
