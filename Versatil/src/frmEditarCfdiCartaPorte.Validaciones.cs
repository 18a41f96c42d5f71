/*
 * Validates the carta porte editing form and fills its goods grid from chosen invoices.
 * SeleccionarFactura opens an invoice picker and reads each chosen invoice's detail lines, from
 * ClassCfdiFactLoc or ClassCfdiFact depending on the branch. For each line it inserts a goods
 * record whose weight comes from article data, then refreshes the grid once. ValidarTodo runs the
 * single-grid checks in a fixed order and stops at the first failure, which shows its own alert.
 * The SeleccionarRenglon overloads scroll to and select a goods row and silently ignore any
 * exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCfdiCartaPorte : Form
    {
        #region CODIGO

        /// <summary>
        /// Scrolls the given row to the top of the view, then selects it; an invalid index throws
        /// inside the try and is ignored by the empty catch.
        /// </summary>
        private void SeleccionarRenglon(int renglon)
        {
            try
            {
                dgvMercancias.FirstDisplayedScrollingRowIndex = renglon;
                dgvMercancias.Rows[renglon].Selected = true;
            }
            catch (Exception) { }
        }
        private void SeleccionarRenglon()
        {
            try
            {
                // Targets the last row; with an empty grid this is -1, which throws and is
                // ignored.
                int renglon = dgvMercancias.RowCount - 1;
                dgvMercancias.FirstDisplayedScrollingRowIndex = renglon;
                dgvMercancias.Rows[renglon].Selected = true;
            }
            catch (Exception) { }
        }
        private void SeleccionarFactura()
        {
            // The invoice picker is offered only while the invoices panel is visible.
            bool valido = panFacturas.Visible;
            if (valido == false)
                return;

            using (frmCfdisFacturasTraslado f = new frmCfdisFacturasTraslado())
            {
                f._Seleccionar = true;
                f.ShowDialog();
            }

            // The selection result is read from claseTemporalv after the dialog closes; if it is
            // not flagged as selected, no goods are added.
            valido = claseTemporalv.Seleccionado;
            if (valido == false)
                return;

            foreach (string v in claseTemporalv.ListaIdsFacturas)
            {
                // Each entry is pipe-separated as invoice id, idmat and branch id, e.g. "15|2|7"
                // gives id 15, idmat 2, idsuc 7.
                char[] d = { '|' };
                string[] x = v.Split(d);
                int id = Convert.ToInt32(x[0]);
                int idmat = Convert.ToInt32(x[1]);
                int idsuc = Convert.ToInt32(x[2]);

                DataTable dt = new DataTable();
                // When the invoice's branch equals ClassO.IdTerminal, the detail is read by id
                // alone; otherwise all three keys are passed.
                bool local = ClassO.IdTerminal == idsuc;
                if (local == true)
                {
                    dt = ClassCfdiFactLoc.LeerCfdiDetalle(id);
                }
                else
                {
                    dt = ClassCfdiFact.LeerCfdiDetalle(id, idmat, idsuc);
                }

                // Invoices whose detail table has no rows are skipped.
                valido = ClassAb.DatatableWhithRows(dt);
                if (valido == false)
                    continue;

                foreach (DataRow r in dt.Rows)
                {
                    // Each detail line gets a new goods id from ClassS before it is inserted.
                    int mer = ClassS.LeerSiguienteIdMercancia();
                    int idart = Convert.ToInt32(r["det_idarticulo"]);
                    // The quantity is parsed with the mexico format provider.
                    decimal canart = Convert.ToDecimal(r["det_cantidad"], mexico);
                    ClassArtLoc = new claseArticulosaLocal(idart, ClassO.IdSucursal, 1);
                    // Weight is quantity times the article's kg per unit, rounded to two decimals
                    // with banker's rounding, e.g. 3 × 1.255 = 3.765 → 3.76.
                    decimal pesoart = Math.Round(canart * ClassArtLoc.PesoEnKg, 2);
                    ClassS.InsertConceptosPorteMercancia(mer, idart, canart, ClassArtLoc.PesoEnKg, pesoart, ClassArtLoc.CatClaveProdServ);
                }
            }
            // The grid is redrawn once, after all invoices have been processed.
            MostrarMercancia();
        }

        private bool ValidarTasacion()
        {
            // Zero is accepted; only text that is not a decimal of zero or more fails, and focus
            // then returns to the field.
            bool valido = ClassAb.DecimalGreaterEqual(txtCargoPorTasacion.Text.Trim(), decimal.Zero);
            if (valido == false)
            {
                ClassAv.Alerta(TipoAlerta.Atencion, "CARGO POR TASACION", "CANTIDAD NO PERMITIDA");
                txtCargoPorTasacion.Focus();
            }
            return valido;
        }
        private bool ValidarMercancias()
        {
            bool valido = ClassAb.GridWhithRows(dgvMercancias, 0);
            if (valido == false)
            {
                ClassAv.Alerta(TipoAlerta.Atencion, "MERCANCIAS", "INGRESAR MERCANCIAS");
            }
            return valido;
        }
        private bool ValidarTotalPesoMercancias()
        {
            bool valido = ClassAb.GridWhithRows(dgvMercancias, 0);
            if (valido == false)
                return false;

            // Stops at the first row whose weight is zero or less and names its description in the
            // alert; otherwise every row passed.
            foreach (DataGridViewRow r in dgvMercancias.Rows)
            {
                string con = r.Cells["dgvcDescripcion"].Value.ToString();
                decimal peso = Convert.ToDecimal(r.Cells["dgvcPesoBrutoArtSF"].Value);
                valido = peso > 0;

                if (valido == false)
                {
                    string mensaje = "PESO NO PERMITIDO" + Environment.NewLine + con;
                    ClassAv.Alerta(TipoAlerta.Atencion, "PESO KG", mensaje);
                    break;
                }
            }
            return valido;
        }
        private bool ValidarAutoTransporte()
        {
            bool valido = ClassAb.GridWhithRows(dgvAutotransporte, 0);
            if (valido == false)
            {
                ClassAv.Alerta(TipoAlerta.Atencion, "AUTOTRANSPORTE", "INGRESAR AUTOTRANSPORTE");
            }
            return valido;
        }
        private bool ValidarPesoAutoTransporte()
        {
            bool valido = ClassAb.GridWhithRows(dgvAutotransporte, 0);
            if (valido == false)
                return false;

            // Same rule as for goods: the first vehicle with a weight of zero or less fails, and
            // its model is named in the alert.
            foreach (DataGridViewRow r in dgvAutotransporte.Rows)
            {
                string auto = r.Cells["dgvcModeloAuto"].Value.ToString();
                decimal peso = Convert.ToDecimal(r.Cells["dgvcPesoBrutoAutoSF"].Value);
                valido = peso > 0;

                if (valido == false)
                {
                    string mensaje = "PESO NO PERMITIDO" + Environment.NewLine + auto;
                    ClassAv.Alerta(TipoAlerta.Atencion, "PESO AUTOTRANSPORTE", mensaje);
                    break;
                }
            }
            return valido;
        }
        private bool ValidarFigurasTransporte()
        {
            bool valido = ClassAb.GridWhithRows(dgvFigura, 0);
            if (valido == false)
            {
                ClassAv.Alerta(TipoAlerta.Atencion, "FIGURA TRANSPORTE", "INGRESAR FIGURA TRANSPORTE");
            }
            return valido;
        }
        /// <summary>
        /// Presence of goods and vehicles is checked before their weights, so the weight loops see
        /// a grid with rows; only the first failing check alerts.
        /// </summary>
        private bool ValidarTodo()
        {
            bool valido = ValidarTasacion();
            if (valido == false)
                return false;

            valido = ValidarMercancias();
            if (valido == false)
                return false;

            valido = ValidarTotalPesoMercancias();
            if (valido == false)
                return false;

            valido = ValidarAutoTransporte();
            if (valido == false)
                return false;

            valido = ValidarPesoAutoTransporte();
            if (valido == false)
                return false;

            valido = ValidarFigurasTransporte();
            if (valido == false)
                return false;

            return valido;
        }

        #endregion

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
