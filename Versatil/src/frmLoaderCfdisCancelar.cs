using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Wait form that cancels one CFDI through the stamping account of the chosen serie
    /// (claseProdCancelacion) while a spinner turns. The outcome is left in
    /// claseTemporalv.Seleccionado: true only when the cancellation was completed and stored.
    /// </summary>
    public partial class frmLoaderCfdisCancelar : Form
    {
        private int _posicion = -1;
        private List<string> list = new List<string> { "-", @"\", "|", "/" };
        claseAssortedv ClassAv = new claseAssortedv();

        #region PROPIEDADES
        public int IdLocal { get; set; } = 0;
        public int IdSucursal { get; set; } = 0;
        public int IdTerminal { get; set; } = 0;
        public DataTable DtCfdi { get; set; } = new DataTable();
        public int IdFolios { get; set; } = 0;
        public string UuidSustitucion { get; set; } = string.Empty;
        public int IdMotivoCancelacion { get; set; } = 0;
        public string ComentariosCancelacion { get; set; } = string.Empty;
        /// <summary>
        /// Whether the caller's list showed the local copy of the document.
        /// </summary>
        public bool Localh { get; set; } = false;
        /// <summary>
        /// factura, facturaglobal, notacredito, pago or traslado.
        /// </summary>
        public string TipoDoc { get; set; } = string.Empty;
        public string Mensaje { get; set; } = string.Empty;
        #endregion

        public frmLoaderCfdisCancelar()
        {
            InitializeComponent();
        }

        private void frmLoaderCfdisCancelar_Load(object sender, EventArgs e)
        {
            Text = Mensaje;
            lblMensaje.Text = Mensaje;
        }

        private void frmLoaderCfdisCancelar_Shown(object sender, EventArgs e)
        {
            claseTemporalv.Seleccionado = false;
            timer1.Enabled = true;
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = Cancelar();
        }

        /// <summary>
        /// Runs the cancellation; a failure is shown and counts as not cancelled.
        /// </summary>
        private bool Cancelar()
        {
            bool cancelado = false;
            try
            {
                claseProdCancelacion ClassProdCan = new claseProdCancelacion();
                cancelado = ClassProdCan.CancelarCfdi(IdLocal, IdSucursal, IdTerminal, TipoDoc, IdMotivoCancelacion,
                    ComentariosCancelacion, IdFolios, UuidSustitucion, DtCfdi);
            }
            catch (Exception ex)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CANCELACION", ex.Message);
            }
            claseTemporalv.Seleccionado = cancelado;
            return cancelado;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            timer1.Stop();
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            _posicion++;
            _posicion = _posicion == 4 ? 0 : _posicion;
            lblMensaje.Text = Mensaje + " " + list[_posicion];
        }
    }
}
