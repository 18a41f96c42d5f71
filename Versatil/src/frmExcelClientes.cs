/*
 * Lets the user pick an .xlsx file and hand its path to one of two loader dialogs, one for clients
 * and one for maquila clients. F1 to F3 and Esc do the same as the four buttons. Both loads follow
 * the same steps: a path must already be chosen and the cloud check must pass, then the loader
 * opens modally. The result comes back only through the shared claseTemporalv.Seleccionado, which
 * MostrarResultado reads after the loader closes.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Importa clientes desde un libro de Excel: clientes (frmLoaderCargarVersatilCtes) o
    /// clientes de maquila (frmLoaderCargarVersatilCteMaquilas). Cada cargador lee el libro.
    /// </summary>
    public partial class frmExcelClientes : Form
    {
        #region Variables
        /// <summary>
        /// ValidarExcel checks only that this is non-empty. The loaders receive the path exactly as
        /// it was picked.
        /// </summary>
        private string _RutaExcel = string.Empty;
        #endregion
        #region Clases Referenciadas
        private claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Used only for the cloud status check in ValidarExcel.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmExcelClientes()
        {
            InitializeComponent();
        }

        #region Eventos
        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever button has focus.
        /// </summary>
        private void frmExcelClientes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    SeleccionarExcel();
                    break;
                case Keys.F2:
                    CargarClientes();
                    break;
                case Keys.F3:
                    CargarMaquilas();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnArchivo_Click(object sender, EventArgs e)
        {
            SeleccionarExcel();
        }

        private void btnClientes_Click(object sender, EventArgs e)
        {
            CargarClientes();
        }

        private void btnMaquilas_Click(object sender, EventArgs e)
        {
            CargarMaquilas();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void SeleccionarExcel()
        {
            using (OpenFileDialog f = new OpenFileDialog())
            {
                f.Filter = "Excel (*.xlsx)|*.xlsx";
                // A cancelled dialog returns before the field is written, so the earlier path and
                // the text box stay as they were.
                if (f.ShowDialog() != DialogResult.OK) { return; }
                _RutaExcel = f.FileName;
            }
            // The read-only box only displays the path. The loads read _RutaExcel.
            txtArchivo.Text = _RutaExcel;
        }

        private bool ValidarExcel()
        {
            if (_RutaExcel.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "EXCEL", "SELECCIONAR ARCHIVO");
                return false;
            }
            // The result is stored in the shared claseTemporalv.NubeActualizada and also returned.
            // A false result stops the load without any alert from this method.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            return claseTemporalv.NubeActualizada;
        }

        private void CargarClientes()
        {
            if (!ValidarExcel()) { return; }
            using (frmLoaderCargarVersatilCtes f = new frmLoaderCargarVersatilCtes())
            {
                // The two loaders take the same data under different property names: _RutaExcel
                // and _Mensaje here, RutaExcel and Mensaje for maquilas.
                f._RutaExcel = _RutaExcel;
                f._Mensaje = "CARGANDO CLIENTES";
                f.ShowDialog();
            }
            MostrarResultado();
        }

        private void CargarMaquilas()
        {
            if (!ValidarExcel()) { return; }
            using (frmLoaderCargarVersatilCteMaquilas f = new frmLoaderCargarVersatilCteMaquilas())
            {
                f.RutaExcel = _RutaExcel;
                f.Mensaje = "CARGANDO CLIENTES";
                f.ShowDialog();
            }
            MostrarResultado();
        }

        private void MostrarResultado()
        {
            // The message depends only on claseTemporalv.Seleccionado, as the loader dialog left
            // it.
            if (claseTemporalv.Seleccionado)
            {
                ClassAv.Alerta(TipoAlerta.Correcto, "EXCEL", "CLIENTES CARGADOS");
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "EXCEL", "CLIENTES NO CARGADOS");
            }
        }
        #endregion
    }
}
