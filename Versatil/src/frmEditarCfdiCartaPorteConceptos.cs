/*
 * Loads one Carta Porte row through claseSpeculum when the form is shown, lets the user change it,
 * and writes it back when it is saved. The Shown handler and Guardar both branch on _QuienLLama,
 * so the caller sets it, and the matching _IdTemp, _IdMercancia or _CantidadArt, before showing
 * the form. claseTemporalv.Seleccionado is cleared on show and set true only after Guardar gets
 * past validation.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Edits one row of the Carta Porte being captured, as _QuienLLama says: "origen" (departure
    /// date and time), "destino" (arrival date and time and distance), "mercanciacp" (quantity and
    /// unit gross weight of a good; the weight of the line is their product) or "articulos" (the
    /// quantity of a transfer invoice line: claseTemporalv.Cantidad, with Seleccionado true).
    /// </summary>
    public partial class frmEditarCfdiCartaPorteConceptos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseAssortedv ClassAv = new claseAssortedv();
        claseSpeculum ClassS = new claseSpeculum();
        /// <summary>
        /// Quantities, weights and distances are formatted and parsed with this culture, so the
        /// text written on show and the text parsed in Guardar use the same separators.
        /// </summary>
        CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");

        public string _QuienLLama { get; set; } = string.Empty;
        public int _IdTemp { get; set; } = 0;
        public int _IdMercancia { get; set; } = 0;
        public int _IdArticulo { get; set; } = 0;
        public decimal _CantidadArt { get; set; } = 0;
        public string _Titulo { get; set; } = string.Empty;

        public frmEditarCfdiCartaPorteConceptos()
        {
            InitializeComponent();
        }

        private void frmEditarCfdiCartaPorteConceptos_Shown(object sender, EventArgs e)
        {
            // Cleared first, so closing with Escape or Salir leaves it false.
            claseTemporalv.Seleccionado = false;
            lblTitulo.Text = _Titulo;
            // Only origen and destino show the date panel; every other value, including articulos,
            // shows the quantity panel.
            bool fecha = _QuienLLama == "origen" || _QuienLLama == "destino";
            panFecha.Visible = fecha;
            txtDistancia.Enabled = _QuienLLama == "destino";
            panCantidad.Visible = !fecha;
            txtPeso.Enabled = _QuienLLama == "mercanciacp";

            DataTable dt;
            switch (_QuienLLama)
            {
                case "origen":
                    Text = "ORIGEN";
                    dt = ClassS.LeerConceptosPorteOrigen(_IdTemp);
                    // When no row comes back, the pickers and text boxes keep their designer
                    // defaults.
                    if (ClassAb.DatatableWhithRows(dt))
                    {
                        MostrarFecha(Convert.ToDateTime(dt.Rows[0]["cpo_fecha"]));
                    }
                    dtpFecha.Focus();
                    break;
                case "destino":
                    Text = "DESTINO";
                    dt = ClassS.LeerConceptosPorteDestino(_IdTemp);
                    if (ClassAb.DatatableWhithRows(dt))
                    {
                        MostrarFecha(Convert.ToDateTime(dt.Rows[0]["cpd_fecha"]));
                        txtDistancia.Text = Convert.ToDecimal(dt.Rows[0]["cpd_distancia"], mexico).ToString("0.00", mexico);
                    }
                    dtpFecha.Focus();
                    break;
                case "mercanciacp":
                    Text = "MERCANCIA";
                    dt = ClassS.LeerConceptosPorteMercancia(_IdMercancia);
                    if (ClassAb.DatatableWhithRows(dt))
                    {
                        // The format 0.###### drops trailing zeros, so 12.500000 shows as 12.5.
                        txtCantidad.Text = Convert.ToDecimal(dt.Rows[0]["cpm_cantidad"], mexico).ToString("0.######", mexico);
                        txtPeso.Text = Convert.ToDecimal(dt.Rows[0]["cpm_pesobruto"], mexico).ToString("0.######", mexico);
                    }
                    txtCantidad.Focus();
                    break;
                case "articulos":
                    Text = "CANTIDAD";
                    // Nothing is read from the database here; the quantity shown comes from the
                    // caller.
                    txtCantidad.Text = _CantidadArt.ToString("0.######", mexico);
                    txtCantidad.Focus();
                    break;
            }
        }

        private void frmEditarCfdiCartaPorteConceptos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MostrarFecha(DateTime fecha)
        {
            // The date picker gets only the date part and the time picker the full value; Guardar
            // joins them back together.
            dtpFecha.Value = fecha.Date;
            dtpHora.Value = fecha;
        }

        private bool LeerDecimal(TextBox txt, out decimal valor)
        {
            // Fails on text that is not a number in es-MX form and also on zero or negative
            // values, so every saved figure is positive. On failure it shows the alert and puts
            // focus back on the field.
            bool ok = decimal.TryParse(txt.Text.Trim(), NumberStyles.Number, mexico, out valor) && valor > 0;
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CARTA PORTE", "CAPTURAR UNA CANTIDAD MAYOR A CERO");
                txt.Focus();
            }
            return ok;
        }

        private void Guardar()
        {
            // The date part of one picker plus the time of day of the other; for example, any day
            // with 14:30:00 gives that day at 14:30.
            DateTime fecha = dtpFecha.Value.Date + dtpHora.Value.TimeOfDay;
            decimal cantidad, peso, distancia;
            switch (_QuienLLama)
            {
                case "origen":
                    ClassS.UpdateConceptosPorteOrigen(_IdTemp, fecha);
                    break;
                case "destino":
                    if (!LeerDecimal(txtDistancia, out distancia)) { return; }
                    ClassS.UpdateConceptosPorteDestino(_IdTemp, fecha, distancia);
                    break;
                case "mercanciacp":
                    // The check short-circuits: if cantidad fails, peso is not read, so only one
                    // alert appears.
                    if (!LeerDecimal(txtCantidad, out cantidad) || !LeerDecimal(txtPeso, out peso)) { return; }
                    // Line weight is cantidad times unit weight, rounded to 3 decimals: 4 ×
                    // 1.23456 = 4.93824, saved as 4.938.
                    ClassS.UpdateConceptosPorteMercancia(_IdMercancia, cantidad, peso, Math.Round(cantidad * peso, 3));
                    break;
                case "articulos":
                    if (!LeerDecimal(txtCantidad, out cantidad)) { return; }
                    // Handed back as text, formatted with the es-MX culture.
                    claseTemporalv.Cantidad = cantidad.ToString(mexico);
                    break;
            }
            // Any early return above skips this line, so Seleccionado stays false.
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
