/*
 * Lists and edits the lots of one temporary purchase detail line, identified by _IdTempDetCompra.
 * On Shown the grid is loaded from LeerDetCompraLote. New and edit both go through AbrirLote,
 * which opens frmEditarLotes as an owned dialog and reloads the grid only when _Respuesta comes
 * back true. A deletion builds two delete statements for the selected lot's hidden IDV and runs
 * them through LlamarSp. The grid is rebuilt only after that call succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Lotes de un renglón de compra (comprasdetlotestemp): alta y cambio con frmEditarLotes
    /// (_Ventana "frmComprasLotes"), y baja.
    /// </summary>
    public partial class frmComprasLotes : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public int _IdTempDetCompra { get; set; } = 0;
        public int _IdArticulo { get; set; } = 0;
        /// <summary>
        /// frmEditarLotes sets it to true after saving a lot; the question box uses it too.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private clasePorPagarLocal ClassComLoc = new clasePorPagarLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmComprasLotes()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmComprasLotes_Shown(object sender, EventArgs e)
        {
            // ClassO must exist before any deletion, because BorrarLote builds the procedure name
            // from its branch and terminal ids.
            ClassO = new claseMireDor(1);
            ListaLotes();
        }

        private void frmComprasLotes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevoLote();
                    break;
                case Keys.F2:
                    ModificarLote();
                    break;
                case Keys.F3:
                    BorrarLote();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevoLote();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarLote();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarLote();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvLotes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarLote();
        }
        #endregion

        #region Metodos Locales
        private void ListaLotes()
        {
            dgvLotes.Rows.Clear();
            DataTable dt = ClassComLoc.LeerDetCompraLote(_IdTempDetCompra);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The values must follow the designer column order. Dates show as short dates
                    // and stock shows with 3 decimals. The last value fills the hidden IDV column,
                    // the key used for editing and deleting.
                    dgvLotes.Rows.Add(dr["cxpdl_lote"].ToString(), Convert.ToDateTime(dr["cxpdl_fabricacion"]).ToShortDateString(),
                        Convert.ToDateTime(dr["cxpdl_caducidad"]).ToShortDateString(),
                        ClassAb.DecimalToStr(Convert.ToDecimal(dr["cxpdl_existenciainicial"]), 3),
                        ClassAb.DecimalToStr(Convert.ToDecimal(dr["cxpdl_existenciaactual"]), 3), dr["cxpdl_loteidv"].ToString());
                }
            }
        }

        private void NuevoLote()
        {
            // The lot and IDV are passed as empty strings, whereas ModificarLote passes the
            // selected row's values.
            AbrirLote(string.Empty, string.Empty);
        }

        private void ModificarLote()
        {
            // The method returns unless the check passes, because the next line reads
            // SelectedRows[0].
            if (!ClassAb.GridWhithRowsSel(dgvLotes, 0)) { return; }
            DataGridViewRow fila = dgvLotes.SelectedRows[0];
            AbrirLote(fila.Cells["dgvcLote"].Value.ToString(), fila.Cells["dgvcLoteIdv"].Value.ToString());
        }

        private void AbrirLote(string lote, string loteidv)
        {
            // _Respuesta is reset before the dialog so a true left from an earlier edit or
            // question does not trigger a reload.
            _Respuesta = false;
            using (frmEditarLotes f = new frmEditarLotes())
            {
                f._Ventana = "frmComprasLotes";
                f._IdTempDetCompra = _IdTempDetCompra;
                f._IdArticulo = _IdArticulo;
                f._Lote = lote;
                f._LoteIdv = loteidv;
                AddOwnedForm(f);
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            if (_Respuesta)
            {
                ListaLotes();
            }
        }

        private void BorrarLote()
        {
            if (!ClassAb.GridWhithRowsSel(dgvLotes, 0)) { return; }
            // The question box writes the answer into _Respuesta, so it is cleared first. Anything
            // other than a yes leaves it false and nothing is deleted.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "LOTES", "DESEA BORRAR EL LOTE ?", this);
            if (!_Respuesta) { return; }
            string loteidv = dgvLotes.SelectedRows[0].Cells["dgvcLoteIdv"].Value.ToString();
            string sp = ClassComLoc.DeleteDetCompraLote(_IdTempDetCompra, loteidv);
            // Both deletes are concatenated into one script keyed by the detail id and the lot
            // IDV.
            sp += ClassComLoc.DeleteDetCompraLoteAlma(_IdTempDetCompra, loteidv);
            // The procedure name combines branch and terminal. Branch 2 and terminal 5 give
            // "splote2t5".
            string namesp = "splote" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            if (ClassC.LlamarSp(namesp, sp, "speculum"))
            {
                ListaLotes();
            }
        }
        #endregion
    }
}
