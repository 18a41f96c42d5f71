/*
 * Maintains the series and folio rows of the current branch. Shown fills the document,
 * stamping-account and payment-method combos, loads the grid and resets the editor. The field _idf
 * carries the edit mode. Clicking a row loads it and sets _idf to that row's id, and Guardar then
 * inserts when it is 0 or updates that id. After each successful save or delete, the grid is
 * reloaded and the editor reset. ClassO is created in Shown and supplies the branch id for every
 * read and write.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// The branch's series and next folios, one per kind of document and payment method, each
    /// stamped through one stamping account. The kinds are the ones the invoicing screens ask for:
    /// 1 invoice, 2 global invoice, 3 credit note, 4 payment complement, 5 transfer invoice.
    /// </summary>
    public partial class frmCfdisFoliosPorSuc : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseAssortedv ClassAv = new claseAssortedv();
        claseCfdiFoliosPorSuc ClassFolSuc = new claseCfdiFoliosPorSuc();
        claseCfdiPacs ClassPacs = new claseCfdiPacs();
        claseCatMetodoDePagoLocal ClassMetLoc = new claseCatMetodoDePagoLocal();
        /// <summary>
        /// Created in Shown; its IdSucursal scopes both the grid and the saved rows.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Zero means a new row; otherwise it holds the id loaded by Modificar. Nuevo resets it,
        /// including after Borrar.
        /// </summary>
        private int _idf = 0;

        public frmCfdisFoliosPorSuc()
        {
            InitializeComponent();
        }

        private void frmCfdisFoliosPorSuc_Shown(object sender, EventArgs e)
        {
            ClassO = new claseMireDor(1);

            // The ids are what Modificar selects with fol.IdDoc, and Guardar also stores the shown
            // name, e.g. id 3 saves "NOTA DE CREDITO".
            DataTable docs = new DataTable();
            docs.Columns.Add("doc_id", typeof(int));
            docs.Columns.Add("doc_nombre", typeof(string));
            docs.Rows.Add(1, "FACTURA");
            docs.Rows.Add(2, "FACTURA GLOBAL");
            docs.Rows.Add(3, "NOTA DE CREDITO");
            docs.Rows.Add(4, "COMPLEMENTO DE PAGO");
            docs.Rows.Add(5, "FACTURA DE TRASLADO");
            cbDoc.DisplayMember = "doc_nombre";
            cbDoc.ValueMember = "doc_id";
            cbDoc.DataSource = docs;

            cbPac.DisplayMember = "pac_descripcion";
            cbPac.ValueMember = "pac_id";
            // Modificar selects an account by IdCfdisPac converted to a string, not by the
            // integer.
            cbPac.DataSource = ClassPacs.LeerPacsFormateados();

            cbMetodo.DisplayMember = "cat_descripcion";
            cbMetodo.ValueMember = "cat_id";
            cbMetodo.DataSource = ClassMetLoc.ListaCatalogo();

            // The grid is loaded before Nuevo so the editor starts empty over a current list.
            CargarFolios();
            Nuevo();
        }

        private void frmCfdisFoliosPorSuc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            Nuevo();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvFolios_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1, so the current cell is only moved for real cells,
            // while Modificar still runs on whatever row is selected.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvFolios.CurrentCell = this.dgvFolios[e.ColumnIndex, e.RowIndex];
            Modificar();
        }

        private void CargarFolios()
        {
            // Cleared first so a reload never duplicates rows; an empty table leaves the grid
            // empty.
            dgvFolios.Rows.Clear();
            DataTable dt = ClassFolSuc.LeerFoliosDeSuc(ClassO.IdSucursal);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                // Values follow the grid's column order; the hidden id column is the one Modificar
                // and Borrar read.
                dgvFolios.Rows.Add(row["cfd_id"], row["cfd_doc"], row["cfd_metodopago"], row["cfd_serie"], row["cfd_folio"], row["cfd_pac"],
                    row["cfd_usuariopac"]);
            }
        }

        private void Nuevo()
        {
            _idf = 0;
            txtSerie.Text = string.Empty;
            // Defaults to 1, the lowest folio Guardar accepts.
            txtFolio.Text = "1";
            txtSerie.Focus();
        }

        private void Modificar()
        {
            if (!ClassAb.GridWhithRowsSel(dgvFolios, 0)) { return; }
            int idx = dgvFolios.SelectedRows[0].Index;
            // Only the id is taken from the grid; the editor fields come from a fresh read of that
            // row.
            _idf = Convert.ToInt32(dgvFolios.Rows[idx].Cells["dgvcIdF"].Value);
            claseCfdiFoliosPorSuc fol = new claseCfdiFoliosPorSuc(_idf);
            cbDoc.SelectedValue = fol.IdDoc;
            cbMetodo.SelectedValue = fol.IdMetodo;
            cbPac.SelectedValue = fol.IdCfdisPac.ToString();
            txtSerie.Text = fol.Seriee;
            txtFolio.Text = fol.Folio;
        }

        private void Guardar()
        {
            int folio;
            string serie = txtSerie.Text.Trim().ToUpper();
            // Serie is trimmed and uppercased, so " a " becomes "A"; folio "0", "-3" or "abc" is
            // rejected, "12" accepted.
            if (serie.Length == 0 || !int.TryParse(txtFolio.Text.Trim(), out folio) || folio < 1)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CFDI FOLIOS", "CAPTURAR SERIE Y FOLIO");
                return;
            }
            // A combo with an empty list has a null SelectedValue, which would otherwise fail in
            // Convert.
            if (cbPac.SelectedValue == null || cbDoc.SelectedValue == null || cbMetodo.SelectedValue == null)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CFDI FOLIOS", "SELECCIONAR CUENTA DE TIMBRADO, DOCUMENTO Y METODO DE PAGO");
                return;
            }
            // The account's credentials are copied into the serie, as the stamping code reads them
            // from there.
            claseCfdiPacs pac = new claseCfdiPacs(Convert.ToInt32(cbPac.SelectedValue));
            int iddoc = Convert.ToInt32(cbDoc.SelectedValue);
            string doc = cbDoc.Text;
            int idmetodo = Convert.ToInt32(cbMetodo.SelectedValue);
            // Both branches send the same account fields, so re-saving a row also refreshes the
            // credentials copied from the account.
            bool ok = _idf == 0
                ? ClassFolSuc.InsertCfdiFolios(pac.IdP, pac.IdPac, pac.Pac, pac.Usuario, pac.Contrasenia, pac.Contrato, ClassO.IdSucursal,
                    iddoc, doc, idmetodo, folio, serie, 0)
                : ClassFolSuc.UpdateCfdiFolios(_idf, pac.IdP, pac.IdPac, pac.Pac, pac.Usuario, pac.Contrasenia, pac.Contrato, ClassO.IdSucursal,
                    iddoc, doc, idmetodo, folio, serie);
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CFDI FOLIOS", "NO SE GUARDO LA SERIE");
                return;
            }
            // Reached only on success; on failure the inputs stay so the user can retry.
            CargarFolios();
            Nuevo();
        }

        private void Borrar()
        {
            if (!ClassAb.GridWhithRowsSel(dgvFolios, 0)) { return; }
            int idx = dgvFolios.SelectedRows[0].Index;
            // The id comes from the selected row, not _idf, so a row can be deleted without
            // loading it first.
            int idf = Convert.ToInt32(dgvFolios.Rows[idx].Cells["dgvcIdF"].Value);
            ClassFolSuc.DeleteFolio(idf);
            CargarFolios();
            Nuevo();
        }
    }
}
