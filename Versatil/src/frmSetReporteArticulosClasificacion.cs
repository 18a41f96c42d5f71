using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Reporte de familias y departamentos (REPORTES > FAMILIAS Y DEPARTAMENTOS): las
    /// clasificaciones escogidas en frmArticulosClaSelMultiple (ninguna = todas) con el numero de
    /// articulos vivos de cada departamento. Se muestra con frmExportar ("articulosclasificaciones").
    /// </summary>
    public partial class frmSetReporteArticulosClasificacion : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private claseMireDor ClassO = new claseMireDor();
        private claseArticulosCla1Local ClassCla1Loc = new claseArticulosCla1Local();
        private claseArticulosCla2Local ClassCla2Loc = new claseArticulosCla2Local();
        private claseSpeculum ClassS = new claseSpeculum();
        private claseAssortedv ClassAv = new claseAssortedv();

        public frmSetReporteArticulosClasificacion()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmSetReporteArticulosClasificacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    ExportarReporte();
                    break;
            }
        }

        private void frmSetReporteArticulosClasificacion_Shown(object sender, EventArgs e)
        {
            ClassO = new claseMireDor(1);
            LimpiarClas();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
        }

        private void toolFamilias_Click(object sender, EventArgs e)
        {
            SeleccionarClasificacion();
        }

        private void toolLimpiar_Click(object sender, EventArgs e)
        {
            LimpiarClas();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos
        private void LimpiarClas()
        {
            ClassS.DeleteTempSeleccionarClas();
            dgvClasificaciones.Rows.Clear();
        }

        private void SeleccionarClasificacion()
        {
            using (frmArticulosClaSelMultiple form = new frmArticulosClaSelMultiple())
            {
                form.ShowDialog();
            }
            dgvClasificaciones.Rows.Clear();
            foreach (DataRow dr in ClassS.LeerTempSeleccionarCla1Cla2().Rows)
            {
                dgvClasificaciones.Rows.Add(dr["temp_cla1"].ToString(), dr["temp_cla2"].ToString(), Convert.ToInt32(dr["temp_idcla2"]));
            }
        }

        /// <summary>
        /// One row per family and department (cla_cla1, cla_cla2, cla_articulos).
        /// </summary>
        private DataTable LeerClasificaciones()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("cla_cla1", typeof(string));
            dt.Columns.Add("cla_cla2", typeof(string));
            dt.Columns.Add("cla_articulos", typeof(int));
            if (ClassAb.GridWhithRows(dgvClasificaciones))
            {
                foreach (DataGridViewRow dr in dgvClasificaciones.Rows)
                {
                    int idcla2 = Convert.ToInt32(dr.Cells["dgvcIdCla2"].Value);
                    dt.Rows.Add(dr.Cells["dgvcCla1"].Value.ToString(), dr.Cells["dgvcCla2"].Value.ToString(),
                        ClassCla2Loc.LeerIdsArticulos(idcla2).Rows.Count);
                }
                return dt;
            }
            foreach (DataRow cla1 in ClassCla1Loc.LeerFiltrosParaSeleccionar().Rows)
            {
                int idcla1 = Convert.ToInt32(cla1["fil_id"]);
                foreach (DataRow cla2 in ClassCla2Loc.LeerCla2DeCla1(idcla1).Rows)
                {
                    int idcla2 = Convert.ToInt32(cla2["fil_id"]);
                    dt.Rows.Add(cla1["fil_nombre"].ToString(), cla2["fil_nombre"].ToString(), ClassCla2Loc.LeerIdsArticulos(idcla2).Rows.Count);
                }
            }
            return dt;
        }

        private void ExportarReporte()
        {
            Cursor = Cursors.WaitCursor;
            DataTable dt = LeerClasificaciones();
            Cursor = Cursors.Default;

            if (!ClassAb.DatatableWhithRows(dt))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
                return;
            }

            using (var frm = new frmExportar())
            {
                frm.Mostrar = "articulosclasificaciones";
                frm.IdSucursal = ClassO.IdSucursal;
                frm.DtReporte = dt;
                frm.ShowDialog();
            }
        }
        #endregion
    }
}
