using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Elige el almacen de origen y el de destino de un renglon de salida rapida. Devuelve
    /// "origen|destino" en claseTemporalv.Teclado[0] con claseTemporalv.Seleccionado.
    /// </summary>
    public partial class frmSeleccionarAlmacenes : Form
    {
        #region Propiedades
        public string Codigo { get; set; } = string.Empty;
        public string Articulo { get; set; } = string.Empty;
        public int IdAlmacenOr { get; set; } = 0;
        public int IdAlmacenDest { get; set; } = 0;
        #endregion
        #region Clases Referenciadas
        claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();
        #endregion

        public frmSeleccionarAlmacenes()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmSeleccionarAlmacenes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmSeleccionarAlmacenes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    Seleccionar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            Seleccionar();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            claseTemporalv.Seleccionado = false;
            lblArticulo.Text = Codigo + " | " + Articulo;
            // Each combo gets its own table so that moving one does not move the other.
            cbOrigen.DisplayMember = "alm_nombre";
            cbOrigen.ValueMember = "alm_id";
            cbOrigen.DataSource = ClassAlmLoc.ListaAlmacenes();
            cbDestino.DisplayMember = "alm_nombre";
            cbDestino.ValueMember = "alm_id";
            cbDestino.DataSource = ClassAlmLoc.ListaAlmacenes();
            cbOrigen.SelectedValue = IdAlmacenOr;
            cbDestino.SelectedValue = IdAlmacenDest;
            cbOrigen.Focus();
        }

        private void Seleccionar()
        {
            if (cbOrigen.SelectedValue == null || cbDestino.SelectedValue == null) { return; }
            int idorigen = Convert.ToInt32(cbOrigen.SelectedValue);
            int iddestino = Convert.ToInt32(cbDestino.SelectedValue);
            claseTemporalv.Teclado = new string[] { idorigen.ToString() + "|" + iddestino.ToString() };
            claseTemporalv.Seleccionado = true;
            Close();
        }
        #endregion
    }
}
