/*
 * Edits one line of a print format for the window named in Ventana and returns the chosen text,
 * font, style, units and three "apply to all" checks. When shown, it fills the three combos from
 * ClassDt. It then either preloads the caller's values or sets defaults, and locks the text for
 * body lines. Aceptar requires all three combos to have a value. It then casts Owner to the form
 * type that matches Ventana, writes the results into that form's properties, sets its selected
 * flag and closes. Closing by Escape or Salir writes nothing to the owner.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Edita un renglon de un formato de impresion (encabezado, cuerpo o pie) para los formatos
    /// de recibos, precuentas, comandas y facturacion: texto, letra, estilo y unidades, y si la
    /// letra, el estilo o las unidades se aplican a todos los renglones de la seccion. El
    /// resultado se deja en la ventana duena segun Ventana; en un renglon del cuerpo el texto y
    /// el area no se editan.
    /// </summary>
    public partial class frmEditarFormatoTickets : Form
    {
        /// <summary>
        /// Supplies the data sources for the font, style and unit combos.
        /// </summary>
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Duena: "recibos", "precuentas", "comandas" o "facturacion".
        /// </summary>
        public string Ventana { get; set; } = string.Empty;
        public string Texto { get; set; } = string.Empty;
        public string Letra { get; set; } = string.Empty;
        /// <summary>
        /// Compared against uni_id, not the displayed unit name, because cbUnidades uses uni_id as
        /// its value member.
        /// </summary>
        public string Unidades { get; set; } = string.Empty;
        public string Estilo { get; set; } = string.Empty;
        /// <summary>
        /// Shown in lblArea only for body lines.
        /// </summary>
        public string Areaa { get; set; } = string.Empty;
        /// <summary>
        /// True preloads Texto, Letra, Estilo and Unidades and retitles the form. False selects
        /// Arial, Regular and Point.
        /// </summary>
        public bool Modificar { get; set; }
        /// <summary>
        /// True makes the text read-only, shows the area label and starts focus on the font combo.
        /// </summary>
        public bool Cuerpo { get; set; }

        public frmEditarFormatoTickets()
        {
            InitializeComponent();
        }

        private void frmEditarFormatoTickets_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Page Down accepts, since KeyPreview lets the form see keys before the focused
                // control.
                case Keys.Next:
                    Aceptar();
                    break;
            }
        }

        private void frmEditarFormatoTickets_Shown(object sender, EventArgs e)
        {
            // Font and style use their name as both display text and value, so Letra and Estilo
            // must hold names exactly as listed.
            cbLetra.DisplayMember = "dt_nombre";
            cbLetra.ValueMember = "dt_nombre";
            cbLetra.DataSource = ClassDt.Fontsv();
            cbEstilo.DisplayMember = "est_nombre";
            cbEstilo.ValueMember = "est_nombre";
            cbEstilo.DataSource = ClassDt.FontsStylev();
            cbUnidades.DisplayMember = "uni_nombre";
            cbUnidades.ValueMember = "uni_id";
            cbUnidades.DataSource = ClassDt.FontsUnitsv();
            if (Modificar)
            {
                Text = "MODIFICAR RENGLON";
                txtTexto.Text = Texto;
                cbLetra.SelectedValue = Letra;
                cbEstilo.SelectedValue = Estilo;
                cbUnidades.SelectedValue = Unidades;
            }
            else
            {
                // These defaults must exist in the bound lists. Any combo left without a value
                // later blocks Aceptar.
                cbLetra.SelectedValue = "Arial";
                cbEstilo.SelectedValue = "Regular";
                cbUnidades.SelectedValue = "Point";
            }
            // Los renglones del cuerpo son areas fijas: solo se cambia su letra.
            lblArea.Text = Areaa;
            lblArea.Visible = Cuerpo;
            txtTexto.ReadOnly = Cuerpo;
            if (Cuerpo) { cbLetra.Focus(); } else { txtTexto.Focus(); }
        }

        private void toolAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtTexto_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter also accepts from a read-only body line, and the text is passed on untrimmed.
            if (e.KeyCode == Keys.Return) { Aceptar(); }
        }

        private void Aceptar()
        {
            // Checked before ToString so an empty selection gives a warning instead of a null
            // dereference.
            if (cbLetra.SelectedValue == null || cbEstilo.SelectedValue == null || cbUnidades.SelectedValue == null)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "FORMATO", "SELECCIONAR LETRA, ESTILO Y UNIDADES");
                return;
            }
            string texto = txtTexto.Text;
            string letra = cbLetra.SelectedValue.ToString();
            string estilo = cbEstilo.SelectedValue.ToString();
            string unidades = cbUnidades.SelectedValue.ToString();
            switch (Ventana)
            {
                case "recibos":
                    frmFormatoTickets recibos = (frmFormatoTickets)Owner;
                    recibos.Texto = texto; recibos.Letra = letra; recibos.Estilo = estilo; recibos.Unidades = unidades;
                    recibos.LetraTodo = chkLetraTodo.Checked; recibos.EstiloTodo = chkEstiloTodo.Checked; recibos.UnidadesTodo = chkUnidadesTodo.Checked;
                    // The selected flag is the owner's sign that the user accepted. Without it,
                    // the owner receives no signal that the returned values came from an accept.
                    recibos.Seleccionado = true;
                    break;
                case "precuentas":
                    frmFormatoPrecuenta precuentas = (frmFormatoPrecuenta)Owner;
                    precuentas.Texto = texto; precuentas.Letra = letra; precuentas.Estilo = estilo; precuentas.Unidades = unidades;
                    precuentas.LetraTodo = chkLetraTodo.Checked; precuentas.EstiloTodo = chkEstiloTodo.Checked; precuentas.UnidadesTodo = chkUnidadesTodo.Checked;
                    precuentas.Seleccionado = true;
                    break;
                case "comandas":
                    frmFormatoComandas comandas = (frmFormatoComandas)Owner;
                    // The comandas form exposes the same values through underscore-prefixed
                    // members.
                    comandas._Texto = texto; comandas._Letra = letra; comandas._Estilo = estilo; comandas._Unidades = unidades;
                    comandas._LetraTodo = chkLetraTodo.Checked; comandas._EstiloTodo = chkEstiloTodo.Checked; comandas._UnidadesTodo = chkUnidadesTodo.Checked;
                    comandas._Seleccionado = true;
                    break;
                case "facturacion":
                    frmFormatoFacturacion facturacion = (frmFormatoFacturacion)Owner;
                    facturacion.Texto = texto; facturacion.Letra = letra; facturacion.Estilo = estilo; facturacion.Unidades = unidades;
                    facturacion.LetraTodo = chkLetraTodo.Checked; facturacion.EstiloTodo = chkEstiloTodo.Checked; facturacion.UnidadesTodo = chkUnidadesTodo.Checked;
                    facturacion.Seleccionado = true;
                    break;
            }
            // An unmatched Ventana skips every case, so the form closes without writing anything
            // to the owner.
            Close();
        }
    }
}
