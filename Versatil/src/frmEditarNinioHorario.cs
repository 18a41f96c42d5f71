/*
 * Edits which days of the week the child IdNinio attends. Shown loads a claseNiniosa for the child
 * and ticks each box whose day value equals 1. Saving, from the menu or Page Down, sends 1 or 0
 * for each box along with the current time. It then closes on success, or shows an error and stays
 * open on failure.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Dias de la semana en que asiste el niño IdNinio (nin_sunday ... nin_saturday, 1 = asiste).
    /// </summary>
    public partial class frmEditarNinioHorario : Form
    {
        /// <summary>
        /// Replaced in Shown by the instance loaded for IdNinio, so saving depends on Shown having
        /// run.
        /// </summary>
        private claseNiniosa ClassNinios = new claseNiniosa();
        private claseAssortedv ClassAv = new claseAssortedv();

        public int IdNinio { get; set; }
        public string NombreNinio { get; set; } = string.Empty;

        public frmEditarNinioHorario()
        {
            InitializeComponent();
        }

        private void frmEditarNinioHorario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                //Av Pag = Guardar
                case Keys.Next:
                    GuardarHorario();
                    break;
            }
        }

        private void frmEditarNinioHorario_Shown(object sender, EventArgs e)
        {
            lblNinio.Text = NombreNinio;
            ClassNinios = new claseNiniosa(IdNinio);
            // Any stored value other than 1, such as 0 or 2, leaves the box unticked.
            chkDomingo.Checked = ClassNinios._Sunday == 1;
            chkLunes.Checked = ClassNinios._Monday == 1;
            chkMartes.Checked = ClassNinios._Tuesday == 1;
            chkMiercoles.Checked = ClassNinios._Wednesday == 1;
            chkJueves.Checked = ClassNinios._Thursday == 1;
            chkViernes.Checked = ClassNinios._Friday == 1;
            chkSabado.Checked = ClassNinios._Saturday == 1;
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarHorario();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GuardarHorario()
        {
            // The days go in order from Sunday to Saturday, matching the load. With only Lunes and
            // Viernes ticked, this sends 0,1,0,0,0,1,0.
            bool ok = ClassNinios.UpdateNinio(IdNinio, chkDomingo.Checked ? 1 : 0, chkLunes.Checked ? 1 : 0, chkMartes.Checked ? 1 : 0,
                chkMiercoles.Checked ? 1 : 0, chkJueves.Checked ? 1 : 0, chkViernes.Checked ? 1 : 0, chkSabado.Checked ? 1 : 0, DateTime.Now);
            // On failure the ticks stay in place so the user can save again.
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "NIÑOS", "HORARIO NO GUARDADO");
                return;
            }
            ClassAv.Alerta(TipoAlerta.Aviso, "NIÑOS", "HORARIO GUARDADO");
            Close();
        }
    }
}
