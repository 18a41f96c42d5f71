using System;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Cambia, para un renglón de documento, la unidad de compra, el contenido y la unidad de
    /// venta del artículo. Devuelve "idumc|contenido|idumv" en claseTemporalv.Teclado[0] con
    /// claseTemporalv.Seleccionado en true.
    /// </summary>
    public partial class frmSeleccionarUms : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public string Codigo { get; set; } = string.Empty;
        public string Articulo { get; set; } = string.Empty;
        public int IdUmc { get; set; } = 0;
        public decimal Contenido { get; set; } = 1;
        public int IdUmv { get; set; } = 0;
        CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        #endregion
        #region Clases Referenciadas
        private claseCatUmLocal ClassUmLoc = new claseCatUmLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        #endregion

        public frmSeleccionarUms()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmSeleccionarUms_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmSeleccionarUms_KeyDown(object sender, KeyEventArgs e)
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

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Seleccionar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtContenido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Seleccionar();
            }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            claseTemporalv.Seleccionado = false;
            lblCodigo.Text = Codigo;
            lblArticulo.Text = Articulo;

            cbUmCompra.DisplayMember = "um_descripcion";
            cbUmCompra.ValueMember = "um_id";
            cbUmCompra.DataSource = ClassUmLoc.LeerUnidadesFormateadas();
            cbUmVenta.DisplayMember = "um_descripcion";
            cbUmVenta.ValueMember = "um_id";
            cbUmVenta.DataSource = ClassUmLoc.LeerUnidadesFormateadas();

            // LeerUnidadesFormateadas keeps the ids as text.
            cbUmCompra.SelectedValue = IdUmc.ToString();
            cbUmVenta.SelectedValue = IdUmv.ToString();
            txtContenido.Text = ClassAb.DecimalToStr(Contenido, 3);
            txtContenido.Focus();
            txtContenido.SelectAll();
        }

        private void Seleccionar()
        {
            decimal contenido;
            bool valido = decimal.TryParse(txtContenido.Text.Trim(), NumberStyles.Number, mexico, out contenido) && contenido > 0;
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "UNIDADES DE MEDIDA", "INGRESAR CONTENIDO");
                txtContenido.Focus();
                return;
            }
            if (cbUmCompra.SelectedValue == null || cbUmVenta.SelectedValue == null)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "UNIDADES DE MEDIDA", "SELECCIONAR UNIDADES");
                return;
            }
            claseTemporalv.Teclado = new string[1];
            claseTemporalv.Teclado[0] = cbUmCompra.SelectedValue + "|" + contenido.ToString(mexico) + "|" + cbUmVenta.SelectedValue;
            claseTemporalv.Seleccionado = true;
            Close();
        }
        #endregion
    }
}
