using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VersatilChecadorDp5300
{
    /// <summary>
    /// Loader shown while the cloud import of InfoPorImportar runs on a worker; it closes itself
    /// when the import ends.
    /// </summary>
    public partial class frmLoaderImportandoDB : Form
    {
        public string InfoPorImportar { get; set; } = string.Empty;
        public bool ImportarExpress { get; set; }

        public frmLoaderImportandoDB()
        {
            InitializeComponent();
        }

        private void frmLoaderImportandoDB_Shown(object sender, EventArgs e)
        {
            lblMensaje.Text = "IMPORTANDO " + InfoPorImportar;
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (ImportarExpress) { new claseImportar().ImportarDatabasesAutomaticoExpress(InfoPorImportar, true); }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Close();
        }
    }
}
