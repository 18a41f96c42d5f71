/*
 * Shows a full-screen loader while a background worker writes the per-item limits and prices in
 * _DtArticulos to the cloud, then runs an automatic cloud import. The caller sets _DtArticulos and
 * _Mensaje before showing the form. Load sizes the form and places the label, and Shown starts the
 * spinner timer and the worker. GuardarArticulos sends one batch per found item and throws on the
 * first rejected batch. The outcome is reported only through claseTemporalv.Seleccionado, and the
 * form closes when the worker finishes, whether it succeeded or failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmLoaderCargarPrecioMayoreo : Form
    {
        /// <summary>
        /// Supplies the spinner characters (LoaderChars) and the decimal truncation used on limits
        /// and prices.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region PROPIEDADES 
        /// <summary>
        /// Read on the worker thread; needs columns art_codigo, art_limite1..4 and art_precio1..4,
        /// and a missing column or null table ends the run as a failure.
        /// </summary>
        public DataTable _DtArticulos { get; set; }
        /// <summary>
        /// Used as the window title and as the base text the spinner character is appended to.
        /// </summary>
        public string _Mensaje { get; set; }
        #endregion

        #region VARIABLES USUARIO 
        /// <summary>
        /// Branch and terminal ids taken from ClassO at the start of GuardarArticulos; they name
        /// each batch and feed ProtegerArticulos.
        /// </summary>
        int _idsuco = 0;

        int _idtero = 0;

        /// <summary>
        /// Spinner index; it starts at 0, so the first tick shows entry 1.
        /// </summary>
        int _posicion = 0;

        /// <summary>
        /// Filled in Inicializar before the timer starts, so the first tick never sees null.
        /// </summary>
        List<string> _loaderchars = null;
        #endregion



        /// <summary>
        /// ClassO is assigned by GuardarArticulos; the others are created with the form.
        /// </summary>
        claseMireDor ClassO = null;
        claseArticulosa ClassArt = new claseArticulosa();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        claseImportar ClassI = new claseImportar();
        claseConexion ClassC = new claseConexion();

        private System.ComponentModel.IContainer components = null;
        private Label lblMensaje;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private PictureBox pbLoader;
        private System.Windows.Forms.Timer timer1;


        #region INICIAR FORMULARIO
        public frmLoaderCargarPrecioMayoreo() => InitializeComponent();
        #endregion

        #region EVENTOS DEL FORMULARIO
        /// <summary>
        /// Label Y is half the working-area height plus 100; for a 1040-pixel-high area that is 520
        /// + 100 = 620.
        /// </summary>
        private void frmLoaderCargarPrecioMayoreo_Load(object sender, EventArgs e)
        {
            int Width = Screen.PrimaryScreen.WorkingArea.Width;
            int Height = Screen.PrimaryScreen.WorkingArea.Height;

            this.Width = Width;
            this.Height = Height;

            this.Text = _Mensaje;

            int posicionX = this.lblMensaje.Location.X;
            int posicionY = Convert.ToInt32(Height / 2) + 100;

            this.lblMensaje.Location = new Point(posicionX, posicionY);
            this.lblMensaje.Text = _Mensaje;
        }

        private void frmLoaderCargarPrecioMayoreo_Shown(object sender, EventArgs e) => Inicializar();

        /// <summary>
        /// Any exception from saving or importing is caught here, so the worker never reports an
        /// error and the flag is the only outcome. The import runs only when every item batch was
        /// accepted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                GuardarArticulos();

                ClassI.ImportarDatabasesAutomatico("NUBE", 0, true, true);

                claseTemporalv.Seleccionado = true;
            }
            catch (Exception)
            {
                claseTemporalv.Seleccionado = false;
            }
        }

        /// <summary>
        /// Closes on success and on failure alike; callers read claseTemporalv.Seleccionado.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) => this.Close();

        /// <summary>
        /// Index runs 1, 2, 3, 0, 1 …, so the list from LoaderChars must hold at least four
        /// entries.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            _posicion++;
            _posicion = _posicion == 4 ? 0 : _posicion;
            this.lblMensaje.Text = _Mensaje + " " + _loaderchars[_posicion];
        }
        #endregion

        #region METODOS DEL FORMULARIO  
        /// <summary>
        /// The flag is reset before the worker starts so a result left from an earlier run is not
        /// reported again.
        /// </summary>
        private void Inicializar()
        {
            _loaderchars = ClassAb.LoaderChars();

            claseTemporalv.Seleccionado = false;
            timer1.Enabled = true;
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Builds and sends one SQL batch per row whose code resolves to an item id.
        /// </summary>
        private void GuardarArticulos()
        {
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            foreach (DataRow row in _DtArticulos.Rows)
            {
                string Codigo = row["art_codigo"].ToString();
                // Limits are truncated to 3 decimals and prices to 2 before they go into the SQL.
                decimal Limite1 = ClassAb.DecTruncate(Convert.ToDecimal(row["art_limite1"]), 3);
                decimal Limite2 = ClassAb.DecTruncate(Convert.ToDecimal(row["art_limite2"]), 3);
                decimal Limite3 = ClassAb.DecTruncate(Convert.ToDecimal(row["art_limite3"]), 3);
                decimal Limite4 = ClassAb.DecTruncate(Convert.ToDecimal(row["art_limite4"]), 3);
                decimal Precio1 = ClassAb.DecTruncate(Convert.ToDecimal(row["art_precio1"]), 2);
                decimal Precio2 = ClassAb.DecTruncate(Convert.ToDecimal(row["art_precio2"]), 2);
                decimal Precio3 = ClassAb.DecTruncate(Convert.ToDecimal(row["art_precio3"]), 2);
                decimal Precio4 = ClassAb.DecTruncate(Convert.ToDecimal(row["art_precio4"]), 2);

                // Codes that do not resolve to an id above 0 are skipped without counting as a
                // failure.
                int IdArticulo = ClassArt.LeerIdArticuloPorCodigoSolo(Codigo);
                bool bandera = IdArticulo > 0;

                //VALIDAR SI NO EXISTE EL ARTICULO 
                if (!bandera)
                {
                    continue;
                }

                // Every row is written with price type 1.
                int tipoprecio = 1;

                // The branch id list is fetched again for each item.
                List<int> idsucursales = ClassSucLoc.ListaSucursalesTodas();
                StringBuilder SqlLocal = new StringBuilder();

                // In each branch's pair, the delete statement is placed ahead of the insert in the
                // batch.
                foreach (int idsucursal in idsucursales)
                {
                    SqlLocal.AppendLine(ClassArtLoc.DeletePrecioMayoreo(IdArticulo, idsucursal));
                    SqlLocal.AppendLine(ClassArtLoc.InsertPrecioMayoreoBase(IdArticulo, idsucursal, tipoprecio, Limite1, Limite2, Limite3, Limite4, Precio1, Precio2, Precio3, Precio4));
                }

                SqlLocal.AppendLine(ClassArt.ProtegerArticulos(_idsuco, _idtero, IdArticulo));


                // With branch 2 and terminal 5 the batch name is "artpremayoreos2t5".
                string strcod = "artpremayoreos" + _idsuco.ToString() + "t" + _idtero.ToString();
                // Each item is sent as its own batch, so an item that fails does not undo the
                // items already sent. A rejected batch stops the run and counts as failure.
                bool resp = ClassC.LlamarSp(strcod, SqlLocal.ToString(), "nube");
                if (!resp)
                {
                    // Caught in backgroundWorker1_DoWork, which then sets the flag to false and
                    // skips the import.
                    throw new Exception("No se guardaron los precios de mayoreo del articulo " + Codigo);
                }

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

        /// <summary>
        /// The label position set here is replaced in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoaderCargarPrecioMayoreo));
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
            this.lblMensaje.Font = new Font("Consolas", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.pbLoader.TabIndex = 22;
            this.pbLoader.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 140;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // frmLoaderCargarPrecioMayoreo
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
            this.Name = "frmLoaderCargarPrecioMayoreo";
            this.Opacity = 0.9D;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "VERSATIL";
            this.Load += new EventHandler(this.frmLoaderCargarPrecioMayoreo_Load);
            this.Shown += new EventHandler(this.frmLoaderCargarPrecioMayoreo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
