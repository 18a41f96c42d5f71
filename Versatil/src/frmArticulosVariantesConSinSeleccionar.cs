/*
 * Shows the current article's "con", "sin" or "general" variants as generated buttons and collects
 * the tapped ones as grid rows. CargarVariantes rebuilds the button panel and sets _tipo. Each
 * button tap calls AgregarVariante, which reads that shared mode to pick the prefix and price.
 * Aceptar turns every grid row into a claseRestVariantesDetalle in
 * claseTemporalv.ListaRestVariantes and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// "With / without" variants of one article (artvc_*): the mode buttons CON, SIN and GENERAL
    /// show the variants of that kind as buttons; each tap adds a line ("CON ..." / "SIN ..." /
    /// name). Accepting hands the lines over in claseTemporalv.ListaRestVariantes, under the
    /// article's position; a variant with a net price is charged (Cobrar 1) only when added
    /// "con" or "general".
    /// </summary>
    public partial class frmArticulosVariantesConSinSeleccionar : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseArticulosVariantesConSinLocal ClassVCSLoc = new claseArticulosVariantesConSinLocal();
        CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// Mode of the buttons now shown; it starts as "con" and only CargarVariantes changes it.
        /// </summary>
        string _tipo = "con";

        public int _IdSucursal { get; set; }
        public int _IdArticuloMaster { get; set; }
        public string _ArticuloMaster { get; set; } = string.Empty;
        /// <summary>
        /// Width and height in pixels of each generated variant button; _ArtLetra is their font
        /// size.
        /// </summary>
        public int _ArtBase { get; set; } = 120;
        public int _ArtAltura { get; set; } = 80;
        public float _ArtLetra { get; set; } = 10;

        public frmArticulosVariantesConSinSeleccionar()
        {
            InitializeComponent();
        }
        private void frmArticulosVariantesConSinSeleccionar_Shown(object sender, EventArgs e)
        {
            // The list is emptied as soon as the form opens, so closing with Escape hands back no
            // variants.
            claseTemporalv.ListaRestVariantes = new List<claseRestVariantesDetalle>();
            lblArticulo.Text = _ArticuloMaster;
            CargarVariantes("con");
        }
        private void frmArticulosVariantesConSinSeleccionar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key.
                case Keys.Next:
                    Aceptar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void btnCon_Click(object sender, EventArgs e)
        {
            CargarVariantes("con");
        }
        private void btnSin_Click(object sender, EventArgs e)
        {
            CargarVariantes("sin");
        }
        private void btnGeneral_Click(object sender, EventArgs e)
        {
            CargarVariantes("general");
        }
        private void btnQuitar_Click(object sender, EventArgs e)
        {
            if (ClassAb.GridWhithRowsSel(dgvDetalle))
            {
                // Only the first selected row is removed.
                dgvDetalle.Rows.RemoveAt(dgvDetalle.SelectedRows[0].Index);
            }
        }
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }
        private void btnVariante_Click(object sender, EventArgs e)
        {
            // The variant id is the button name after the "btnVcs" prefix.
            AgregarVariante(Convert.ToInt32(((Button)sender).Name.Replace("btnVcs", string.Empty)));
        }

        private void CargarVariantes(string tipo)
        {
            _tipo = tipo;
            lblTipo.Text = tipo.ToUpper();
            // Old buttons go first, so a mode with no variants leaves an empty panel under the new
            // label.
            flowVariantes.Controls.Clear();
            DataTable dt = ClassVCSLoc.ListaVariantesTouch(_IdArticuloMaster, tipo);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                Button btn = new Button
                {
                    Size = new Size(_ArtBase, _ArtAltura),
                    Name = "btnVcs" + dr["artvc_id"].ToString(),
                    FlatStyle = FlatStyle.Flat,
                    BackColor = Color.White,
                    Font = new Font("Segoe UI", _ArtLetra, FontStyle.Bold),
                    Cursor = Cursors.Hand,
                    Text = dr["artvc_nombre"].ToString()
                };
                btn.Click += new EventHandler(btnVariante_Click);
                flowVariantes.Controls.Add(btn);
            }
        }
        private void AgregarVariante(int idvariante)
        {
            // The ClassVCSLoc field is replaced by an instance built from the tapped id, and later
            // calls use this new instance.
            ClassVCSLoc = new claseArticulosVariantesConSinLocal(idvariante);
            // For example, in "sin" mode a variant named CEBOLLA becomes "SIN CEBOLLA" at 0.00,
            // and in "general" mode it stays "CEBOLLA" at its net price.
            string prefijo = _tipo == "general" ? string.Empty : _tipo.ToUpper() + " ";
            // Leaving an ingredient out is never charged.
            decimal precio = _tipo == "sin" ? 0 : ClassVCSLoc.PrecioNeto;
            // Values are added by position, so their order must match the grid's column order;
            // price and quantity are written in es-MX format so Aceptar can parse them back.
            dgvDetalle.Rows.Add(idvariante, prefijo + ClassVCSLoc.Nombre, precio.ToString("0.00", mexico), ClassVCSLoc.IdArticuloPater, ClassVCSLoc.IdArticuloInv, ClassVCSLoc.IdArticuloImpuestos, ClassVCSLoc.CantidadInv.ToString(mexico));
        }
        private void Aceptar()
        {
            // The list is rebuilt from the grid, so rows removed with Quitar are left out and an
            // empty grid hands back an empty list.
            claseTemporalv.ListaRestVariantes = new List<claseRestVariantesDetalle>();
            foreach (DataGridViewRow gr in dgvDetalle.Rows)
            {
                int idvariante = Convert.ToInt32(gr.Cells["dgvcIdVariante"].Value);
                string precio = gr.Cells["dgvcPrecio"].Value.ToString();
                // The charge flag comes from the price text, so "12.50" gives 1 and "0.00" gives
                // 0, which also covers a "con" variant whose net price is zero.
                int cobrar = Convert.ToDecimal(precio, mexico) > 0 ? 1 : 0;
                claseRestVariantesDetalle restvarde = new claseRestVariantesDetalle(
                    0, idvariante,
                    Convert.ToInt32(gr.Cells["dgvcIdArticuloPater"].Value),
                    Convert.ToInt32(gr.Cells["dgvcIdArticuloInv"].Value),
                    Convert.ToInt32(gr.Cells["dgvcIdArticuloImp"].Value),
                    "1", gr.Cells["dgvcDescripcion"].Value.ToString(), "1",
                    Convert.ToDecimal(gr.Cells["dgvcCantidadInv"].Value, mexico),
                    "0", "0", precio, cobrar);
                claseTemporalv.ListaRestVariantes.Add(restvarde);
            }
            Close();
        }
    }
}
