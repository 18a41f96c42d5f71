/*
 * Lists the second-classification rows that belong to the family in _IdCla1 and opens
 * frmEditarCla2Comisiones either empty (id 0) or for the selected row, reloading the grid each
 * time the dialog closes. The caller must set _IdCla1 and _Cla1 before showing the form, because
 * the Shown handler builds the title and the first load from them. ClassO and ClassClasLoc are
 * only created in Shown, so AbrirCla2 depends on Shown having run first. Through KeyPreview, F1,
 * F2 and Esc do the same as the three buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Departamentos (clasificación 2) de una familia: alta y cambio con frmEditarCla2Comisiones
    /// (impuestos, comisiones, factores y botón touch del departamento).
    /// </summary>
    public partial class frmArticulosCla2 : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Family id used both as the filter for ListaCla2 and as the value handed to the edit
        /// dialog; if left at 0, the query filters on 0.
        /// </summary>
        public int _IdCla1 { get; set; } = 0;
        public string _Cla1 { get; set; } = string.Empty;
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseArticulosCla2Local ClassCla2Loc = new claseArticulosCla2Local();
        private claseArticulosClasificacionesLocal ClassClasLoc;
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmArticulosCla2()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmArticulosCla2_Shown(object sender, EventArgs e)
        {
            // Created here rather than as a field; AbrirCla2 reads ClassO.Permisos, so ClassO is
            // null until Shown has run.
            ClassO = new claseMireDor(1);
            ClassClasLoc = new claseArticulosClasificacionesLocal(2);
            // The title joins the classification name with the family, e.g. a name of
            // "DEPARTAMENTO" and _Cla1 "BEBIDAS" gives "DEPARTAMENTO | BEBIDAS".
            Text = ClassClasLoc.Nombre + " | " + _Cla1;
            dgvcNombre.HeaderText = ClassClasLoc.Nombre;
            ListaCla2();
        }

        private void frmArticulosCla2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    AbrirCla2(0);
                    break;
                case Keys.F2:
                    ModificarCla2();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            AbrirCla2(0);
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarCla2();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvCla2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarCla2();
        }
        #endregion

        #region Metodos Locales
        private void ListaCla2()
        {
            // Clearing first means that when the check below rejects the table, the grid ends up
            // empty rather than showing the previous family's rows.
            dgvCla2.Rows.Clear();
            DataTable dt = ClassCla2Loc.LeerFiltrosDeFiltro1(_IdCla1, "nombre");
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // Values are added in column order: id into dgvcIdCla2, name into dgvcNombre.
                dgvCla2.Rows.Add(Convert.ToInt32(dr["fil_id"]), dr["fil_nombre"].ToString());
            }
        }

        private void ModificarCla2()
        {
            // SelectedRows[0] is only read after ClassAb.GridWhithRowsSel accepts the grid.
            if (!ClassAb.GridWhithRowsSel(dgvCla2, 0)) { return; }
            AbrirCla2(Convert.ToInt32(dgvCla2.SelectedRows[0].Cells["dgvcIdCla2"].Value));
        }

        private void AbrirCla2(int idcla2)
        {
            // Id 0 means a new row and needs "ingresarfamilias"; any other id needs
            // "modificarfamilias". Without the permission nothing opens and the list is not
            // reloaded.
            string permiso = idcla2 == 0 ? "ingresarfamilias" : "modificarfamilias";
            if (!ClassAv.Permisos(ClassO.Permisos, permiso)) { return; }
            using (frmEditarCla2Comisiones f = new frmEditarCla2Comisiones())
            {
                f._IdCla1 = _IdCla1;
                f._Cla1 = _Cla1;
                f._IdCla2 = idcla2;
                // Modal call; the using block disposes the dialog before the list is read again.
                f.ShowDialog();
            }
            // Reloads whether or not the dialog saved anything, so the grid reflects whatever the
            // dialog wrote.
            ListaCla2();
        }
        #endregion
    }
}
