using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Picks one container (returnable) article, one button each. The choice goes back through
    /// claseTemporalv.Seleccionado and claseTemporalv.IdArticulo.
    /// </summary>
    public partial class frmSeleccionarEnvases : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();

        public frmSeleccionarEnvases()
        {
            InitializeComponent();
        }
        private void frmSeleccionarEnvases_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmSeleccionarEnvases_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void btnEnvase_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // The article id is the button name after the "btnE" prefix.
            Seleccionar(Convert.ToInt32(b.Name.Replace("btnE", string.Empty)));
        }

        private void Inicializar()
        {
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdArticulo = 0;
            flowEnvases.Controls.Clear();
            DataTable dt = ClassArtLoc.LeerArticulosEnvase();
            if (!ClassAb.DatatableWhithRows(dt))
            {
                flowEnvases.Visible = false;
                lblMensaje.Visible = true;
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                Button btn = new Button
                {
                    Size = new Size(200, 80),
                    Name = "btnE" + dr["art_id"].ToString(),
                    FlatStyle = FlatStyle.Flat,
                    BackColor = Color.White,
                    Font = new Font("Segoe UI", 10F, FontStyle.Bold),
                    Cursor = Cursors.Hand,
                    Text = dr["art_nombre"].ToString()
                };
                btn.Click += new EventHandler(btnEnvase_Click);
                flowEnvases.Controls.Add(btn);
            }
        }
        private void Seleccionar(int idarticulo)
        {
            claseTemporalv.IdArticulo = idarticulo;
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
