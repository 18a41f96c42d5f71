/*
 * Lists currencies from claseMonedas.LeerMonedas in a read-only grid, showing the flags as images
 * and keeping their raw values in hidden columns. The first load runs when the form is shown.
 * Enter, double-click or MODIFICAR opens frmEditarMoneda for the selected row and reloads
 * afterwards. UNO and DOS move a single marker to the selected currency, also turn on its invoice
 * flag, give every currency a fresh consecutive number and then run the cloud import loader;
 * FACTURA toggles the invoice flag of one currency. Handlers read state back from the hidden int
 * columns, so each image cell and its int cell must be changed together.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmMonedasNube : Form
    {
        /// <summary>
        /// Shared images assigned by reference to grid cells; _ImgBlanco stands for an off flag and
        /// also serves as the icon when a currency has none.
        /// </summary>
        private Image _ImgBlanco;
        private Image _ImgMarca;
        private Image _ImgUno;
        private Image _ImgDos;

        claseMonedas ClassMon = new claseMonedas();
        claseMonedasLocal ClassMonLoc = new claseMonedasLocal();
        claseAssortedBase ClassAb = new claseAssortedBase();

        public frmMonedasNube()
        {
            _ImgBlanco = Properties.Resources.blanco32;
            _ImgMarca = Properties.Resources.check32;
            _ImgUno = Properties.Resources.numero132;
            _ImgDos = Properties.Resources.numero232;
            InitializeComponent();
        }
        private void frmMonedasNube_KeyDown(object sender, KeyEventArgs e)
        {
            // Because the form has KeyPreview set, Escape reaches this handler and closes the form
            // whichever control has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
        /// <summary>
        /// The grid is filled only after the form is visible, not in the constructor.
        /// </summary>
        private void frmMonedasNube_Shown(object sender, EventArgs e)
        {
            CargarMonedas();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarMoneda();
        }
        private void toolUno_Click(object sender, EventArgs e)
        {
            SetUnoMenu();
        }
        private void toolDos_Click(object sender, EventArgs e)
        {
            SetDosMenu();
        }
        private void toolFactura_Click(object sender, EventArgs e)
        {
            SetActivoCfdiMenu();
        }
        private void dgvMonedas_DoubleClick(object sender, EventArgs e)
        {
            ModificarMoneda();
        }
        private void dgvMonedas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Without SuppressKeyPress the grid would move the selection down a row on
                    // Enter, and ModificarMoneda would open the wrong currency.
                    e.SuppressKeyPress = true;
                    ModificarMoneda();
                    break;
            }
        }
        private void CargarMonedas()
        {
            // Clearing first lets this method also act as a refresh after edits; if the helper
            // reports no rows, the grid is left empty.
            dgvMonedas.Rows.Clear();
            DataTable _dtMonedas = ClassMon.LeerMonedas();
            bool isDtMonLoad = ClassAb.DatatableWhithRows(_dtMonedas);
            if (isDtMonLoad)
            {
                foreach (DataRow row in _dtMonedas.Rows)
                {
                    int monId = Convert.ToInt32(row["mon_id"]);
                    string monDescripcion = row["mon_descripcion"].ToString();
                    string monSimbolo = row["mon_simbolo"].ToString();
                    string monClaveSat = row["mon_clavesat"].ToString();
                    string monDecimales = row["mon_decimales"].ToString();
                    string monOperacion = row["mon_operacion"].ToString();
                    // The flags are read as ints, and only the value 1 selects a flag image. For
                    // example, mon_uno=1 and mon_dos=0 show the number image under UNO and a blank
                    // one under DOS.
                    int monUno = Convert.ToInt32(row["mon_uno"]);
                    int monDos = Convert.ToInt32(row["mon_dos"]);
                    int monCfdi = Convert.ToInt32(row["mon_activoencfdi"]);
                    // If mon_icono is DBNull or not a byte array, the cast throws and the empty
                    // catch keeps the blank image, so the row still loads.
                    Image monIcono = _ImgBlanco;
                    try
                    {
                        byte[] ByArrMonIcono = (byte[])row["mon_icono"];
                        monIcono = ClassAb.ByteArrayToImage(ByArrMonIcono);
                    }
                    catch (Exception)
                    {
                    }

                    Image imgUno = monUno == 1 ? _ImgUno : _ImgBlanco;
                    Image imgDos = monDos == 1 ? _ImgDos : _ImgBlanco;
                    Image imgCfdi = monCfdi == 1 ? _ImgMarca : _ImgBlanco;

                    // Adds one empty row and fills it through the last index, addressing cells by
                    // column name.
                    dgvMonedas.Rows.Add(1);
                    int index = dgvMonedas.RowCount - 1;
                    dgvMonedas.Rows[index].Cells["dgvcIcono"].Value = monIcono;
                    dgvMonedas.Rows[index].Cells["dgvcUnoImg"].Value = imgUno;
                    dgvMonedas.Rows[index].Cells["dgvcDosImg"].Value = imgDos;
                    dgvMonedas.Rows[index].Cells["dgvcDescripcion"].Value = monDescripcion;
                    dgvMonedas.Rows[index].Cells["dgvcSimbolo"].Value = monSimbolo;
                    dgvMonedas.Rows[index].Cells["dgvcClaveSat"].Value = monClaveSat;
                    dgvMonedas.Rows[index].Cells["dgvcDecimales"].Value = monDecimales;
                    dgvMonedas.Rows[index].Cells["dgvcOperacion"].Value = monOperacion;
                    dgvMonedas.Rows[index].Cells["dgvcFacturaImg"].Value = imgCfdi;
                    // Hidden copies of the flags and the id; every handler reads these rather than
                    // the images.
                    dgvMonedas.Rows[index].Cells["dgvcUnoInt"].Value = monUno;
                    dgvMonedas.Rows[index].Cells["dgvcDosInt"].Value = monDos;
                    dgvMonedas.Rows[index].Cells["dgvcFacturaInt"].Value = monCfdi;
                    dgvMonedas.Rows[index].Cells["dgvcIdMoneda"].Value = monId;
                }

            }
            dgvMonedas.Focus();
        }

        private void ModificarMoneda()
        {
            // Proceeds only when the helper reports a selected cell. The row of the first selected
            // cell is used, which is the only one because MultiSelect is off.
            bool isCellSel = ClassAb.GridWhithCellsSel(dgvMonedas, 0);
            if (isCellSel)
            {
                int i = dgvMonedas.SelectedCells[0].RowIndex;
                int idMon = Convert.ToInt32(dgvMonedas.Rows[i].Cells["dgvcIdMoneda"].Value);
                frmEditarMoneda frm = new frmEditarMoneda();
                frm.IdMoneda = idMon;
                // ShowDialog blocks until the editor closes, then the grid is reloaded to show
                // what was saved.
                frm.ShowDialog();
                CargarMonedas();
            }
        }

        private void SetUnoMenu()
        {
            bool isCellSel = ClassAb.GridWhithCellsSel(dgvMonedas, 0);
            if (isCellSel)
            {
                int i = dgvMonedas.SelectedCells[0].RowIndex;
                int idMon = Convert.ToInt32(dgvMonedas.Rows[i].Cells["dgvcIdMoneda"].Value);

                //ACTUALIZAR EL DATO EN LA BASE DE DATOS LOCAL
                int idMonUnoLocal = ClassMonLoc.LeerMonedaUnoId();
                ClassMon.QuitarUno(idMonUnoLocal);
                ClassMon.UpdateUno(idMon);
                //FIN ACTUALIZAR EL DATO EN LA BASE DE DATOS LOCAL

                foreach (DataGridViewRow row in dgvMonedas.Rows)
                {
                    row.Cells["dgvcUnoImg"].Value = _ImgBlanco;
                    row.Cells["dgvcUnoInt"].Value = 0;
                }
                dgvMonedas.Rows[i].Cells["dgvcUnoImg"].Value = _ImgUno;
                dgvMonedas.Rows[i].Cells["dgvcUnoInt"].Value = 1;
                // Choosing a currency as UNO also turns on its invoice flag, both in storage and
                // in the grid.
                ClassMon.UpdateActivoCfdi(idMon, 1);
                dgvMonedas.Rows[i].Cells["dgvcFacturaImg"].Value = _ImgMarca;
                dgvMonedas.Rows[i].Cells["dgvcFacturaInt"].Value = 1;

                //ASIGNAR NUM CONSECUTIVO NUBE TODAS LAS MONEDAS EN LA DB LOCAL
                DataTable dtMonedas = ClassMon.LeerMonedas();
                foreach (DataRow row in dtMonedas.Rows)
                {
                    Int64 numConsecutivo = ClassMon.SiguienteConsecutivo();
                    int idm = Convert.ToInt32(row["mon_id"]);
                    ClassMon.ProtegerMoneda(numConsecutivo, idm);
                }
                //FIN ASIGNAR NUM CONSECUTIVO NUBE TODAS LAS MONEDAS EN LA DB LOCAL
                SincronizarDB("MONEDAS");

            }
            // Focus returns to the grid whether or not a cell was selected.
            dgvMonedas.Focus();
        }
        /// <summary>
        /// Same sequence as SetUnoMenu, applied to the DOS columns through LeerMonedaDosId,
        /// QuitarDos and UpdateDos.
        /// </summary>
        private void SetDosMenu()
        {
            bool isCellSel = ClassAb.GridWhithCellsSel(dgvMonedas, 0);
            if (isCellSel)
            {
                int i = dgvMonedas.SelectedCells[0].RowIndex;
                int idMon = Convert.ToInt32(dgvMonedas.Rows[i].Cells["dgvcIdMoneda"].Value);

                int idMonDosLocal = ClassMonLoc.LeerMonedaDosId();
                ClassMon.QuitarDos(idMonDosLocal);
                ClassMon.UpdateDos(idMon);
                foreach (DataGridViewRow row in dgvMonedas.Rows)
                {
                    row.Cells["dgvcDosImg"].Value = _ImgBlanco;
                    row.Cells["dgvcDosInt"].Value = 0;
                }
                dgvMonedas.Rows[i].Cells["dgvcDosImg"].Value = _ImgDos;
                dgvMonedas.Rows[i].Cells["dgvcDosInt"].Value = 1;
                ClassMon.UpdateActivoCfdi(idMon, 1);
                dgvMonedas.Rows[i].Cells["dgvcFacturaImg"].Value = _ImgMarca;
                dgvMonedas.Rows[i].Cells["dgvcFacturaInt"].Value = 1;

                //ASIGNAR NUM CONSECUTIVO NUBE TODAS LAS MONEDAS EN LA DB LOCAL
                DataTable dtMonedas = ClassMon.LeerMonedas();
                foreach (DataRow row in dtMonedas.Rows)
                {
                    Int64 numConsecutivo = ClassMon.SiguienteConsecutivo();
                    int idm = Convert.ToInt32(row["mon_id"]);
                    ClassMon.ProtegerMoneda(numConsecutivo, idm);
                }
                //FIN ASIGNAR NUM CONSECUTIVO NUBE TODAS LAS MONEDAS EN LA DB LOCAL
                SincronizarDB("MONEDAS");
            }
            dgvMonedas.Focus();
        }
        private void SetActivoCfdiMenu()
        {
            bool isCellSel = ClassAb.GridWhithCellsSel(dgvMonedas, 0);
            if (isCellSel)
            {
                int i = dgvMonedas.SelectedCells[0].RowIndex;
                int idMon = Convert.ToInt32(dgvMonedas.Rows[i].Cells["dgvcIdMoneda"].Value);
                // The current state comes from the hidden grid column, not from storage: 0 turns
                // the flag on, and any other value turns it off.
                int cfdi = Convert.ToInt32(dgvMonedas.Rows[i].Cells["dgvcFacturaInt"].Value);

                if (cfdi == 0)
                {
                    ClassMon.UpdateActivoCfdi(idMon, 1);
                    dgvMonedas.Rows[i].Cells["dgvcFacturaImg"].Value = _ImgMarca;
                    dgvMonedas.Rows[i].Cells["dgvcFacturaInt"].Value = 1;
                }
                else
                {
                    ClassMon.UpdateActivoCfdi(idMon, 0);
                    dgvMonedas.Rows[i].Cells["dgvcFacturaImg"].Value = _ImgBlanco;
                    dgvMonedas.Rows[i].Cells["dgvcFacturaInt"].Value = 0;
                }

                // Only this currency gets a new consecutive number, whereas the UNO and DOS paths
                // renumber every currency.
                Int64 numConsecutivo = ClassMon.SiguienteConsecutivo();
                ClassMon.ProtegerMoneda(numConsecutivo, idMon);
                SincronizarDB("MONEDAS");
            }
            dgvMonedas.Focus();
        }

        /// <summary>
        /// Runs frmLoader modally with the job "importandonube", the given table name and alerts
        /// enabled. The using block disposes the loader once its dialog closes.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader frmLoading = new frmLoader())
            {
                frmLoading._Mensaje = "IMPORTANDO NUBE";
                frmLoading._Trabajo = "importandonube";
                frmLoading._InfoPorImportar = importando;
                frmLoading._MostrarAlerta = true;
                frmLoading.ShowDialog();
            }
        }
    }
}
