/*
 * Shows a full-screen wait screen with a spinning text indicator while a background worker stamps
 * one CFDI document and uploads the results, closing when the work ends. The caller sets _TipoDoc,
 * _IdFolios and the other properties before showing the form. The folio's Pac picks the provider,
 * and _TipoDoc picks which stamping class runs and with which inputs. Only "PRODIGIA" is handled,
 * so any other Pac or document type does nothing and the form just closes. Results are exchanged
 * through claseTemporalv, whose flags are cleared at the start of each run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmLoaderCfdis : Form
    {
        /// <summary>
        /// Starts at -1 so the first tick shows the first frame of list.
        /// </summary>
        private int _posicion = -1;
        private List<string> list = new List<string> { "-", @"\", "|", "/" };
        claseImportar ClassI = new claseImportar();
        claseAssortedv ClassAv = new claseAssortedv();
        #region PROPIEDADES
        public string _TipoDoc { get; set; } = string.Empty;
        public string _Instruccion { get; set; } = string.Empty;
        public int _IdFolios { get; set; } = 0;
        public int _FgIdLocal { get; set; } = 0;
        public int _FgIdSucursal { get; set; } = 0;
        public int _FgIdTerminal { get; set; } = 0;
        public string _FgSerie { get; set; } = string.Empty;
        public string _FgFolio { get; set; } = string.Empty;
        public string _FgUuid { get; set; } = string.Empty;
        public List<string> TicketsFacturados { get; set; } = new List<string>();
        public bool _IncluirCartaPorte { get; set; } = false;
        public bool _IncluirComercioExterior { get; set; } = false;
        public DataTable DtTicketsSeleccionados { get; set; } = new DataTable();
        public string Mensaje { get; set; } = string.Empty;
        #endregion

        public frmLoaderCfdis()
        {
            InitializeComponent();
        }

        #region LOAD
        /// <summary>
        /// After stretching the form to the working area, the message is placed 220 px below the
        /// loader's top, which is 20 px under the 200-px image.
        /// </summary>
        private void frmLoaderCfdis_Load(object sender, EventArgs e)
        {
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            Height = Screen.PrimaryScreen.WorkingArea.Height;
            Text = Mensaje;
            int x = lblMensaje.Location.X;
            int y = pbLoader.Location.Y + 220;
            lblMensaje.Location = new Point(x, y);
            lblMensaje.Text = Mensaje;
        }
        /// <summary>
        /// Starting on Shown lets the wait screen paint before the worker runs.
        /// </summary>
        private void frmLoaderCfdis_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        #endregion

        #region METODOS E INICIALIZAR
        /// <summary>
        /// Runs on a worker thread. The folio object is created outside the try, so an exception
        /// from its constructor skips the catch and reaches the worker's completed event instead,
        /// which still closes the form.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            claseTemporalv.CFDIGenerado = false;
            claseTemporalv.CodigoConfirmacion = string.Empty;
            claseTemporalv.RespuestaAlerta = string.Empty;
            claseCfdiFoliosPorSuc ClassCfdiFol = new claseCfdiFoliosPorSuc(_IdFolios);
            try
            {
                switch (ClassCfdiFol.Pac)
                {
                    case "PRODIGIA":
                        switch (_TipoDoc)
                        {
                            // Invoice and global invoice upload sales before CFDIs, while the
                            // other types only upload CFDIs; an upload runs only if Timbrar
                            // returned without throwing.
                            case "factura":
                                claseProdFactura ClassProdFac = new claseProdFactura();
                                ClassProdFac.Timbrar(_Instruccion, _IdFolios, TicketsFacturados,
                                    _IncluirCartaPorte, _IncluirComercioExterior);
                                ClassI.ImportarDatabasesAutomatico("SUBIR VENTAS", 0, true, false);
                                ClassI.ImportarDatabasesAutomatico("SUBIR CFDIS", 0, true, false);
                                break;
                            case "facturaglobal":
                                claseProdFacturaGlobal ClassProdFacGlo = new claseProdFacturaGlobal();
                                ClassProdFacGlo.Timbrar(DtTicketsSeleccionados, _IdFolios);
                                ClassI.ImportarDatabasesAutomatico("SUBIR VENTAS", 0, true, false);
                                ClassI.ImportarDatabasesAutomatico("SUBIR CFDIS", 0, true, false);
                                break;
                            case "notacredito":
                                claseProdNotaCredito ClassProdNotCre = new claseProdNotaCredito();
                                ClassProdNotCre.Timbrar(_IdFolios);
                                ClassI.ImportarDatabasesAutomatico("SUBIR CFDIS", 0, true, false);
                                break;
                            case "notacreditoglobal":
                                claseProdNotaCreditoGlobal ClassProdNotCreGlo = new claseProdNotaCreditoGlobal();
                                ClassProdNotCreGlo.Timbrar(_IdFolios, _FgIdLocal, _FgIdSucursal,
                                    _FgIdTerminal, _FgSerie, _FgFolio, _FgUuid, DtTicketsSeleccionados);
                                ClassI.ImportarDatabasesAutomatico("SUBIR CFDIS", 0, true, false);
                                break;
                            case "complementopago":
                                claseProdComplementoPago ClassProdComPag = new claseProdComplementoPago();
                                ClassProdComPag.Timbrar(_IdFolios);
                                ClassI.ImportarDatabasesAutomatico("SUBIR CFDIS", 0, true, false);
                                break;
                            case "traslado":
                                claseProdFacturaTraslado ClassProdFacTra = new claseProdFacturaTraslado();
                                ClassProdFacTra.Timbrar(_IdFolios);
                                ClassI.ImportarDatabasesAutomatico("SUBIR CFDIS", 0, true, false);
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // On any stamping or upload failure the user is alerted with the message, the
                // generated flag is forced false and the folio record is rewritten with 0 and the
                // fixed date string.
                ClassAv.Alerta(TipoAlerta.Error, "DOCUMENTO", ex.Message);
                claseTemporalv.CFDIGenerado = false;
                string FechayHora = "0|0|1900-01-01 00:00:00";
                ClassCfdiFol.UpdateCfdiFolios(_IdFolios, 0, FechayHora);
            }
        }
        /// <summary>
        /// Runs on the UI thread once DoWork ends, successful or not, so the form always closes.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Cycles through the four frames every 140 ms, e.g. position 3 advances to 4 and wraps to
        /// 0, so the message ends with -, \, | and / in turn.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            _posicion++;
            _posicion = _posicion == 4 ? 0 : _posicion;
            lblMensaje.Text = Mensaje + " " + list[_posicion];
        }
        /// <summary>
        /// The timer is started before the worker so the indicator moves for the whole run; it is
        /// not stopped here and is disposed with the form's components when the form closes.
        /// </summary>
        private void Inicializar()
        {
            timer1.Enabled = true;
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
        }
        #endregion

        #region DISEÑO
        private System.ComponentModel.IContainer components = null;
        private Label lblMensaje;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private PictureBox pbLoader;
        private Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoaderCfdis));
            this.lblMensaje = new Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pbLoader = new PictureBox();
            this.timer1 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)this.pbLoader).BeginInit();
            this.SuspendLayout();
            // lblMensaje
            this.lblMensaje.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblMensaje.Font = new Font("Consolas", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMensaje.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblMensaje.Location = new Point(12, 274);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new Size(776, 17);
            this.lblMensaje.TabIndex = 20;
            this.lblMensaje.Text = "VERSATIL -";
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
            // timer1
            this.timer1.Interval = 140;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // frmLoaderCfdis
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(229, 239, 241);
            this.ClientSize = new Size(800, 300);
            this.ControlBox = false;
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.pbLoader);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoaderCfdis";
            this.Opacity = 0.9D;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "VERSATIL";
            this.Load += new EventHandler(this.frmLoaderCfdis_Load);
            this.Shown += new EventHandler(this.frmLoaderCfdis_Shown);
            ((System.ComponentModel.ISupportInitialize)this.pbLoader).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
