/*
 * Lists branch areas in a grid, searching a local store as the user types and offering new,
 * modify, delete and full-list actions from the menu or the keyboard. Typed search, full search
 * and the list action all end in LlenarGrids, which rebuilds the grid with an activity image, the
 * name and a hidden id per row. Modify and delete read that hidden id from the selected row:
 * modify opens the edit dialog and then refreshes only that row from a reloaded local record,
 * while delete asks for confirmation through Alerta, deletes with a new consecutive number and
 * then runs a sync loader.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmAreasDeSucursal : Form
    {
        public frmAreasDeSucursal()
        {
            _imgblanco = Properties.Resources.blanco32;
            _imgmarca = Properties.Resources.check32;
            ClassArSuc = new claseAreasSucursala();
            ClassArSucLoc = new claseAreasSucursalaLocal();
            InitializeComponent();
        }

        /// <summary>
        /// Used only for its GridWhithRowsSel check, which gates modify and delete.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        Image _imgblanco;
        Image _imgmarca;
        /// <summary>
        /// Scratch field shared by LlenarGrids and ModificarArea to pick the check or blank image.
        /// </summary>
        Image _img;
        claseAreasSucursala ClassArSuc;
        claseAreasSucursalaLocal ClassArSucLoc;
        /// <summary>
        /// BorrarArea goes ahead only if this is true after the confirmation dialog closes; Alerta
        /// resets it to false first, so it stays false unless something sets it while the dialog is
        /// open.
        /// </summary>
        public bool _Respuesta { get; set; }

        private void FrmAreasDeProduccion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void FrmAreasDeProduccion_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void ToolNuevo_Click(object sender, EventArgs e)
        {
            NuevaArea();
        }

        private void ToolModificar_Click(object sender, EventArgs e)
        {
            ModificarArea();
        }

        private void ToolBorrar_Click(object sender, EventArgs e)
        {
            BorrarArea();
        }

        private void ToolLista_Click(object sender, EventArgs e)
        {
            ListaAreas();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Ctrl+Enter runs the full search; plain Enter opens a new area when the box is
                // blank and otherwise edits the selected row.
                case Keys.Return:
                    if (e.Control) { BuscarTodasLasCoincidencias(); }
                    else
                    {
                        if (txtBuscar.Text.Trim().Length == 0) { NuevaArea(); }
                        else { ModificarArea(); }
                    }
                    break;
                case Keys.Down:
                    if (dgvAreas.RowCount > 0) { dgvAreas.Focus(); }
                    break;
            }
        }

        private void TxtBuscar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Every edit empties the grid, and a search runs only once the trimmed text has
                // two or more characters: "a" leaves the grid empty, "ab" searches. Errors are
                // swallowed, so typing never raises a message.
                dgvAreas.Rows.Clear();
                if (txtBuscar.Text.Trim().Length > 1) { BuscarAreas(txtBuscar.Text.Trim()); }
            }
            catch (Exception)
            {
            }
        }

        private void PbTodaCoincidencia_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }
        private void DgvAreas_DoubleClick(object sender, EventArgs e)
        {
            ModificarArea();
        }
        private void DgvAreas_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are handled only when the grid has rows, so SelectedRows[0] is read only on a
            // non-empty grid.
            if (dgvAreas.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        BorrarArea();
                        // Marks the key as handled so the grid does not also act on it, for
                        // example moving down a row on Enter.
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Return:
                        ModificarArea();
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Up:
                        // Up on the first row or Down on the last sends focus back to the search
                        // box.
                        if (dgvAreas.SelectedRows[0].Index == 0) { txtBuscar.Focus(); }
                        break;
                    case Keys.Down:
                        if (dgvAreas.SelectedRows[0].Index == dgvAreas.RowCount - 1) { txtBuscar.Focus(); }
                        break;
                }
            }
        }

        void Inicializar()
        {
            // Runs on Shown, so the shared flag is cleared when the form first appears and the
            // cursor starts in the search box.
            claseTemporalv.Seleccionado = false;
            txtBuscar.Focus();
        }
        void BuscarAreas(string Letra)
        {
            // As-you-type search passes true, 0, 5, while the full search below passes false, 0, 0
            // for the same text.
            DataTable dtAreas = ClassArSucLoc.BuscarAreas(Letra, true, 0, 5);
            LlenarGrids(dtAreas);
        }
        void BuscarTodasLasCoincidencias()
        {
            DataTable dtAreas = ClassArSucLoc.BuscarAreas(txtBuscar.Text.Trim(), false, 0, 0);
            LlenarGrids(dtAreas);
        }
        void ListaAreas()
        {
            DataTable dtAreas = ClassArSucLoc.ListaAreas();
            LlenarGrids(dtAreas);
        }

        void LlenarGrids(DataTable dtAreas)
        {
            dgvAreas.Rows.Clear();
            foreach (DataRow dr in dtAreas.Rows)
            {
                //valores de la consulta  
                int id = Convert.ToInt32(dr["are_id"]);
                string nombre = dr["are_nombre"].ToString();
                bool activa = Convert.ToBoolean(dr["are_activa"]);
                _img = _imgblanco;
                if (activa){_img = _imgmarca;}
                //datagrid  
                dgvAreas.Rows.Add(1);
                // Rows.Add(1) appends one row at the end, so its index is RowCount - 1; the cell
                // names must match the designer's column names.
                int row = dgvAreas.RowCount - 1;
                dgvAreas.Rows[row].Cells["dgvcActiva"].Value = _img;
                dgvAreas.Rows[row].Cells["dgvcNombre"].Value = nombre;
                dgvAreas.Rows[row].Cells["dgvcIdArea"].Value = id;
            }
        }
        void NuevaArea()
        {
            frmEditarAreasDeSucursal frm = new frmEditarAreasDeSucursal();
            // The grid is not refreshed here, so a new area shows up only after another search or
            // list.
            frm.ShowDialog();
        }

        void ModificarArea()
        {
           bool sw = ClassAb.GridWhithRowsSel(dgvAreas, 0);
            if (sw)
            {
                int row = dgvAreas.SelectedRows[0].Index;
                int idArea = Convert.ToInt32(dgvAreas.Rows[row].Cells["dgvcIdArea"].Value);
                using (frmEditarAreasDeSucursal frm = new frmEditarAreasDeSucursal())
                {
                    frm.IdArea = idArea;
                    frm.ShowDialog();
                }
                // Replaces the shared local instance with one loaded for this id; its Activa and
                // Nombre refresh just the edited row, and later searches also go through this
                // instance.
                ClassArSucLoc = new claseAreasSucursalaLocal(idArea);   
                _img = _imgblanco;
                if (ClassArSucLoc.Activa) { _img = _imgmarca; }
                dgvAreas.Rows[row].Cells["dgvcActiva"].Value = _img;
                dgvAreas.Rows[row].Cells["dgvcNombre"].Value = ClassArSucLoc.Nombre;
            }
            txtBuscar.Focus();
        }

        void BorrarArea()
        {
            // Stays 0 unless a row is selected, and is used only when sw is still true.
            int row = 0;
            bool sw = ClassAb.GridWhithRowsSel(dgvAreas,0);
            if (sw)
            {
                row = dgvAreas.SelectedRows[0].Index;
                //no permito borrar la primera area
                 int idArea = Convert.ToInt32(dgvAreas.Rows[row].Cells["dgvcIdArea"].Value); 
                // Ids of 1 or lower cannot be deleted; for id 1, sw becomes false and the user
                // sees the warning instead of the confirmation.
                sw = (idArea > 1);
                if (!sw) { Alerta(TipoAlerta.Invalido, "AREAS", "ESTA AREA NO SE BORRA"); }
            }
            if (sw)
            {
                Alerta(TipoAlerta.Borrar, "AREAS", "DESEA CONTINUAR ?");
                sw = _Respuesta;
            }
            if (sw)
            {
                int idArea = Convert.ToInt32(dgvAreas.Rows[row].Cells["dgvcIdArea"].Value); 
                // A new consecutive number is taken for each delete, then the sync loader runs
                // before the success message.
                long Consecutivo = ClassArSuc.SiguienteConsecutivo();                
                ClassArSuc.DeleteArea(Consecutivo, idArea);
                SincronizarDB("AREAS DE SUCURSAL");
                Alerta(TipoAlerta.Informativo, "AREAS", "AREA BORRADA");
                // The row is removed locally instead of re-querying, so the remaining rows keep
                // their order and content.
                dgvAreas.Rows.RemoveAt(row);
            }
            txtBuscar.Focus();
        }
        void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            _Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                // Makes the message box owned by this form while it is shown, and the link is
                // removed once it closes.
                AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmAreasDeSucursal";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
        }
        void SincronizarDB(String importando)
        {
            using (frmLoader frm = new frmLoader())
            {
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
        }
    }
}
