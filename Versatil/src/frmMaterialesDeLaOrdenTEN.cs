using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Materiales de una orden de trabajo del taller (desde la orden y la consulta de ordenes):
    /// los renglones de las solicitudes de materiales hechas para la orden, con sus totales de
    /// compra y de venta.
    /// </summary>
    public partial class frmMaterialesDeLaOrdenTEN : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseNorriDor ClassTaller = new claseNorriDor();
        CultureInfo mexico = new CultureInfo("es-MX");

        public int IdOrden { get; set; } = 0;

        public frmMaterialesDeLaOrdenTEN()
        {
            InitializeComponent();
        }

        private void frmMaterialesDeLaOrdenTEN_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmMaterialesDeLaOrdenTEN_Shown(object sender, EventArgs e)
        {
            CargarMateriales();
        }

        private void toolSalida_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CargarMateriales()
        {
            Text = "MATERIALES DE LA ORDEN " + IdOrden.ToString();
            dgvMateriales.Rows.Clear();
            decimal totalcompra = 0;
            decimal totalventa = 0;
            DataTable dt = ClassTaller.LeerDetalleSolicitudIdOrden(IdOrden);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow row in dt.Rows)
                {
                    decimal cantidad = Convert.ToDecimal(row["dsol_cantidad"]);
                    decimal compra = Convert.ToDecimal(row["dsol_costocompra"]);
                    decimal venta = Convert.ToDecimal(row["dsol_costoventa"]);
                    totalcompra += cantidad * compra;
                    totalventa += cantidad * venta;
                    dgvMateriales.Rows.Add(cantidad.ToString("###,##0.###", mexico), row["dsol_codigo"].ToString(), row["dsol_descripcion"].ToString(),
                        row["dsol_unidadmedida"].ToString(), compra.ToString("$ ###,##0.00", mexico), venta.ToString("$ ###,##0.00", mexico),
                        Convert.ToInt32(row["dsol_idsolicitud"]));
                }
            }
            txtTotalCompra.Text = totalcompra.ToString("$ ###,##0.00", mexico);
            txtTotalVenta.Text = totalventa.ToString("$ ###,##0.00", mexico);
        }
    }
}
