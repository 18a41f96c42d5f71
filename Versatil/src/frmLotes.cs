/*
 * Lists a branch's lots in a grid, filtered by search text and by expiry year and month, and opens
 * add, edit and delete actions from buttons, F-keys or a double-click. Shown runs Inicializar,
 * which creates ClassO (the source of branch and terminal ids), fills both combos, copies
 * _BuscarTxt into the search box and loads the grid. ListaLotes reloads the grid after every
 * filter change, after Enter in the search box and after each edit dialog closes. Add, edit and
 * delete each refresh the shared claseTemporalv.NubeActualizada flag first and do nothing when it
 * comes back false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Lotes de artículos de la sucursal (articuloslotes de la nube): búsqueda por folio o
    /// artículo y año/mes de caducidad; alta, cambio (frmEditarLotes) y baja.
    /// </summary>
    public partial class frmLotes : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Search text the caller puts in the search box (the article name from the catalogue).
        /// </summary>
        public string _BuscarTxt { get; set; } = string.Empty;
        /// <summary>
        /// BorrarLote resets this to false before asking its question and deletes only if it is
        /// true once Alerta returns, so whatever answers the question has to set it here.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Created only in Inicializar, so any method that reads IdSucursal or IdTerminal depends
        /// on the Shown event having fired first.
        /// </summary>
        private claseMireDor ClassO;
        private claseLotesa ClassLotes = new claseLotesa();
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmLotes()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmLotes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while the grid or the search box has
        /// focus.
        /// </summary>
        private void frmLotes_KeyDown(object sender, KeyEventArgs e)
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

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ListaLotes();
            }
        }

        private void cbAnio_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ListaLotes();
        }

        private void cbMeses_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ListaLotes();
        }

        private void dgvLotes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarLote();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            DataTable anios = ClassDt.ListaAniosAbajo();
            anios.Rows.Add(0, "TODOS");
            cbAnio.DataSource = anios;
            cbAnio.SelectedValue = 0;
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            cbMeses.SelectedValue = 0;
            txtBuscar.Text = _BuscarTxt;
            ListaLotes();
        }

        private void ListaLotes()
        {
            Cursor = Cursors.WaitCursor;
            dgvLotes.Rows.Clear();
            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            // Year 0 ("TODOS") applies no date filter.
            string mesdiarango = anio > 0 ? "mes" : string.Empty;
            DataTable dt = ClassLotes.LeerLotes(ClassO.IdSucursal.ToString(), txtBuscar.Text.Trim(), mesdiarango, anio,
                Convert.ToInt32(cbMeses.SelectedValue), DateTime.Today, DateTime.Today, false, new List<string>(), new List<string>(),
                "fechacaducidad", "asc", false, 0, 0);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Values must follow the designer's column order; the hidden id goes first and
                    // is read back by name when editing or deleting. Stock is shown with 3
                    // decimals and dates as culture-dependent short dates.
                    dgvLotes.Rows.Add(Convert.ToInt32(dr["alot_id"]), dr["alot_folio"].ToString(), dr["art_nombre"].ToString(),
                        Convert.ToDateTime(dr["alot_fabricacion"]).ToShortDateString(), Convert.ToDateTime(dr["alot_caducidad"]).ToShortDateString(),
                        ClassAb.DecimalToStr(Convert.ToDecimal(dr["alot_existenciainicial"]), 3),
                        ClassAb.DecimalToStr(Convert.ToDecimal(dr["alot_existenciaactual"]), 3), dr["suc_nombreinterno"].ToString());
                }
            }
            Cursor = Cursors.Default;
        }

        private void NuevoLote()
        {
            // The result goes into a static shared flag, so other screens see this check as well.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarLotes f = new frmEditarLotes())
            {
                f._Ventana = "frmLotes";
                AddOwnedForm(f);
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            // ShowDialog blocks until the editor closes, and the list reloads whatever the editor
            // did.
            ListaLotes();
        }

        private void ModificarLote()
        {
            // The method returns before SelectedRows[0] is read when this grid check fails.
            if (!ClassAb.GridWhithRowsSel(dgvLotes, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarLotes f = new frmEditarLotes())
            {
                f._Ventana = "frmLotes";
                f._IdLote = Convert.ToInt32(dgvLotes.SelectedRows[0].Cells["dgvcIdLote"].Value);
                AddOwnedForm(f);
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            ListaLotes();
        }

        private void BorrarLote()
        {
            if (!ClassAb.GridWhithRowsSel(dgvLotes, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "LOTES", "DESEA BORRAR EL LOTE ?", this);
            if (!_Respuesta) { return; }
            int idlote = Convert.ToInt32(dgvLotes.SelectedRows[0].Cells["dgvcIdLote"].Value);
            // The procedure name is built from the branch and terminal, so branch 2 and terminal 5
            // give "splote2t5".
            string namesp = "splote" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The statement from DeleteLote is run on the "nube" connection. Only on success are
            // articles resynced from the cloud and the grid reloaded; on failure only an alert is
            // shown.
            if (ClassC.LlamarSp(namesp, ClassLotes.DeleteLote(idlote), "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                ListaLotes();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "LOTES", "LOTE NO BORRADO");
            }
        }
        #endregion
    }
}
