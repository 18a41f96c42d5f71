/*
 * Shows one button per payment form enabled for sales. The first button pressed passes its id to
 * the owner and closes the dialog. The id travels in the button's Name, so no separate map from
 * buttons to rows is kept. Esc closes with no answer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Picks a payment form enabled for sales, one button each. The id goes to the owner named by
    /// _Ventana through _IdFormaPago and _Respuesta.
    /// </summary>
    public partial class frmFormasPagoSeleccionar : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseCatFormaDePagoLocal ClassFormaLoc = new claseCatFormaDePagoLocal();

        public string _Ventana { get; set; } = string.Empty;

        public frmFormasPagoSeleccionar()
        {
            InitializeComponent();
        }
        private void frmFormasPagoSeleccionar_Shown(object sender, EventArgs e)
        {
            // Clearing first means the panel shows only this load's buttons. An empty table leaves
            // the panel empty, and Esc is then the only way out.
            flowFormas.Controls.Clear();
            DataTable dt = ClassFormaLoc.LeerFormasDePagoVentas();
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Name must stay "btnF" followed by an integer cat_id, since btnForma_Click
                // converts the rest of the name with Convert.ToInt32. For example, btnF7 gives 7.
                Button btn = new Button
                {
                    Size = new Size(180, 80),
                    Name = "btnF" + dr["cat_id"].ToString(),
                    FlatStyle = FlatStyle.Flat,
                    BackColor = Color.White,
                    Font = new Font("Segoe UI", 10F, FontStyle.Bold),
                    Cursor = Cursors.Hand,
                    Text = dr["cat_clave"].ToString() + " | " + dr["cat_descripcioninterna"].ToString()
                };
                btn.Click += new EventHandler(btnForma_Click);
                flowFormas.Controls.Add(btn);
            }
        }
        private void frmFormasPagoSeleccionar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        private void btnForma_Click(object sender, EventArgs e)
        {
            // The payment form id is the button name after the "btnF" prefix.
            int idforma = Convert.ToInt32(((Button)sender).Name.Replace("btnF", string.Empty));
            switch (_Ventana)
            {
                // With as, an owner of another type becomes null and the next assignment throws,
                // so the owner must be a frmPVRest1AbrirMesa when _Ventana names it.
                case "frmPVRest1AbrirMesa":
                    { frmPVRest1AbrirMesa f = Owner as frmPVRest1AbrirMesa; f._IdFormaPago = idforma; f._Respuesta = true; }
                    break;
            }
            // Every button closes the dialog, including when _Ventana matches no case. The caller
            // then gets no id.
            Close();
        }
    }
}
