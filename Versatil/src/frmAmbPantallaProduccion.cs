/*
 * Loads the terminal's settings from ClassOt and its production areas from the local area list,
 * then shows them as a checkbox and a grid. Each grid row keeps its marked state in the hidden 0/1
 * column dgvcMostrarInt, and the visible image column only mirrors it. Inicializar marks rows from
 * the stored comma list, and MarcarArea toggles one row at a time. GuardarAmbiente rebuilds the
 * list from the hidden column and writes it, together with the checkbox, through ClassOt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ambiente PANTALLA DE PRODUCCION de la terminal (tabla local origotouch): si la terminal
    /// muestra el boton PANTALLA DE PRODUCCION del menu principal (frmFrame lo lee de
    /// ClassOt.PantallaProduccion) y las areas de produccion que atiende, guardadas como lista de
    /// ids separada por comas.
    /// </summary>
    public partial class frmAmbPantallaProduccion : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDorTouch ClassOt;
        claseAreasProduccionaLocal ClassArProdLoc = new claseAreasProduccionaLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        private Image _imgcheck = Properties.Resources.check32;
        /// <summary>
        /// Used for unmarked grid rows so the image column always has an image, while the checkbox
        /// uses null for unchecked.
        /// </summary>
        private Image _imgblanco = Properties.Resources.blanco32;

        public bool _Respuesta { get; set; }

        public frmAmbPantallaProduccion()
        {
            InitializeComponent();
        }

        private void frmAmbPantallaProduccion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next has the same value as PageDown, so PageDown saves here as well.
                case Keys.Next:
                    GuardarAmbiente();
                    break;
            }
        }

        private void frmAmbPantallaProduccion_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarAmbiente();
        }

        private void pbPantallaProduccion_Click(object sender, EventArgs e)
        {
            pbPantallaProduccion.Image = pbPantallaProduccion.Image == null ? _imgcheck : null;
        }

        private void dgvAreas_DoubleClick(object sender, EventArgs e)
        {
            MarcarArea();
        }

        private void dgvAreas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // Keeps the grid from also handling the space itself, so one press toggles exactly
                // once.
                e.SuppressKeyPress = true;
                MarcarArea();
            }
        }

        private void Inicializar()
        {
            ClassOt = new claseMireDorTouch(1);
            pbPantallaProduccion.Image = ClassOt.PantallaProduccion ? _imgcheck : null;
            // Clearing first keeps rows from piling up if Inicializar runs again.
            dgvAreas.Rows.Clear();
            DataTable dt = ClassArProdLoc.ListaAreas();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Values are given in column order: image, name, hidden state (0), hidden id.
                    dgvAreas.Rows.Add(_imgblanco, dr["are_nombre"].ToString(), 0, Convert.ToInt32(dr["are_id"]));
                }
            }
            // Las areas guardadas se marcan por id.
            foreach (string s in ClassOt.PantallaAreas.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int idarea;
                // For example, "3, 7,,x" marks the rows with ids 3 and 7. The empty entry is
                // dropped by the split, "x" is skipped, and ids with no row are ignored.
                if (!int.TryParse(s.Trim(), out idarea)) { continue; }
                foreach (DataGridViewRow rg in dgvAreas.Rows)
                {
                    if (Convert.ToInt32(rg.Cells["dgvcIdArea"].Value) == idarea)
                    {
                        rg.Cells["dgvcMostrar"].Value = _imgcheck;
                        rg.Cells["dgvcMostrarInt"].Value = 1;
                    }
                }
            }
            // Puts focus on the grid so Space works right away.
            dgvAreas.Focus();
        }

        private void MarcarArea()
        {
            // Does nothing unless the GridWhithRowsSel check passes.
            if (!ClassAb.GridWhithRowsSel(dgvAreas, 0)) { return; }
            DataGridViewRow rg = dgvAreas.SelectedRows[0];
            // Reads the hidden column instead of comparing images.
            bool marcada = Convert.ToInt32(rg.Cells["dgvcMostrarInt"].Value) == 1;
            rg.Cells["dgvcMostrar"].Value = marcada ? _imgblanco : _imgcheck;
            rg.Cells["dgvcMostrarInt"].Value = marcada ? 0 : 1;
        }

        private void GuardarAmbiente()
        {
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "AMBIENTE", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            string areas = string.Empty;
            foreach (DataGridViewRow rg in dgvAreas.Rows)
            {
                if (Convert.ToInt32(rg.Cells["dgvcMostrarInt"].Value) == 1)
                {
                    // Ids follow grid order with no spaces; marking the rows with ids 3 and 7
                    // gives "3,7", and marking none gives an empty string.
                    areas += (areas.Length > 0 ? "," : string.Empty) + rg.Cells["dgvcIdArea"].Value.ToString();
                }
            }
            int pantalla = pbPantallaProduccion.Image == null ? 0 : 1;
            // Writes only when confirmed; the checkbox becomes 1 when its Image is set and 0 when
            // it is null.
            ClassOt.UpdateJalmenia(1, pantalla, areas);
            ClassAv.Alerta(TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE MODIFICADO");
            Close();
        }
    }
}
