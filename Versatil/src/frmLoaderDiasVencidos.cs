/*
 * Recomputes overdue days for accounts with a balance on a background worker while a timer
 * animates the label text, and closes once the work ends. Shown loads the loader characters and
 * the terminal identity before it starts the timer and the worker, because the tick handler and
 * the "creditos" branch both need them. Each branch clears the overdue marks, then marks every row
 * whose due date has passed. For "creditos" the clear and all the marks go to the cloud as one
 * script, while "apartados" and "domicilios" call their account classes directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Espera mientras se recalculan los dias vencidos de las cuentas con saldo antes de mostrar
    /// la lista: Ventana "creditos" (cuentas por cobrar de los clientes de IdClientes; "0" son
    /// todos), "apartados" o "domicilios". Una cuenta con saldo esta vencida desde el dia
    /// siguiente a su fecha de vencimiento, y sus dias vencidos son los dias de calendario
    /// transcurridos desde esa fecha.
    /// </summary>
    public partial class frmLoaderDiasVencidos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        int _posicion;
        List<string> _loaderchars;

        public string Ventana { get; set; } = string.Empty;
        public string IdClientes { get; set; } = "0";
        public string Mensaje { get; set; } = string.Empty;

        private claseMireDor ClassO;
        private clasePorCobrarc ClassPC = new clasePorCobrarc();
        private clasePorCobrarApartado ClassPCApa = new clasePorCobrarApartado();
        private clasePorCobrarDomicilio ClassPCDom = new clasePorCobrarDomicilio();
        private claseConexion ClassC = new claseConexion();

        public frmLoaderDiasVencidos()
        {
            InitializeComponent();
        }

        private void frmLoaderDiasVencidos_Load(object sender, EventArgs e)
        {
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            this.Text = Mensaje;
            int x = lblMensaje.Location.X;
            int y = pbLoader.Location.Y + 220;
            lblMensaje.Location = new Point(x, y);
            lblMensaje.Text = Mensaje;
        }

        private void frmLoaderDiasVencidos_Shown(object sender, EventArgs e)
        {
            _loaderchars = ClassAb.LoaderChars();
            // Built before the worker starts, because ActualizarVencidos reads IdSucursal and
            // IdTerminal from it to name the stored procedure.
            ClassO = new claseMireDor(1);
            timer1.Enabled = true;
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Today is read once, so every account is measured against the same day even if the
            // run crosses midnight.
            ActualizarVencidos(DateTime.Today);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timer1.Stop();
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            _posicion++;
            // Cycles positions 1, 2, 3, 0 on successive ticks, so _loaderchars needs at least four
            // entries.
            _posicion = _posicion == 4 ? 0 : _posicion;
            lblMensaje.Text = Mensaje + " " + _loaderchars[_posicion];
        }

        /// <summary>
        /// Days past due at a date: 0 until the due date, then the calendar days since it (due
        /// on the 10th, read on the 13th: 3).
        /// </summary>
        private static int DiasVencidos(DateTime fechavencimiento, DateTime hoy)
        {
            // Comparing Date values drops the time of day. An account due on the 10th and checked
            // on the 10th gives 0 and stays unmarked.
            int dias = (hoy.Date - fechavencimiento.Date).Days;
            return dias > 0 ? dias : 0;
        }

        /// <summary>
        /// Clears every overdue mark, then marks again each account with balance that is past
        /// due.
        /// </summary>
        private void ActualizarVencidos(DateTime hoy)
        {
            // Any other Ventana value updates nothing, and the form still closes when the worker
            // completes.
            switch (Ventana)
            {
                case "creditos":
                    {
                        DataTable dt;
                        // With "0", every client's accounts with a balance are read, with today as
                        // both date bounds. Otherwise only the accounts of the listed clients are
                        // read.
                        if (IdClientes == "0")
                        {
                            dt = ClassPC.LeerPorCobrar(new List<int>(), 0, string.Empty, hoy, hoy, "TODO", "CON SALDO", "0",
                                0, 0, string.Empty, string.Empty, false, 0, 0);
                        }
                        else
                        {
                            dt = ClassPC.LeerPorCobrarConSaldo(IdClientes);
                        }
                        // The script starts with the clear, so the marks appended after it are not
                        // undone in the same run.
                        string sql = ClassPC.DesmarcarVencidos();
                        foreach (DataRow row in dt.Rows)
                        {
                            int dias = DiasVencidos(Convert.ToDateTime(row["xco_fechavencimiento"]), hoy);
                            // Accounts that are not yet due stay cleared.
                            if (dias > 0)
                            {
                                sql += ClassPC.UpdateVencidos(Convert.ToInt64(row["xco_id"]), 1, dias);
                            }
                        }
                        // The name depends on branch and terminal; branch 2, terminal 5 gives
                        // "xcocreds2t5".
                        string nombresp = "xcocreds" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                        ClassC.LlamarSp(nombresp, sql, "nube");
                        break;
                    }
                case "apartados":
                    {
                        DataTable dt = ClassPCApa.LeerPorCobrarConSaldo();
                        // Here the clear runs on its own before the per-row updates, not as part
                        // of one script.
                        ClassPCApa.DesmarcarVencidos();
                        foreach (DataRow row in dt.Rows)
                        {
                            int dias = DiasVencidos(Convert.ToDateTime(row["xco_fechavencimiento"]), hoy);
                            if (dias > 0)
                            {
                                ClassPCApa.UpdateVencidos(Convert.ToInt64(row["xco_id"]), 1, dias);
                            }
                        }
                        break;
                    }
                case "domicilios":
                    {
                        DataTable dt = ClassPCDom.LeerPorCobrarConSaldo();
                        ClassPCDom.DesmarcarVencidos();
                        foreach (DataRow row in dt.Rows)
                        {
                            int dias = DiasVencidos(Convert.ToDateTime(row["xco_fechavencimiento"]), hoy);
                            if (dias > 0)
                            {
                                ClassPCDom.UpdateVencidos(Convert.ToInt64(row["xco_id"]), 1, dias);
                            }
                        }
                        break;
                    }
            }
        }
    }
}
