using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Picks a restaurant area of the branch, one button each (active areas). With _Todas a
    /// "TODAS" button (area 0, every area) comes first. The area goes to the owner named by
    /// _Ventana through _IdArea and _Respuesta.
    /// </summary>
    public partial class frmSucursalesAreasSelecc : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseAreasSucursalaLocal ClassArLoc = new claseAreasSucursalaLocal();

        public string _Ventana { get; set; } = string.Empty;
        public bool _Todas { get; set; } = false;

        public frmSucursalesAreasSelecc()
        {
            InitializeComponent();
        }
        private void frmSucursalesAreasSelecc_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmSucursalesAreasSelecc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        private void btnArea_Click(object sender, EventArgs e)
        {
            // The area id is the button name after the "btnA" prefix.
            Seleccionar(Convert.ToInt32(((Button)sender).Name.Replace("btnA", string.Empty)));
        }

        private void Inicializar()
        {
            flowAreas.Controls.Clear();
            if (_Todas)
            {
                AgregarBoton(0, "TODAS");
            }
            DataTable dt = ClassArLoc.LeerAreasActivas();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    AgregarBoton(Convert.ToInt32(dr["are_id"]), dr["are_nombre"].ToString());
                }
            }
        }
        private void AgregarBoton(int idarea, string nombre)
        {
            Button btn = new Button
            {
                Size = new Size(180, 80),
                Name = "btnA" + idarea.ToString(),
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.White,
                Font = new Font("Segoe UI", 11F, FontStyle.Bold),
                Cursor = Cursors.Hand,
                Text = nombre
            };
            btn.Click += new EventHandler(btnArea_Click);
            flowAreas.Controls.Add(btn);
        }
        private void Seleccionar(int idarea)
        {
            switch (_Ventana)
            {
                case "frmPVRest1AbrirMesa":
                    { frmPVRest1AbrirMesa f = Owner as frmPVRest1AbrirMesa; f._IdArea = idarea; f._Respuesta = true; }
                    break;
                case "frmPVRest1TableroMesas":
                    { frmPVRest1TableroMesas f = Owner as frmPVRest1TableroMesas; f._IdArea = idarea; f._Respuesta = true; }
                    break;
            }
            Close();
        }
    }
}
