using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Trabajo extra de una orden de trabajo del taller: los renglones del detalle de la orden
    /// marcados como trabajo extra ("X", como los marca frmEditarArticuloTEN), con su importe.
    /// </summary>
    public partial class frmTrabajoExtraDeOrdenTEN : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseNorriDor ClassTaller = new claseNorriDor();
        CultureInfo mexico = new CultureInfo("es-MX");

        public int IdOrden { get; set; } = 0;

        public frmTrabajoExtraDeOrdenTEN()
        {
            InitializeComponent();
        }

        private void frmTrabajoExtraDeOrdenTEN_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmTrabajoExtraDeOrdenTEN_Shown(object sender, EventArgs e)
        {
            CargarTrabajoExtra();
        }

        private void toolSalida_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CargarTrabajoExtra()
        {
            Text = "TRABAJO EXTRA DE LA ORDEN " + IdOrden.ToString();
            dgvTrabajoExtra.Rows.Clear();
            decimal total = 0;
            DataTable dt = ClassTaller.LeerDetalleOrden(IdOrden);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (row["det_trabajoextra"].ToString() != "X") { continue; }
                    decimal cantidad = Convert.ToDecimal(row["det_cantidad"]);
                    decimal precio = Convert.ToDecimal(row["det_preciounitario"]);
                    decimal importe = Convert.ToDecimal(row["det_importe"]);
                    total += importe;
                    dgvTrabajoExtra.Rows.Add(cantidad.ToString("###,##0.###", mexico), row["det_descripcion"].ToString(),
                        row["det_manoobra"].ToString(), row["det_pintura"].ToString(), row["det_repuesto"].ToString(),
                        precio.ToString("$ ###,##0.00", mexico), importe.ToString("$ ###,##0.00", mexico));
                }
            }
            txtTotal.Text = total.ToString("$ ###,##0.00", mexico);
        }
    }
}
