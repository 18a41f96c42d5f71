using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Restaurant article picker. Only the package dialog talks to it: it hands the chosen package
    /// back through _IdPaquete and _Respuesta.
    /// </summary>
    public partial class frmPVRestArts : Form
    {
        public int _IdPaquete { get; set; }
        public bool _Respuesta { get; set; }

        public frmPVRestArts()
        {
            InitializeComponent();
        }
    }
}
