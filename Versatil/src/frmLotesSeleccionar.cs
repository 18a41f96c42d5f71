/*
 * Lets the user pick a lot of an article for a sale line and confirms the choice back to the
 * owning window. Before showing the form, the caller fills _dtLotes and _Cantidad and sets
 * _Ventana and Owner. On Shown, Inicializar copies each lot into the grid. Enter, double click,
 * the button or PageDown all go through SeleccionarLote, which accepts the selected row only if
 * its stock covers _Cantidad.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Lotes con existencia de un articulo en el almacen de la venta (_dtLotes, ordenados por
    /// caducidad). Elegir un lote que cubra _Cantidad responde a la ventana duena (_Ventana) con
    /// su _Respuesta en true.
    /// </summary>
    public partial class frmLotesSeleccionar : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private CultureInfo mexico = new CultureInfo("es-MX");
        private claseAssortedv ClassAv = new claseAssortedv();

        public string _Ventana { get; set; } = string.Empty;
        public int _IdTemp { get; set; }
        public int _IdArticulo { get; set; }
        public int _IdAlmacen { get; set; }
        public decimal _Cantidad { get; set; }
        public DataTable _dtLotes { get; set; }

        public frmLotesSeleccionar()
        {
            InitializeComponent();
        }

        private void frmLotesSeleccionar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    SeleccionarLote();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmLotesSeleccionar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarLote();
        }

        private void dgvLotes_DoubleClick(object sender, EventArgs e)
        {
            SeleccionarLote();
        }

        private void dgvLotes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key stops the grid from also moving its selection down a row
                // before the lot is read.
                e.SuppressKeyPress = true;
                SeleccionarLote();
            }
        }

        private void Inicializar()
        {
            // With es-MX, 1234.5 is shown as "1,234.5" and 3 as "3"; the same format is used for
            // each lot's stock.
            lblCantidad.Text = "CANTIDAD: " + _Cantidad.ToString("###,##0.###", mexico);
            // The grid is cleared first, so an empty or null table leaves an empty grid.
            dgvLotes.Rows.Clear();
            if (ClassAb.DatatableWhithRows(_dtLotes))
            {
                foreach (DataRow row in _dtLotes.Rows)
                {
                    decimal existencia = Convert.ToDecimal(row["ael_existencia"]);
                    string caducado;
                    // Status code 1 shows POR CADUCAR, 2 shows CADUCADO, and any other value, 0
                    // included, shows VIGENTE.
                    switch (Convert.ToInt32(row["alot_caducado"]))
                    {
                        case 1: caducado = "POR CADUCAR"; break;
                        case 2: caducado = "CADUCADO"; break;
                        default: caducado = "VIGENTE"; break;
                    }
                    // Stock is added twice: once as es-MX text for display and once as the raw
                    // decimal, so SeleccionarLote can compare the number without parsing the
                    // formatted text.
                    dgvLotes.Rows.Add(row["alot_folio"].ToString(),
                                      Convert.ToDateTime(row["alot_caducidad"]).ToString("dd/MM/yyyy"),
                                      caducado,
                                      existencia.ToString("###,##0.###", mexico),
                                      existencia,
                                      Convert.ToInt32(row["alot_id"]));
                }
            }
            // Focus goes to the grid so Enter and PageDown work on the first row without a click.
            dgvLotes.Focus();
        }

        private void SeleccionarLote()
        {
            if (!ClassAb.GridWhithRowsSel(dgvLotes, 0)) { return; }
            int renglon = dgvLotes.SelectedRows[0].Index;
            decimal existencia = Convert.ToDecimal(dgvLotes.Rows[renglon].Cells["dgvcExistenciaSF"].Value);
            // The check is strictly less than, so stock equal to _Cantidad is accepted; for
            // example, with _Cantidad 5, stock 5 passes and 4.5 is rejected with the window left
            // open.
            if (existencia < _Cantidad)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "LOTES", "EXISTENCIA INSUFICIENTE EN LOTE");
                return;
            }
            switch (_Ventana)
            {
                case "frmEditarCotizaciones":
                    // If Owner is not a frmEditarCotizaciones, or _Ventana has any other value,
                    // nothing is flagged, but the window still closes.
                    frmEditarCotizaciones f = Owner as frmEditarCotizaciones;
                    if (f != null) { f._Respuesta = true; }
                    break;
            }
            Close();
        }
    }
}
