using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Menu de impuestos de un renglon. Deja en claseTemporalv.TipoImpuestos "menuimpuestos"
    /// (el llamador abre frmImpuestosSeleccionar), o "sobrearticulo" / "sobreventa" con los
    /// impuestos propios del articulo en claseTemporalv.ListaIdsImpuestos, y Seleccionado en true.
    /// </summary>
    public partial class frmMenuImpuestos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private claseImpuestosLocal ClassImpuLoc = new claseImpuestosLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        public int IdArticulo { get; set; }
        public int IdSucursal { get; set; }

        public frmMenuImpuestos()
        {
            InitializeComponent();
        }

        private void frmMenuImpuestos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmMenuImpuestos_Shown(object sender, EventArgs e)
        {
            claseTemporalv.Seleccionado = false;
            claseTemporalv.TipoImpuestos = string.Empty;
            claseTemporalv.ListaIdsImpuestos = new List<int>();
            btnSeleccionar.Select();
        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            claseTemporalv.TipoImpuestos = "menuimpuestos";
            claseTemporalv.Seleccionado = true;
            Close();
        }

        private void btnArticulo_Click(object sender, EventArgs e)
        {
            ImpuestosDelArticulo("sobrearticulo");
        }

        private void btnVenta_Click(object sender, EventArgs e)
        {
            ImpuestosDelArticulo("sobreventa");
        }

        /// <summary>
        /// The article's own taxes go back; applied to the whole sale they need at least one,
        /// since the caller reads the first id.
        /// </summary>
        private void ImpuestosDelArticulo(string tipo)
        {
            List<int> ids = new List<int>();
            DataTable dt = ClassImpuLoc.LeerArticulosImpuestos(IdArticulo, IdSucursal);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow row in dt.Rows)
                {
                    ids.Add(Convert.ToInt32(row["imp_id"]));
                }
            }
            if (tipo == "sobreventa" && ids.Count == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "IMPUESTOS", "ARTICULO SIN IMPUESTOS");
                return;
            }
            claseTemporalv.ListaIdsImpuestos = ids;
            claseTemporalv.TipoImpuestos = tipo;
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
