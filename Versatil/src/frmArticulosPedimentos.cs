/*
 * Lists the pedimentos recorded for one article, filtered by year, month and an available-only
 * check, and shows the sum of what remains available. The caller sets IdArticulo. On Shown,
 * Inicializar creates ClassO, loads the year and month lists and fills the grid. Every filter
 * change reloads the list. F3 or btnBorrar removes the selected entry after a confirmation whose
 * answer is read from _Respuesta.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Pedimentos con los que entró un artículo y lo que queda disponible de cada uno, por año y
    /// mes; se puede quitar un pedimento del artículo.
    /// </summary>
    public partial class frmArticulosPedimentos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public int IdArticulo { get; set; } = 0;
        /// <summary>
        /// Answer to the confirmation in BorrarPedimento. It is read right after Alerta returns,
        /// and only true lets the deletion go ahead.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseArticulosPedimentos ClassArtPedim = new claseArticulosPedimentos();
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        private claseAssortedv ClassAv = new claseAssortedv();
        #endregion

        public frmArticulosPedimentos()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmArticulosPedimentos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmArticulosPedimentos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F3:
                    BorrarPedimento();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarPedimento();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbAnio_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ListaPedimentos();
        }

        private void cbMeses_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ListaPedimentos();
        }

        private void chkConExistencia_CheckedChanged(object sender, EventArgs e)
        {
            ListaPedimentos();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            // Creating ClassO here also marks the form as initialized, because ListaPedimentos
            // does nothing while it is null.
            ClassO = new claseMireDor(1);
            lblArticulo.Text = new claseArticulosaLocal(IdArticulo, ClassO.IdSucursal, 1).Nombre;
            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // SelectedValue is matched against anio_id, so this preselects the current year when
            // the list contains it.
            cbAnio.SelectedValue = DateTime.Now.Year;
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            cbMeses.SelectedValue = 0;
            // Setting DataSource and SelectedValue in code does not raise
            // SelectionChangeCommitted, so the first load has to be called here.
            ListaPedimentos();
        }

        private void ListaPedimentos()
        {
            // Skips the reload until Inicializar has run, for example if a filter event fires
            // before Shown.
            if (ClassO == null) { return; }
            dgvPedimentos.Rows.Clear();
            DataTable dt = ClassArtPedim.BuscarArticulosPedimento(IdArticulo, Convert.ToInt32(cbAnio.SelectedValue),
                Convert.ToInt32(cbMeses.SelectedValue), chkConExistencia.Checked, false, 0, 0);
            // Running sum of artp_disponible over the listed rows. Entries of 10.5 and 4 give
            // "14.5", and an empty result shows "0".
            decimal total = 0;
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    decimal disponible = Convert.ToDecimal(dr["artp_disponible"]);
                    total += disponible;
                    dgvPedimentos.Rows.Add(Convert.ToInt32(dr["artp_id"]), dr["artp_pedimento"].ToString(),
                        Convert.ToDateTime(dr["artp_fechapedimento"]).ToShortDateString(), disponible.ToString("###,##0.###"));
                }
            }
            txtTotalDisponible.Text = total.ToString("###,##0.###");
        }

        private void BorrarPedimento()
        {
            if (!ClassAb.GridWhithRowsSel(dgvPedimentos, 0)) { return; }
            // Reset before asking, so a true left over from an earlier confirmation cannot skip
            // this one.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "PEDIMENTOS", "DESEA QUITAR EL PEDIMENTO DEL ARTICULO ?", this);
            if (!_Respuesta) { return; }
            int id = Convert.ToInt32(dgvPedimentos.SelectedRows[0].Cells["dgvcIdArticuloPedimento"].Value);
            // The grid is reloaded only when the deletion reports success. Otherwise the entry
            // stays listed.
            if (ClassArtPedim.BorrarArticuloPedimento(id))
            {
                ListaPedimentos();
            }
        }
        #endregion
    }
}
