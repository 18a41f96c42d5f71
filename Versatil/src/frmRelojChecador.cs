/*
 * Records an employee's clock-in or clock-out and shows that employee's records for the day. When
 * the form is shown, it fills the date and time labels and starts timerReloj, which refreshes only
 * the time. Enter in txtClave or the menu item calls Registrar. Registrar looks up the key in the
 * local employee table, asks ClassChecador for the last record type, works out the worked minutes
 * for a clock-out, and inserts the record. CargarRegistrosDelDia then reloads the grid with the
 * shared entry and exit images.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Reloj checador: el empleado teclea su clave rapida y queda registrada su entrada o, si su
    /// ultimo registro fue una entrada, su salida con los minutos trabajados desde esa entrada.
    /// </summary>
    public partial class frmRelojChecador : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// The two images are loaded once per form and reused for every grid row.
        /// </summary>
        private Image _ImgEntrada = Properties.Resources.arrowentrada32;
        private Image _ImgSalida = Properties.Resources.arrowsalida32;
        #endregion
        #region Clases Referenciadas
        claseRelojChecador ClassChecador = new claseRelojChecador();
        claseEmpleadosLocal ClassEmplLoc = new claseEmpleadosLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        #endregion

        public frmRelojChecador()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmRelojChecador_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmRelojChecador_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        private void toolRegistrar_Click(object sender, EventArgs e)
        {
            Registrar();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                Registrar();
            }
        }

        private void timerReloj_Tick(object sender, EventArgs e)
        {
            // The timer fires every 1000 ms. lblFecha is not refreshed here, so the date stays as
            // it was when the form was shown.
            lblHora.Text = DateTime.Now.ToString("HH:mm:ss");
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            lblFecha.Text = DateTime.Now.ToLongDateString().ToUpper();
            lblHora.Text = DateTime.Now.ToString("HH:mm:ss");
            timerReloj.Start();
            txtClave.Focus();
        }

        /// <summary>
        /// The type of the new entry is the opposite of the employee's last one: 1 (in) after an
        /// out or with no entries, 0 (out) after an in. An out carries the minutes since that in.
        /// </summary>
        private void Registrar()
        {
            string clave = txtClave.Text.Trim();
            // The box is cleared before the lookup, so the key never stays visible whatever the
            // outcome.
            txtClave.Clear();
            if (clave.Length == 0) { txtClave.Focus(); return; }
            DataTable dt = ClassEmplLoc.LeerEmpleadoRapidos(clave);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                ClassAv.Alerta(TipoAlerta.Error, "RELOJ CHECADOR", "CLAVE INCORRECTA");
                txtClave.Focus();
                return;
            }
            // If the lookup returns several rows, only the first one is used.
            int idempleado = Convert.ToInt32(dt.Rows[0]["empl_id"]);
            string empleado = dt.Rows[0]["empl_nombre"].ToString();
            DateTime ahora = DateTime.Now;
            bool entradaAbierta = ClassChecador.LeerUltimoTipoRegistro(idempleado);
            // For example, if the last record was an entry, entradaAbierta is true and this record
            // becomes type 0 (exit). If the last record was an exit, it becomes type 1 (entry).
            int tipo = entradaAbierta ? 0 : 1;
            int minutos = 0;
            if (entradaAbierta)
            {
                DataTable ultimo = ClassChecador.LeerUltimoRegistro(idempleado);
                // If no last record is found, minutes stays 0 and the exit is saved with no worked
                // time.
                if (ClassAb.DatatableWhithRows(ultimo))
                {
                    DateTime entrada = Convert.ToDateTime(ultimo.Rows[0]["che_fecha"]);
                    // For example, an entry at 08:15:30 and now at 17:00:10 give 524.67 minutes,
                    // which truncates to 524. A negative span, with the clock set back, is clamped
                    // to 0.
                    minutos = Math.Max(0, (int)(ahora - entrada).TotalMinutes);
                }
            }
            bool ok = ClassChecador.InsertReloj(idempleado, empleado, ahora, tipo, minutos);
            // When the insert fails, the labels and grid keep showing the previous registration.
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "RELOJ CHECADOR", "REGISTRO NO GUARDADO");
                txtClave.Focus();
                return;
            }
            lblEmpleado.Text = empleado;
            lblRegistro.Text = (tipo == 1 ? "ENTRADA " : "SALIDA ") + ahora.ToString("HH:mm:ss");
            CargarRegistrosDelDia(idempleado, ahora);
            txtClave.Focus();
        }

        private void CargarRegistrosDelDia(int idempleado, DateTime dia)
        {
            dgvRegistros.Rows.Clear();
            DataTable dt = ClassChecador.LeerRelojEmpleado(idempleado, dia);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                bool entrada = Convert.ToBoolean(dr["che_tipo"]);
                int minutos = Convert.ToInt32(dr["che_minitostrabajados"]);
                // Minutes show as hh:mm, so 524 becomes "08:44". Zero minutes show as blank, which
                // covers every entry. Spans of 6000 minutes or more print three-digit hours.
                dgvRegistros.Rows.Add(entrada ? _ImgEntrada : _ImgSalida, Convert.ToDateTime(dr["che_fecha"]).ToString("HH:mm:ss"),
                    entrada ? "ENTRADA" : "SALIDA", minutos > 0 ? (minutos / 60).ToString("00") + ":" + (minutos % 60).ToString("00") : string.Empty);
            }
        }
        #endregion
    }
}
